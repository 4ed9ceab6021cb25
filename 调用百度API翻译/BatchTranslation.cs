/*
 * Shows Chinese text in a rich text box and, on request, appends its translation into twelve
 * target languages below a divider line. A right-click menu drives the form: the input item
 * switches the box between editable (clearing it) and read-only, the translate item runs the
 * twelve requests and locks the box again, and copy, paste and clear act on the box. Each language
 * goes through Translation.TranslationMain with source "zh" and then through its own
 * AnalyticalToJson method. On load, the title depends on which language file exists in the working
 * directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 调用百度API翻译
{
    public class BatchTranslation : CCWin.Skin_Metro
    {
        private RichTextBox TranslationText;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem TranslationMenuStrip;
        private ToolStripMenuItem sToolStripMenuItem;
        private ToolStripMenuItem 输入ToolStripMenuItem;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private ToolStripMenuItem 清空ToolStripMenuItem;
        /// <summary>
        /// Holds the context menu created in InitializeComponent, so Dispose releases it with the
        /// form.
        /// </summary>
        private IContainer components = null;

        public BatchTranslation()
        {
            InitializeComponent();
        }

        //搜索翻译
        public void SearchTranslation()
        {
            try
            {
                // All twelve requests send the same box text, since the box is only written after
                // the last one returns.
                var english = new Translation().TranslationMain("zh", "en", TranslationText.Text);
                string english_m = new AnalyticalToJson().Analytical(english);
                var german = new Translation().TranslationMain("zh", "de", TranslationText.Text);
                string german_m = new AnalyticalToJson().Analytical2(german);
                var japanese = new Translation().TranslationMain("zh", "jp", TranslationText.Text);
                string japanese_m = new AnalyticalToJson().Analytical3(japanese);
                var spanish = new Translation().TranslationMain("zh", "spa", TranslationText.Text);
                string spanish_m = new AnalyticalToJson().Analytical4(spanish);
                var thai = new Translation().TranslationMain("zh", "th", TranslationText.Text);
                string thai_m = new AnalyticalToJson().Analytical5(thai);
                var russian = new Translation().TranslationMain("zh", "ru", TranslationText.Text);
                string russian_m = new AnalyticalToJson().Analytical6(russian);
                var korean = new Translation().TranslationMain("zh", "kor", TranslationText.Text);
                string korean_m = new AnalyticalToJson().Analytical7(korean);
                var french = new Translation().TranslationMain("zh", "fra", TranslationText.Text);
                string french_m = new AnalyticalToJson().Analytical8(french);
                var italian = new Translation().TranslationMain("zh", "it", TranslationText.Text);
                string italian_m = new AnalyticalToJson().Analytical9(italian);
                var arabic = new Translation().TranslationMain("zh", "ara", TranslationText.Text);
                string arabic_m = new AnalyticalToJson().Analytical10(arabic);
                var portuguese = new Translation().TranslationMain("zh", "pt", TranslationText.Text);
                string portuguese_m = new AnalyticalToJson().Analytical11(portuguese);
                // "wyw" yields the classical Chinese line labelled 文言文 in the output.
                var literary = new Translation().TranslationMain("zh", "wyw", TranslationText.Text);
                string literary_m = new AnalyticalToJson().Analytical12(literary);
                // The source text stays on top. Running the translation again sends the whole box,
                // earlier results included.
                TranslationText.Text = TranslationText.Text + "\r\n———————————————————\r\n" + "英语：" + english_m + "\r\n" + "德语：" + german_m + "\r\n" + "日语：" + japanese_m + "\r\n" + "西班牙语：" + spanish_m + "\r\n" + "泰语：" + thai_m + "\r\n" + "俄语：" + russian_m + "\r\n" + "韩语：" + korean_m + "\r\n" + "法语：" + french_m + "\r\n" + "意大利语：" + italian_m + "\r\n" + "阿拉伯语：" + arabic_m + "\r\n" + "葡萄牙语：" + portuguese_m + "\r\n" + "文言文：" + literary_m;
            }
            catch
            {
                // An exception from any request or parse lands here. The box is then left
                // unchanged because the append is the last step.
                MessageBox.Show("要翻译的内容不正确，某种语种无法完成翻译。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //加载事件
        private void BatchTranslation_Load(object sender, EventArgs e)
        {
            //检测本地是否存在中文版本文件
            if (System.IO.File.Exists("Chinese.XML"))
            {
                // The Chinese file is checked first, so it wins when both exist. With neither
                // file, the designer title stays.
                this.Text = "批量翻译";
            }
            //检查本地是否存在英文版本文件
            else if (System.IO.File.Exists("English.XML"))
            {
                this.Text = "Batch translation";
            }
        }

        //文本框鼠标按下事件
        private void TranslationText_MouseDown(object sender, MouseEventArgs e)
        {
            TranslationText.Focus();//让文本框获取焦点
        }

        //输入菜单按钮点击
        private void 输入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's own caption stores the toggle state. A caption matching neither
            // string makes clicks do nothing.
            if (输入ToolStripMenuItem.Text == "输入")
            {
                输入ToolStripMenuItem.Text = "无法输入";
                TranslationText.ReadOnly = false;
                // Entering input mode throws away whatever the box held, including earlier
                // translations.
                TranslationText.Clear();
            }
            else if (输入ToolStripMenuItem.Text == "无法输入")
            {
                输入ToolStripMenuItem.Text = "输入";
                TranslationText.ReadOnly = true;
            }
        }

        //翻译菜单按钮点击
        private void TranslationMenuStrip_Click(object sender, EventArgs e)
        {
            SearchTranslation();
            // Resets the toggle, so the next input click clears the box and makes it editable
            // again.
            输入ToolStripMenuItem.Text = "输入";
            TranslationText.ReadOnly = true;
        }

        //复制菜单按钮点击
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selecting all first makes Copy take the whole box whatever the user had selected.
            // The selection stays expanded afterwards.
            TranslationText.SelectAll();
            TranslationText.Copy();
        }

        //粘贴菜单按钮点击
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TranslationText.Paste();
        }

        //清空菜单按钮点击
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empties the box but leaves the input toggle and ReadOnly state as they were.
            TranslationText.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Word wrap is off, so long result lines scroll sideways.
        /// Ctrl+Shift+E toggles input, Ctrl+Shift+T translates, and Alt+Delete clears.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BatchTranslation));
            this.TranslationText = new RichTextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.输入ToolStripMenuItem = new ToolStripMenuItem();
            this.TranslationMenuStrip = new ToolStripMenuItem();
            this.复制ToolStripMenuItem = new ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new ToolStripMenuItem();
            this.清空ToolStripMenuItem = new ToolStripMenuItem();
            this.sToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TranslationText
            // 
            this.TranslationText.BackColor = Color.White;
            this.TranslationText.BorderStyle = BorderStyle.None;
            this.TranslationText.ContextMenuStrip = this.contextMenuStrip1;
            this.TranslationText.ForeColor = Color.Black;
            this.TranslationText.ImeMode = ImeMode.On;
            this.TranslationText.Location = new Point(2, 33);
            this.TranslationText.Name = "TranslationText";
            this.TranslationText.Size = new Size(296, 465);
            this.TranslationText.TabIndex = 0;
            this.TranslationText.Text = "";
            this.TranslationText.WordWrap = false;
            this.TranslationText.MouseDown += new MouseEventHandler(this.TranslationText_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = Color.White;
            this.contextMenuStrip1.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.输入ToolStripMenuItem,
            this.TranslationMenuStrip,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.清空ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new Size(167, 124);
            // 
            // 输入ToolStripMenuItem
            // 
            this.输入ToolStripMenuItem.ForeColor = Color.CornflowerBlue;
            this.输入ToolStripMenuItem.Name = "输入ToolStripMenuItem";
            this.输入ToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.E)));
            this.输入ToolStripMenuItem.Size = new Size(166, 24);
            this.输入ToolStripMenuItem.Text = "输入";
            this.输入ToolStripMenuItem.Click += new EventHandler(this.输入ToolStripMenuItem_Click);
            // 
            // TranslationMenuStrip
            // 
            this.TranslationMenuStrip.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.TranslationMenuStrip.ForeColor = Color.CornflowerBlue;
            this.TranslationMenuStrip.Name = "TranslationMenuStrip";
            this.TranslationMenuStrip.ShortcutKeys = ((Keys)(((Keys.Control | Keys.Shift) | Keys.T)));
            this.TranslationMenuStrip.Size = new Size(166, 24);
            this.TranslationMenuStrip.Text = "翻译";
            this.TranslationMenuStrip.Click += new EventHandler(this.TranslationMenuStrip_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.BackColor = Color.Transparent;
            this.复制ToolStripMenuItem.ForeColor = Color.CornflowerBlue;
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.复制ToolStripMenuItem.Size = new Size(166, 24);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.BackColor = Color.Transparent;
            this.粘贴ToolStripMenuItem.ForeColor = Color.CornflowerBlue;
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.V)));
            this.粘贴ToolStripMenuItem.Size = new Size(166, 24);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.BackColor = Color.Transparent;
            this.清空ToolStripMenuItem.ForeColor = Color.CornflowerBlue;
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.Delete)));
            this.清空ToolStripMenuItem.Size = new Size(166, 24);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // sToolStripMenuItem
            // 
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new Size(79, 24);
            this.sToolStripMenuItem.Text = "s";
            // 
            // BatchTranslation
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderColor = Color.CornflowerBlue;
            this.CaptionBackColorBottom = Color.CornflowerBlue;
            this.CaptionBackColorTop = Color.CornflowerBlue;
            this.CaptionFont = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new Size(300, 500);
            this.Controls.Add(this.TranslationText);
            this.EffectCaption = CCWin.TitleType.None;
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = Color.Black;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.InnerBorderColor = Color.CornflowerBlue;
            this.InternalBackColor = Color.Transparent;
            this.InternalBorderColor = Color.Transparent;
            this.MaximizeBox = false;
            this.MdiBackColor = Color.CornflowerBlue;
            this.MdiBorderStyle = BorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "BatchTranslation";
            this.ShadowColor = Color.Gray;
            this.ShadowRectangle = new Rectangle(100, 100, 100, 100);
            this.ShadowWidth = 20;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SkinOpacity = 0.93D;
            this.Text = "批量翻译";
            this.TitleColor = Color.White;
            this.Load += new EventHandler(this.BatchTranslation_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
