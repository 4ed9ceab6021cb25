/*
 * Implements a feedback window. The user types a message and contact details into two text boxes
 * that show placeholder prompts, and the submit button mails them together with the assembly
 * version, MAC address, OS version and current time. The placeholder literals are shared state
 * across Load, the mouse handlers and the submit check, so all copies must stay identical. After
 * each attempt, whether it succeeds, fails or is rejected, NNIDSetting shows a status note, and
 * the Copytime tick hides it 1500 ms later.
 */
using System;
using System.Configuration;
using System.Net.Mail;
using System.Windows.Forms;
using Newtonsoft.Json;//JSON格式转换引用
using System.Reflection;
using System.Drawing;
using System.Media;
using System.Timers;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Cryptography;
using System.Speech.Synthesis;//系统语音引用
using CommonLibrary;
using System.Media;//系统提示音banner.

namespace NewCloudTranslation
{
    /// <summary>
    /// 反馈窗体,用于邮件发送反馈信息
    /// </summary>
    /// 
    public class FeedBack : CCWin.Skin_Metro
    {
        /// <summary>
        /// Copytime is created with this container, so disposing the container in Dispose also
        /// disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox text_Feedback;
        private System.Windows.Forms.TextBox text_lianxifangshi;
        private System.Windows.Forms.Button btn_Feedback;
        private System.Windows.Forms.Label labsuccess;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so Copytime_Tick can change the
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer Copytime;
        /// <summary>
        /// A read-only, borderless banner behind labsuccess. It is shown and hidden together with
        /// the label and never takes keyboard focus.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;

        public FeedBack()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With disposing true, the container releases the components it owns, which includes the
        /// timer, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.text_Feedback = new System.Windows.Forms.TextBox();
            this.text_lianxifangshi = new System.Windows.Forms.TextBox();
            this.btn_Feedback = new System.Windows.Forms.Button();
            this.labsuccess = new System.Windows.Forms.Label();
            this.Copytime = new System.Windows.Forms.Timer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // text_Feedback
            // 
            this.text_Feedback.Location = new System.Drawing.Point(2, 33);
            this.text_Feedback.Multiline = true;
            this.text_Feedback.Name = "text_Feedback";
            this.text_Feedback.Size = new System.Drawing.Size(391, 326);
            this.text_Feedback.TabIndex = 0;
            this.text_Feedback.MouseDown += new System.Windows.Forms.MouseEventHandler(this.text_Feedback_MouseDown);
            this.text_Feedback.MouseLeave += new System.EventHandler(this.text_Feedback_MouseLeave);
            // 
            // text_lianxifangshi
            // 
            this.text_lianxifangshi.Location = new System.Drawing.Point(2, 366);
            this.text_lianxifangshi.Name = "text_lianxifangshi";
            this.text_lianxifangshi.Size = new System.Drawing.Size(391, 31);
            this.text_lianxifangshi.TabIndex = 1;
            this.text_lianxifangshi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.text_lianxifangshi_MouseDown);
            this.text_lianxifangshi.MouseLeave += new System.EventHandler(this.text_lianxifangshi_MouseLeave);
            // 
            // btn_Feedback
            // 
            this.btn_Feedback.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Feedback.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F);
            this.btn_Feedback.Location = new System.Drawing.Point(151, 401);
            this.btn_Feedback.Name = "btn_Feedback";
            this.btn_Feedback.Size = new System.Drawing.Size(75, 32);
            this.btn_Feedback.TabIndex = 2;
            this.btn_Feedback.Text = "提交";
            this.btn_Feedback.UseVisualStyleBackColor = true;
            this.btn_Feedback.Click += new System.EventHandler(this.btn_Feedback_Click);
            // 
            // labsuccess
            // 
            this.labsuccess.AutoSize = true;
            this.labsuccess.BackColor = System.Drawing.Color.Gainsboro;
            this.labsuccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labsuccess.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F);
            this.labsuccess.ForeColor = System.Drawing.Color.Black;
            this.labsuccess.Location = new System.Drawing.Point(71, 441);
            this.labsuccess.Name = "labsuccess";
            this.labsuccess.Size = new System.Drawing.Size(53, 23);
            this.labsuccess.TabIndex = 20;
            this.labsuccess.Text = "提示";
            this.labsuccess.Visible = false;
            // 
            // Copytime
            // 
            this.Copytime.Interval = 1500;
            this.Copytime.Tick += new System.EventHandler(this.Copytime_Tick);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F);
            this.textBox1.Location = new System.Drawing.Point(2, 437);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(391, 29);
            this.textBox1.TabIndex = 21;
            this.textBox1.TabStop = false;
            this.textBox1.Visible = false;
            // 
            // FeedBack
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BorderColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionBackColorBottom = System.Drawing.Color.White;
            this.CaptionBackColorTop = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new System.Drawing.Size(395, 465);
            this.CloseBoxSize = new System.Drawing.Size(35, 25);
            this.Controls.Add(this.labsuccess);
            this.Controls.Add(this.btn_Feedback);
            this.Controls.Add(this.text_lianxifangshi);
            this.Controls.Add(this.text_Feedback);
            this.Controls.Add(this.textBox1);
            this.EffectWidth = 0;
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.InheritBack = true;
            this.InheritTheme = true;
            this.InnerBorderColor = System.Drawing.Color.White;
            this.InternalBackColor = System.Drawing.Color.White;
            this.InternalBorderColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MdiBackColor = System.Drawing.Color.White;
            this.MiniSize = new System.Drawing.Size(35, 25);
            this.Name = "FeedBack";
            this.Radius = 0;
            this.Shadow = false;
            this.ShadowColor = System.Drawing.Color.Gray;
            this.ShadowRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ShadowWidth = 20;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Special = false;
            this.Text = "意见反馈";
            this.TitleCenter = false;
            this.TitleColor = System.Drawing.Color.Black;
            this.Activated += new System.EventHandler(this.FeedBack_Activated);
            this.Deactivate += new System.EventHandler(this.FeedBack_Deactivate);
            this.Load += new System.EventHandler(this.FeedBack_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //加载时运行主窗体
        private void FeedBack_Load(object sender, EventArgs e)
        {
            // Starting both boxes in the placeholder state is what lets MouseDown clear them on
            // the first click.
            text_Feedback.Text = "您好,非常抱歉带给您不愉快,请您反馈除正常使用功能之外,遇到了什么不愉快的事情。您的反馈是我们进步的动力！！！";
            text_lianxifangshi.Text = "请留下你的联系方式，以便我们沟通，谢谢。（邮箱\\微信\\电话）";
        }

        //激活主窗体
        private void FeedBack_Activated(object sender, EventArgs e)
        {
            // The border colour marks whether the window has focus; Deactivate resets it.
            this.BorderColor = System.Drawing.Color.CornflowerBlue;
        }

        //主窗体失去焦点
        private void FeedBack_Deactivate(object sender, EventArgs e)
        {
            this.BorderColor = System.Drawing.Color.Transparent;
        }

        //发送Email
        public void SendEMail()
        {
            // Any exception from building or sending the mail lands in the catch and is reported
            // as no network, whatever the real cause.
            try
            {              
                // A FormAbout instance is created only to read its AssemblyTitle for the mail
                // body.
                FormAbout about = new FormAbout();//用于获取版本号
                string title = about.AssemblyTitle;//调用获取标题从而获取版本号
                // The form is disposed immediately, since only the title string is needed from it.
                about.Dispose();
                string APPName = "新云翻译器";
                string Sendemail = "feedback@mail.example";       //发送者邮箱
                // ConfigurationManager.AppSettings returns null when the key is absent, and that
                // null is passed on unchanged.
                string Sendemail_pw = ConfigurationManager.AppSettings["Sendemail_pw"];              //发送者密码，取自配置文件
                string Subject = "用户反馈";        //邮件主题
                // The machine's host name serves as the sender nickname and is repeated in the
                // text on the next line.
                string Sendemail_NiceName = OSInformation.InformationHostName();                  //寄件人昵称
                string Recemaile = "feedback@mail.example";               //收件人邮箱
                string Bodyaddress = OSInformation.InformationHostName() + "反馈了一个意见" + title;//邮件内容

                //取各种系统参数包括系统名称--版本--机器名之用
                MailHelper.SendMail(APPName, Sendemail, Sendemail_pw, Sendemail_NiceName, Recemaile, Subject, Bodyaddress,
                "版本号：" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + Environment.NewLine +
                "MAC地址：" + OSInformation.InformationMacAddress() + Environment.NewLine +
                "系统版本：" + OSInformation.InformationVersion() + Environment.NewLine +
                "当前时间：" + OSInformation.InformaitonNowTime() + Environment.NewLine+
                "反馈内容：" + Environment.NewLine + text_Feedback.Text + Environment.NewLine + Environment.NewLine +
                "联系方式为："  + text_lianxifangshi.Text);

                // The sound and message run only after SendMail returns without throwing.
                SoundsBeep();
                // The label text is set before NNIDSetting makes the label visible, so the note
                // never shows stale text.
                labsuccess.Text = "反馈信息提交成功";
                NNIDSetting();
            }
            catch
            {                      
                // The failure path also goes through NNIDSetting, so the error note disappears
                // after 1500 ms as well.
                SoundsHand();
                labsuccess.Text = "反馈提交失败——无法联网";
                NNIDSetting();
            }
        }

        private void btn_Feedback_Click(object sender, EventArgs e)
        {
            // The placeholder text counts as empty, so an untouched box is refused; this literal
            // must match the one set in FeedBack_Load and the mouse handlers exactly.
            if (text_Feedback.Text != "" && text_Feedback.Text != "您好,非常抱歉带给您不愉快,请您反馈除正常使用功能之外,遇到了什么不愉快的事情。您的反馈是我们进步的动力！！！")
            {
                // An untouched contact placeholder is blanked before sending so it is not mailed
                // as contact details.
                if (text_lianxifangshi.Text == "请留下你的联系方式，以便我们沟通，谢谢。（邮箱\\微信\\电话）")
                {
                    // The box stays blank on screen after sending. MouseLeave puts the placeholder
                    // back the next time the pointer leaves it.
                    text_lianxifangshi.Text = "";
                }
                // SendEMail is called directly on the UI thread, so the window does not respond
                // until it returns or throws.
                SendEMail();
            }
            else
            {
                SoundsHand();
                // This branch covers both a blank box and an untouched placeholder. Nothing is
                // sent, and the contact box is left as it is.
                labsuccess.Text = "反馈内容为空,请完整填写";
                NNIDSetting();
            }

        }
        //反馈意见框自动消失
        private void text_Feedback_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking clears the box only while it still holds the placeholder, so typed text is
            // never wiped.
            if (text_Feedback.Text == "您好,非常抱歉带给您不愉快,请您反馈除正常使用功能之外,遇到了什么不愉快的事情。您的反馈是我们进步的动力！！！")
            {
                text_Feedback.Text = "";
            }
        }

        /// <summary>
        /// Works with MouseDown as a pair: MouseDown clears only the placeholder, and this restores
        /// it only when the box is empty. Text the user typed survives both.
        /// </summary>
        private void text_Feedback_MouseLeave(object sender, EventArgs e)
        {
            // Leaving an empty box restores the placeholder, which the submit check then treats as
            // empty.
            if (text_Feedback.Text == "")
            {
                text_Feedback.Text = "您好,非常抱歉带给您不愉快,请您反馈除正常使用功能之外,遇到了什么不愉快的事情。您的反馈是我们进步的动力！！！";
            }
        }

        private void text_lianxifangshi_MouseDown(object sender, MouseEventArgs e)
        {
            // Same placeholder rule as the feedback box; the literal must match the one in
            // FeedBack_Load and the submit check.
            if (text_lianxifangshi.Text == "请留下你的联系方式，以便我们沟通，谢谢。（邮箱\\微信\\电话）")
            {
                text_lianxifangshi.Text = "";
            }
        }

        private void text_lianxifangshi_MouseLeave(object sender, EventArgs e)
        {
            // The placeholder comes back only for a fully empty string, so a box that holds just
            // spaces keeps them and they are mailed as contact details.
            if (text_lianxifangshi.Text == "")
            {
                text_lianxifangshi.Text = "请留下你的联系方式，以便我们沟通，谢谢。（邮箱\\微信\\电话）";
            }
        }

        /// <summary>
        /// 反馈信息提交成功的操作
        /// </summary>
        private void Copytime_Tick(object sender, EventArgs e)
        {
            // Restores the label and banner to the background colour before hiding them, undoing
            // NNIDSetting.
            textBox1.BackColor = System.Drawing.Color.White;
            labsuccess.BackColor = System.Drawing.Color.White;
            // Hiding the banner and label together keeps them in step with NNIDSetting, which
            // shows both.
            textBox1.Visible = false;
            labsuccess.Visible = false;
            // Stopping here makes the note show once per submit rather than toggle every 1500 ms.
            Copytime.Stop();
        }
        /// <summary>
        /// Called from the success, failure and empty-content paths alike, so every outcome shows
        /// the note for the same 1500 ms.
        /// </summary>
        private void NNIDSetting()      //提交反馈后Copy时间开启
        {

            // Shows the note and (re)starts the 1500 ms timer; a second submit within that time
            // restarts the countdown.
            textBox1.BackColor = System.Drawing.Color.Gainsboro;
            labsuccess.BackColor = System.Drawing.Color.Gainsboro;
            textBox1.Visible = true;
            labsuccess.Visible = true;
            // If the timer is already running, Start does not extend it. The note hides on the
            // next tick of the current interval.
            Copytime.Start();          //最后开启计时器（1500毫秒后关闭）

        }

        //成功播放系统提示音
        public void SoundsBeep()
        {
            // Beep is the success cue. SoundsHand plays the Hand sound for both send failures and
            // empty input.
            System.Media.SystemSounds.Beep.Play();
        }
        //失败播放系统提示音
        public void SoundsHand()
        {
            System.Media.SystemSounds.Hand.Play();
        }
    }






}
