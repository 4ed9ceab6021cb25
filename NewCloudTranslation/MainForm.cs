/*
 * Runs the translator's main window: text typed or imported into textContent goes through one of
 * three modes, and the result lands in textResultContent. The mode is whichever of the three 内核
 * menu items is checked; BaiduCore, YoudaoCore and XinyunCore each check one, clear the other two
 * and swap which language combo boxes are shown, and LocalConnectionStatus picks one at load from
 * the machine's connection state. translateMain reads that mode and either calls the Translation
 * class or looks the word up in a local file. Online results are saved to a per-text cache file,
 * and that cache is the fallback when a request throws. Status messages share one path: set
 * labsuccess text and position, then NNIDSetting shows the gray strip and Copytime hides it.
 * Timers hide the form while it sits at the top screen edge, and move it against a docked edge
 * held in StopAanhor.
 */
using CCWin;
using System;
using System.Windows.Forms;
using System.Speech;
using System.Speech.Synthesis;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using 调用百度API翻译;

namespace NewCloudTranslation
{
    public partial class MainForm : Skin_Metro
    {
        //————————————————————全局变量——————————————
        Dictionary<string, string> TargetLanguage;//目标语言
        /// <summary>
        /// Wraps the code list shown in cboTargetLanguage; addLanguage replaces it on each run.
        /// </summary>
        BindingSource bingTarget;//目标绑定资源
        /// <summary>
        /// Keyed by dictionary instance, not by contents: it maps the zh-first code list to the
        /// en-first one, and it is only read back with the same instance addLanguage has just
        /// added.
        /// </summary>
        Dictionary<Dictionary<string, string>, Dictionary<string, string>> allLanguage;//原始语言绑定资源
        /// <summary>
        /// The reverse pairing of allLanguage, mapping the en-first list to the zh-first list.
        /// </summary>
        Dictionary<Dictionary<string, string>, Dictionary<string, string>> AllLanguage;//所有语言字典集合
        /// <summary>
        /// Win32 call in wininet.dll; it returns false when no connection is reported and fills
        /// dwFlag with the connection bits that LocalConnectionStatus tests.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winInet.dll")] //引入命名空间  System.Runtime.InteropServices 
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);//获取本机网络状态
        /// <summary>
        /// Created in frmMain_Load and shared by both read-aloud methods, so speech from the source
        /// box and the result box plays through one synthesizer.
        /// </summary>
        SpeechSynthesizer speak;  //生成System.Speech.Synthesis.SpeechSynthesizer 对象;
        /// <summary>
        /// Edge the window docks to; NfTran and timer1_Tick move the form by it, and None matches
        /// no case, so the form stays where it is.
        /// </summary>
        internal AnchorStyles StopAanhor = AnchorStyles.None;//后台锁定

        public MainForm()
        {
            InitializeComponent();
        }

        //----------------------------------------------------------------------
        //——————————————————————窗体加载——————————————————————
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms cross-thread check; BaiduCore runs addLanguage on a worker
            // thread, and that method sets the combo boxes' DataSource.
            Control.CheckForIllegalCrossThreadCalls = false;
            JudgeUse newjudgeuse = new JudgeUse();
            newjudgeuse.JudgeFile();
             JudgeUpdate.StartFile();
            // Must run before the first translation: it checks one 内核 item, and translateMain does
            // nothing with non-empty text while none is checked.
            LocalConnectionStatus();
            nfTranslation.Visible = true;//系统托盘
            // The tray icon is visible from start-up and carries the 还原/退出 menu used after the
            // form is hidden.
            nfTranslation.ContextMenuStrip = contextMenuStrip2;
            speak = new SpeechSynthesizer();
        }
        //--------------------------------------------------------------
        
        //———————————————————窗体改变大小触化事件————————————————
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the form entirely; only the tray icon's double-click or its 还原 item
            // brings it back, both through NfTran.
            if (this.WindowState == FormWindowState.Minimized)
            {
                nfTranslation.Visible = true;
                this.Hide();
            }
        }
        //-----------------------------------
        //———————————————————双击弹出窗体———————————————
        private void MainForm_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the form's own surface opens the about dialog modally.
            FormAbout newAbout = new FormAbout();
            newAbout.ShowDialog();
        }
        //----------------------------------------
        //—————————————————————窗体激活发生——————————————————
        private void frmMain_Activated(object sender, EventArgs e)
        {
            // The skin border turns blue while the form has focus and transparent when focus
            // leaves.
            this.BorderColor = Color.CornflowerBlue;
        }
        //--------------------------------------------
        //——————————————————————窗体失去焦点——————————————————
        private void frmMain_Deactivate(object sender, EventArgs e)
        {
            this.BorderColor = System.Drawing.Color.Transparent;
        }
        //读取语言存储、并传入下拉框











        private void addLanguage()
        {
            // Builds two code-to-name maps holding the same 16 pairs, one adding en first and one
            // zh first. Keys are the codes sent to the translation call; values are the names
            // shown. Runs on BaiduCore's worker thread each time that mode is chosen.
            allLanguage = new Dictionary<Dictionary<string, string>, Dictionary<string, string>>();//用于初始化语言的叠加
            AllLanguage = new Dictionary<Dictionary<string, string>, Dictionary<string, string>>();//所有语言字典集合初始化
            TargetLanguage = new Dictionary<string, string>();//不基于某一语言的全部语言添加
            TargetLanguage.Add("en", "英语");
            TargetLanguage.Add("zh", "中文");
            TargetLanguage.Add("jp", "日语");
            TargetLanguage.Add("kor", "韩语");
            TargetLanguage.Add("fra", "法语");
            TargetLanguage.Add("spa", "西班牙语");
            TargetLanguage.Add("th", "泰语");
            TargetLanguage.Add("ara", "阿拉伯语");
            TargetLanguage.Add("ru", "俄语");
            TargetLanguage.Add("pt", "葡萄牙语");
            TargetLanguage.Add("de", "德语");
            TargetLanguage.Add("it", "意大利语");
            TargetLanguage.Add("el", "希腊语");
            TargetLanguage.Add("nl", "荷兰语");
            TargetLanguage.Add("pl", "波兰语");
            TargetLanguage.Add("bul", "保加利亚语");
            Dictionary<string, string> newLanguage = new Dictionary<string, string>();
            newLanguage.Add("zh", "中文");
            newLanguage.Add("en", "英语");
            newLanguage.Add("jp", "日语");
            newLanguage.Add("kor", "韩语");
            newLanguage.Add("fra", "法语");
            newLanguage.Add("spa", "西班牙语");
            newLanguage.Add("th", "泰语");
            newLanguage.Add("ara", "阿拉伯语");
            newLanguage.Add("ru", "俄语");
            newLanguage.Add("pt", "葡萄牙语");
            newLanguage.Add("de", "德语");
            newLanguage.Add("it", "意大利语");
            newLanguage.Add("el", "希腊语");
            newLanguage.Add("nl", "荷兰语");
            newLanguage.Add("pl", "波兰语");
            newLanguage.Add("bul", "保加利亚语");
            allLanguage.Add(newLanguage, TargetLanguage);
            // Each map is stored under the other as its key, so the lookups below cross over:
            // AllLanguage[TargetLanguage] yields newLanguage, and allLanguage[newLanguage] yields
            // TargetLanguage.
            AllLanguage.Add(TargetLanguage, newLanguage);
            bingTarget = new BindingSource();
            bingTarget.DataSource = AllLanguage[TargetLanguage];
            cboTargetLanguage.DataSource = bingTarget;
            cboTargetLanguage.DisplayMember = "Value";
            // With ValueMember set to Key, SelectedValue is the code: choosing 日语 gives "jp",
            // which translateMain passes to TranslationMain.
            cboTargetLanguage.ValueMember = "Key";
            BindingSource nowbing = new BindingSource();
            nowbing.DataSource = allLanguage[newLanguage];
            cboNowLanguage.DataSource = nowbing;
            cboNowLanguage.DisplayMember = "Value";
            cboNowLanguage.ValueMember = "Key";
        }
        //——————————————————————主函数链接API，获取翻译结果——————————————
        public void  translateMain()
        {
            
            // An empty box skips every mode and shows a prompt instead; a box holding only spaces
            // still goes through.
            if (this.textContent.Text != "")
            {
                // The three core methods each leave exactly one of these items checked; the tests
                // run in this order.
                if (this.百度内核ToolStripMenuItem.Checked == true)
                {
                    // Any failure in the request, the JSON parse or the SelectedValue read lands
                    // in Cachename, which shows an earlier saved result for the same input text if
                    // one exists.
                    try
                    {
                        Translation translation = new Translation();//实例化翻译对象类
                        string jsonResult;
                        // In line-break mode each CRLF becomes a full-width semicolon before the
                        // request, and every such semicolon in the reply turns back into CRLF:
                        // "a\r\nb" goes out as "a；b", and a reply of "x；y" shows as two lines. A
                        // semicolon typed by the user also comes back as a line break.
                        if (_huanhang == true)
                        {                          
                            string old = this.textContent.Text;
                          string text = System.Text.RegularExpressions.Regex.Replace(old, @"\r\n", "；");
                            jsonResult = translation.TranslationMain(cboNowLanguage.SelectedValue.ToString(),
                                cboTargetLanguage.SelectedValue.ToString(), text);
                            AnalyticalToJson analyticalToJson = new AnalyticalToJson();//实例化Json解析对象
                            //Json解析
                            string result = analyticalToJson.OneAnalytical(jsonResult);
                            this.textResultContent.Text = result.Replace("；", "\r\n");
                            // Only a request and parse that did not throw reach this save, so the
                            // cache holds shown results.
                            Savecache();
                        }
                        else
                        {
                            string old = this.textContent.Text;
                            // Without line-break mode the lines are joined with nothing between
                            // them, so "ab\r\ncd" is sent as "abcd".
                            string text = System.Text.RegularExpressions.Regex.Replace(old, @"\r\n", "");
                            jsonResult = translation.TranslationMain(cboNowLanguage.SelectedValue.ToString(),
                                cboTargetLanguage.SelectedValue.ToString(), text);
                            AnalyticalToJson analyticalToJson = new AnalyticalToJson();//实例化Json解析对象
                            //Json解析
                            this.textResultContent.Text = analyticalToJson.OneAnalytical(jsonResult);
                            Savecache();
                        }
                            
                    }
                    catch (System.Exception)
                    { Cachename(); }
                }
                else if (this.有道内核ToolStripMenuItem.Checked == true)
                {
                    try
                    {
                        // In this mode the line-break setting only changes the reply: "<br>"
                        // markers become CRLF and the result is cached. Without the setting the
                        // reply is shown as is and nothing is cached.
                        if (_huanhang == true)
                        {
                            string result = Translation.YouDaoTranslateTool(this.textContent.Text.Trim());
                            this.textResultContent.Text = result.Replace("<br>", "\r\n");
                            Savecache();
                        }
                        else
                        {
                            this.textResultContent.Text = Translation.YouDaoTranslateTool(this.textContent.Text.Trim());
                        }
                    }
                    catch
                    { Cachename(); }
                }
                else if (this.新云内核ToolStripMenuItem.Checked == true)
                {
                    // This branch has no try, so an exception from the offline lookup leaves
                    // translateMain. Ydata is the decoded copy xinYunMain writes, and it is
                    // deleted right after each lookup.
                    xinYunMain();
                    if (System.IO.File.Exists("Ydata"))
                    {
                        System.IO.File.Delete("Ydata");
                    }
                }
            }
            else
            {
                SoundsHand();
                // The label's X position shifts with message length; NNIDSetting comes after Text
                // and Location are set because it is what shows the label.
                this.labsuccess.Location = new System.Drawing.Point(280, 382);
                this.labsuccess.Text = "请输入所需翻译的单词"; NNIDSetting();

            }
        }
        /// <summary>
        /// Offline lookup. Each line of Data is one hexadecimal byte value, so "4A" becomes 74; the
        /// bytes are written to Ydata, which is then read back as text in the system's default
        /// encoding. In each Ydata line the first space-separated token is the word and the second
        /// is its translation; later tokens are ignored.
        /// </summary>
        public void xinYunMain()
        {

            string[] lines = System.IO.File.ReadAllLines("Data");
            byte[] buffer = new byte[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                // Convert.ToInt32 with base 16 throws FormatException on a non-hex line, and
                // ToByte throws OverflowException above 255; both happen before the try block
                // below.
                int bytevalue = System.Convert.ToInt32(lines[i], 16);
                buffer[i] = System.Convert.ToByte(bytevalue);
            }
            // Overwrites Ydata on every call.
            System.IO.File.WriteAllBytes("Ydata", buffer);
            Dictionary<string, string> dicCHEN = new Dictionary<string, string>();
            string[] allText2 = File.ReadAllLines("Ydata", Encoding.Default);
            try
            {
                for (int i = 0; i < allText2.Length; i++)
                {
                    string _xinyunResult = allText2[i];
                    // RemoveEmptyEntries lets entries be separated by runs of spaces: "cat   x"
                    // gives ["cat", "x"].
                    string[] two = _xinyunResult.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    // When a key appears more than once, the first entry is kept. A line with fewer
                    // than two tokens holds no entry and is passed over.
                    if (two.Length > 1 && !dicCHEN.Keys.Contains(two[0]))
                    {
                        dicCHEN.Add(two[0], two[1]);
                    }
                }
            }
            catch
            {
                // If the parse throws while the offline mode is still selected, the whole decode
                // and lookup run again and Ydata is deleted. The outer call then goes on to its
                // own lookup with whatever dicCHEN already held.
                if (this.新云内核ToolStripMenuItem.Checked == true)
                {

                    xinYunMain();
                    if (System.IO.File.Exists("Ydata"))
                    {
                        System.IO.File.Delete("Ydata");
                    }
                }
            }
            // The whole trimmed input is the key, so " cat " matches "cat" but a phrase only
            // matches if it is stored as one token. Keys are compared case-sensitively, and
            // XinyunCore sets the box to lowercase input.
            if (dicCHEN.Keys.Contains(this.textContent.Text.Trim()))
            {
                this.textResultContent.Text = dicCHEN[this.textContent.Text.Trim()];
            }
            else
            {
                SoundsHand();
                this.labsuccess.Location = new System.Drawing.Point(240, 382);
                this.labsuccess.Text = "已经是最大的离线词库无该词！！！"; NNIDSetting();

            }
        }
        //-----------文本框换行---------------------
        
        //—————————————————————————换行符—————————————
        private void 换行符StripMenuItem_Click(object sender, EventArgs e)
        {

                // The item's text doubles as state: "换行符" means the mode is off and a click turns
                // it on, relabelling the item "不换行". Any other text leaves both unchanged.
                if (this.换行符StripMenuItem.Text == "换行符")
                {

                    this.换行符StripMenuItem.Text = "不换行";
                    _huanhang = true;

                }
                    else if (this.换行符StripMenuItem.Text == "不换行")
                {
                    this.换行符StripMenuItem.Text = "换行符";
                    _huanhang = false;

                }
        }
        /// <summary>
        /// Off at start; read by the 百度 and 有道 branches of translateMain.
        /// </summary>
        bool _huanhang = false;
        #region 定义文本换行属性
        /// <summary>
        /// Setting this property changes the flag without relabelling the menu item.
        /// </summary>
        public bool huanhang
        {
            get { return _huanhang; }
            set { _huanhang = value; }
        }
        #endregion
        //————————————————按钮的鼠标按下事件———————————
       private void btnTranslate_Click_1(object sender, EventArgs e)
        {
            translateMain();
        }
        //——————————————————————朗读功能——————————————
        public void speechText()
        {
                // SpeakAsync queues the text and returns at once, so repeated requests play one
                // after another.
                if (textContent.Text == "")
                { }
                else
                {
                    speak.SpeakAsync(textContent.Text.Trim());
                }
        }
        //目标朗读
        public void speechTranTranslation()
        {
            if (textResultContent.Text == "")
            { }
            else
            {
                speak.SpeakAsync(textResultContent.Text.Trim());
            }
        }
        //---------源语言朗读----------
        private void 源语言朗读toolStripMenuItem_Click(object sender, EventArgs e)
        {
            speechText();
        }
        //-------------目标语言朗读-------
        private void 目标语言朗读toolStripMenuItem_Click(object sender, EventArgs e)
        {
            speechTranTranslation();
        }
        //有道内核绑定——————————
        private void 有道内核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           YoudaoCore();
        }
        //新云绑定——————————
        private void 新云内核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XinyunCore();
        }
        //---------百度内核绑定—————————
        private void 百度内核ToolStripMenuItem_Click(object sender, EventArgs e)
        {     
             BaiduCore();
     
        }
        //使用有道内核
        public void YoudaoCore()
        {
           
            // Shows the fixed 英文 → 中文 combo pair in place of the language lists, with cboChinese
            // on the left and cboRuby on the right. translateMain does not read these combos, and
            // input in this mode is forced to lowercase.
            this.Text = "有道内核";           
            this.cboRuby.Location = new System.Drawing.Point(329, 147);
            this.cboChinese.Location = new System.Drawing.Point(115, 147);
            // SelectedIndex 0 picks the single item each combo holds.
            this.cboChinese.SelectedIndex = 0;
            this.cboRuby.SelectedIndex = 0;
           this.textContent.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            label1.Visible = true;
            this.cboChinese.Visible = true;
            this.cboRuby.Visible = true;
            this.cboNowLanguage.Visible = false;
            this.cboTargetLanguage.Visible = false; 
            // Checking this item and clearing the other two sets the mode that translateMain
            // reads.
            有道内核ToolStripMenuItem.Checked = true;
            新云内核ToolStripMenuItem.Checked = false;
            百度内核ToolStripMenuItem.Checked = false;

        }
        //使用新云内核
        public void XinyunCore()
        {
            
            this.Text = "新云离线内核";
            // Same controls as YoudaoCore with their positions swapped, so the row reads 中文 → 英文.
            this.cboRuby.Location = new System.Drawing.Point(115, 147);
            this.cboChinese.Location = new System.Drawing.Point(329, 147);
            this.cboChinese.SelectedIndex = 0;
            this.cboRuby.SelectedIndex = 0;
           this.textContent.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            label1.Visible = true;

            this.cboChinese.Visible = true;
            this.cboRuby.Visible = true;
            this.cboNowLanguage.Visible = false;
            this.cboTargetLanguage.Visible = false;
            新云内核ToolStripMenuItem.Checked = true;
            百度内核ToolStripMenuItem.Checked = false;
            有道内核ToolStripMenuItem.Checked = false;

        }
        //使用百度内核
        public void BaiduCore()
        {
           
            // addLanguage runs on a background thread, and this method returns before the combos
            // are bound. Marking the thread as background keeps it from holding the process open.
            System.Threading.Thread newaddlanguage = new System.Threading.Thread(addLanguage);
            newaddlanguage.IsBackground = true;
            newaddlanguage.Start();
            this.Text = "百度内核";
            // Restores mixed-case input, which the other two modes force to lowercase.
            this.textContent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            label1.Visible = true;
            cboTargetLanguage.Location = new System.Drawing.Point(329, 147);
            cboNowLanguage.Location = new System.Drawing.Point(115, 147);
            cboNowLanguage.Visible = true;
            cboTargetLanguage.Visible = true;
            this.cboChinese.Visible = false;
            this.cboRuby.Visible = false;
            百度内核ToolStripMenuItem.Checked = true;
            有道内核ToolStripMenuItem.Checked = false;
            新云内核ToolStripMenuItem.Checked = false;
        }

        //缓存存储
        public   void Savecache()
        {
            // Stores the current result in a fixed cache folder, in a file named after the input
            // text plus ".txt", so the input "hello" is saved as hello.txt. CreateDirectory does
            // nothing when the folder already exists.
            if (!System.IO.File.Exists("C:/Users/Username/123/YouDaoTxtCache/"))
            {
                System.IO.Directory.CreateDirectory("C:/Users/Username/123/YouDaoTxtCache/");
            }
            string name ="C:/Users/Username/123/YouDaoTxtCache/"+ this.textContent.Text+".txt";
            // Write failures are swallowed: input containing characters not allowed in file names,
            // such as a line break or "?", is simply not cached.
            try
            {
                System.IO.File.WriteAllText(name, this.textResultContent.Text,Encoding.Default);
            }
            catch
            {
            }
        }
        //缓存文件名称的提取
        public void Cachename()
        {
            // Builds the same name as Savecache from the raw input, so a hit needs the box text to
            // match the saved text exactly, spaces and line breaks included.
            string name = "C:/Users/Username/123/YouDaoTxtCache/" + this.textContent.Text + ".txt";
            if (System.IO.File.Exists(name))
            {
                this.textResultContent.Text = System.IO.File.ReadAllText(name,Encoding.Default);

            }
            else {

                SoundsHand();
                this.labsuccess.Location = new System.Drawing.Point(240, 382);
                this.labsuccess.Text = "当前翻译不符或者联网信息不明"; NNIDSetting();

            }
             
        }

        //----------双击输出框触化复制事件

        private void textResultContent_DoubleClick(object sender, EventArgs e)
        {
            // A double-click copies the whole result and shows a confirmation; an empty box gives
            // the error sound and a prompt instead.
            if (this.textResultContent.Text != "")
            {
                this.textResultContent.SelectAll();//全选文本框
                this.textResultContent.Copy();//文本复制
                SoundsBeep();
                this.labsuccess.Location = new System.Drawing.Point(291, 382);
                this.labsuccess.Text = "翻译结果复制成功";

                NNIDSetting();
            }
            else if (this.textResultContent.Text == "")
            {
                this.labsuccess.Location = new System.Drawing.Point(291, 382);
                SoundsHand();
                this.labsuccess.Text = "请复制需要翻译的文本";
                NNIDSetting();
            }
        }
        private  void textContent_DoubleClick(object sender, EventArgs e)
        {           
                    // Selecting everything first makes Paste replace the whole box with the
                    // clipboard; the success message shows whatever the clipboard held.
                    this.textContent.SelectAll();
                this.textContent.Paste();
                SoundsBeep();
                this.labsuccess.Location = new System.Drawing.Point(291, 382);
                this.labsuccess.Text = "复制内容成功";
                NNIDSetting();
                         
        }
        private void Copytime_Tick(object sender, EventArgs e)
        {

            // Undoes NNIDSetting: hides the gray strip and the label and sets their backgrounds to
            // white.
            this.text_background.BackColor = System.Drawing.Color.White;
            this.labsuccess.BackColor = Color.White;
            this.text_background.Visible = false;
            this.labsuccess.Visible = false;
        }//对透明背景控制
        private  void textContent_MouseEnter(object sender, EventArgs e)
        {
            // Hovering gives this box focus, so its KeyDown shortcuts work without a click.
            this.textContent.Focus();
        }//聚焦
        private void textResultContent_MouseDown(object sender, MouseEventArgs e)
        {
            this.textResultContent.Focus();
        }//聚焦
        private void 还原ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NfTran();
            this.WindowState = FormWindowState.Normal;
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops the docking timer and hides the tray icon before the form closes and the
            // application exits.
            this.timer1.Enabled = false;
          
            this.nfTranslation.Visible = false;
            this.Close();         
            this.Dispose();
            Application.Exit();
        } 
        //直接退出应用程序
        //--------------操作图标--------------------
        //--------------------------
        private void nfTranslation_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            NfTran();
        }
        private void NfTran()
        {
            // Restores and focuses the window, then sets timer1's interval to 2000 ms so its next
            // tick waits; timer1_Tick puts it back to 50 ms. The switch places the form flush
            // against its docked edge.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();

            timer1.Interval = 2000;
            
            switch (StopAanhor)
            {
                case AnchorStyles.Top:
                    this.Location = new System.Drawing.Point(this.Location.X, 0);
                    break;
                case AnchorStyles.Left:
                    this.Location = new System.Drawing.Point(0, this.Location.Y);
                    break;
                case AnchorStyles.Right:
                    // Right edge: X is the screen width minus the form width, for example 1920 −
                    // 705 = 1215.
                    this.Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width - this.Width, this.Location.Y);
                    break;
                case AnchorStyles.Bottom:
                    this.Location = new System.Drawing.Point(this.Location.X, Screen.PrimaryScreen.Bounds.Height - this.Height);
                    break;
                case AnchorStyles.Top | AnchorStyles.Bottom:
                    break;
            }
        }

        /// <summary>
        /// Polls the cursor. While it is inside the window the form sits flush against its docked
        /// edge; otherwise the form slides past that edge, leaving a 3-pixel strip on screen to
        /// hover over.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Interval = 50;
            if (this.Bounds.Contains(Cursor.Position))
            {
                switch (StopAanhor)
                {
                    case AnchorStyles.Top:
                        this.Location = new System.Drawing.Point(this.Location.X, 0);
                        break;
                    case AnchorStyles.Left:
                        this.Location = new System.Drawing.Point(0, this.Location.Y);
                        break;
                    case AnchorStyles.Right:
                        this.Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width - this.Width, this.Location.Y);
                        break;
                    case AnchorStyles.Bottom:
                        this.Location = new System.Drawing.Point(this.Location.X, Screen.PrimaryScreen.Bounds.Height - this.Height);
                        break;
                    case AnchorStyles.Top | AnchorStyles.Bottom:
                        break;
                }
            }
            else
            {
                switch (StopAanhor)
                {
                    case AnchorStyles.Top:
                        this.Location = new System.Drawing.Point(this.Location.X, (this.Height - 3) * -1);
                        break;
                    case AnchorStyles.Left:
                        // With a Width of 705, X becomes −702, so only columns 0 to 2 remain
                        // visible.
                        this.Location = new System.Drawing.Point((-1) * (this.Width - 3), this.Location.Y);
                        break;
                    case AnchorStyles.Right:
                        // On a 1920-wide screen X is 1917, which leaves the same 3-pixel strip at
                        // the right edge.
                        this.Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width - 3, this.Location.Y);
                        break;
                    case AnchorStyles.Bottom:
                        this.Location = new System.Drawing.Point(this.Location.X, Screen.PrimaryScreen.Bounds.Height - 3);
                        break;
                    case AnchorStyles.Top | AnchorStyles.Bottom:
                        break;
                }
            }

        }
         private void btnTranslate_KeyDown_1(object sender, KeyEventArgs e)
         {
             
             // Same key map as the form and both text boxes: Ctrl+T or Enter translates, Ctrl+E
             // reads the source, Ctrl+Shift+B opens the batch window, and Ctrl+K reads the result.
             // Enter is tested before any modifier, so Ctrl+Enter also translates, and
             // Ctrl+Shift+E takes the Ctrl+E branch.
             if (e.Control == true && e.KeyCode == Keys.T)
             {
                 translateMain();
             }
             else if (e.KeyCode == Keys.Enter)
             {
                 translateMain();
             }
             else if (e.Control == true && e.KeyCode == Keys.E)
             {
                 speechText();
             }
             else if (e.Control == true && e.Shift == true && e.KeyCode == Keys.B)
             {
                 BatchTranslation newbatch = new BatchTranslation();
                 newbatch.ShowDialog();
             }
             else if (e.Control == true && e.KeyCode == Keys.K)
             {
                 speechTranTranslation();
             }
         }
        #region //快捷键
         /// <summary>
         /// KeyPreview is not set in InitializeComponent, so this handler runs only for keys the
         /// form itself receives; keys typed in a child control go to that control's own handler.
         /// </summary>
         private void frmMain_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.Control == true && e.KeyCode == Keys.T)
             {
                 translateMain();
             }
             else if (e.KeyCode == Keys.Enter)
             {
                 translateMain();
             }
             else if (e.Control == true && e.KeyCode == Keys.E)
             {
                 speechText();
             }
             else if (e.Control == true && e.Shift == true && e.KeyCode == Keys.B)
             {
                 BatchTranslation newbatch = new BatchTranslation();
                 newbatch.ShowDialog();
             }
             else if (e.Control == true && e.KeyCode == Keys.K)
             {
                 speechTranTranslation();
             }
         }

       

        private void textContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.T)
            {
                translateMain();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                translateMain();
            }
            else if (e.Control == true && e.KeyCode == Keys.E)
            {
                speechText();
            }
            else if (e.Control == true && e.Shift == true && e.KeyCode == Keys.B)
            {
                BatchTranslation newbatch = new BatchTranslation();
                newbatch.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.K)
            {
                speechTranTranslation();
            }
        }

        private void textResultContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.T)
            {
                translateMain();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                translateMain();
            }
            else if (e.Control == true && e.KeyCode == Keys.E)
            {
                speechText();
            }
            else if (e.Control == true && e.Shift == true && e.KeyCode == Keys.B)
            {
                BatchTranslation newbatch = new BatchTranslation();
                newbatch.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.K)
            {
                speechTranTranslation();
            }
        }
        #endregion
        //---------批量翻译窗体----------
        private void 多语言翻译ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the batch translation window modally; the main form waits until it closes.
            BatchTranslation newbatch = new BatchTranslation();
            newbatch.ShowDialog();
        }

        private void 反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FeedBack feedback = new FeedBack();
            feedback.ShowDialog();
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the whole source box, whatever the current selection.
            this.textContent.SelectAll();
            this.textContent.Copy();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textContent.Paste();
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textContent.SelectAll();
        }
        //----导入----
        private void 导入toolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import();
        }
        public void Import()
        {
            // Reads the chosen file into the source box in the system's default encoding and
            // translates it at once. Cancelling leaves the box untouched and returns before any
            // message.
            OpenFileDialog open = new OpenFileDialog();
            open.Multiselect = false;
            open.AddExtension = true;
            open.Filter = "txt(*.txt)|*.txt|(*.*)|*.*";
            if (open.ShowDialog()==DialogResult.OK)
            {

                this.textContent.Text = System.IO.File.ReadAllText(open.FileName,Encoding.Default);
                
            }
            else
                return;
            // Set before translateMain, which may replace this text and position with its own
            // error message.
            this.labsuccess.Location = new System.Drawing.Point(291, 382);
            this.labsuccess.Text = "导入文件成功"; 
            // Translation runs on the imported text; a cancelled dialog ends the import above.
            translateMain();
            // Shown directly rather than through NNIDSetting, so unless translateMain raised a
            // message the label appears without the gray strip.
            labsuccess.Visible = true;
            Copytime.Start();
            
        }

        //翻译结果复制
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.textResultContent.SelectAll();
            this.textResultContent.Copy();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Selecting all first makes the paste target the whole result box.
            this.textResultContent.SelectAll();
            this.textResultContent.Paste();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.textResultContent.SelectAll();
        }

        //导出
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
           ExportTxT();
            
        }
        public void ExportTxT()
        {
            // Saves the result in the system's default encoding under a default .txt name. An
            // empty result plays the error sound and shows the prompt on the plain label, without
            // the gray strip.
            if (this.textResultContent.Text != "")
            {
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.Title = "选择翻译结果导出路径";
                savefile.AddExtension = true;
                savefile.FileName = "新建文本文档";
                savefile.DefaultExt = ".txt";
                savefile.Filter = "txt(*.txt)|*.txt|(*.*)|*.*";
                if (savefile.ShowDialog()==DialogResult.OK)
                {
                    System.IO.File.WriteAllText(savefile.FileName, this.textResultContent.Text,Encoding.Default);
                }
            }
            else {
                SoundsHand();
                this.labsuccess.Location = new System.Drawing.Point(291, 382);
                this.labsuccess.Text = "请输入需要导出文件的内容"; 
                labsuccess.Visible = true;
                Copytime.Start();
            }
        }

        /// <summary>
        /// Runs every 200 ms. While the form's top is within 3 pixels of the screen top, moving the
        /// mouse left of it, right of it or below it hides the form; pointing at or above its top
        /// edge within its width shows it again. With Top 0, Left 100 and Width 705, a cursor at
        /// (50, 20) hides the form and one at (300, 0) shows it.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            int x = MousePosition.X;
            int y = MousePosition.Y;
            if (this.Top <= 3
                && (x < this.Left || x > (this.Left + this.Width)
                || y >= (this.Top + this.Height)))
            {
                this.Visible = false;
            }
            else if (y <= this.Top && x >= this.Left && x <= (this.Left + this.Width))
            {
                this.Visible = true;
            }
        }
        //本机互联检测
        private void LocalConnectionStatus()
        {
            // No reported connection, or a connection without the LAN bit 0x2, selects the offline
            // mode, so a modem-only flag of 0x1 goes offline; a flag with 0x2 set selects
            // BaiduCore.
            int Description = 0;
            if (!InternetGetConnectedState(ref Description, 0))
            {
                XinyunCore();

            }
            else
            {
                if ((Description & 0x2) != 0)
                {
                    BaiduCore();

                }
                else
                {
                    XinyunCore();

                }
            }
        }
        //操作系统通知语音提示
        public void SoundsBeep()
        {
            // The Beep sound marks success and the Hand sound marks errors in every status
            // message.
            System.Media.SystemSounds.Beep.Play();

        }
        public void SoundsHand()
        {
            System.Media.SystemSounds.Hand.Play();
        }
        /// <summary>
        /// Shared end of each status message: callers set labsuccess text and position first. This
        /// shows the gray strip and the label, then starts Copytime, whose 1500 ms tick hides both.
        /// </summary>
        private void NNIDSetting()
        {
           
            this.text_background.BackColor = System.Drawing.Color.Gainsboro;
            this.labsuccess.BackColor = Color.Gainsboro;
            this.text_background.Visible = true;
            this.labsuccess.Visible = true;
            Copytime.Start();
        }
    }
}
