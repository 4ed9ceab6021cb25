using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using NewCloudTranslation;
using Xunit;
using 调用百度API翻译;

namespace Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel. That matters here because they share
    /// the working folder, the process-wide web proxy, PATH and the cursor position.
    /// </summary>
    [Collection("stand-in")]
    public class NewCloudTranslationTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so every test starts with a
        /// fresh MainForm that has not been shown, and Dispose frees it afterwards.
        /// </summary>
        readonly MainForm form = new MainForm();
        TextBox Content => Field<TextBox>("textContent");
        TextBox Result => Field<TextBox>("textResultContent");
        Label Message => Field<Label>("labsuccess");

        /// <summary>
        /// Shows the main window as the start does, and ends the updater that its start launched.
        /// </summary>
        int[] Start()
        {
            int[] before = Ui.Running("SoftwareUpdate.exe");
            form.Show();
            Ui.WaitFor(() => Ui.Running("SoftwareUpdate.exe").Except(before).Any());
            // If no new updater has appeared by the end of the wait, started is empty and nothing
            // is killed. The first test then fails on its NotEmpty check.
            int[] started = Ui.Running("SoftwareUpdate.exe").Except(before).ToArray();
            foreach (int updater in started) Process.GetProcessById(updater).Kill();
            return started;
        }

        /// <summary>
        /// Chooses the Baidu engine unless the start did, and waits for the language lists that
        /// it fills on a thread of its own.
        /// </summary>
        void Baidu()
        {
            if (!Field<ToolStripMenuItem>("百度内核ToolStripMenuItem").Checked) form.BaiduCore();
            // ValueMember becoming Key is what marks the language lists as bound.
            Assert.True(Ui.WaitFor(() => Field<ComboBox>("cboNowLanguage").ValueMember == "Key"));
        }

        T Field<T>(string name) => Ui.Get<T>(form, name);

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void StartMakesTheDataFolderStartsTheUpdaterAndChoosesTheEngineFromTheConnection()
        {
            Assert.NotEmpty(Start());
            Assert.Equal("翻译", Field<Button>("btnTranslate").Text);
            // On a Unix file system this string is a relative path, so the folder is looked for
            // under the working directory.
            Assert.True(Directory.Exists("D://my_img_tra/"));
            // The expected engine depends on the machine running the test. With any non-loopback
            // interface up, Baidu must be checked; otherwise the offline engine must be.
            bool lan = NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            Assert.Equal(lan, Field<ToolStripMenuItem>("百度内核ToolStripMenuItem").Checked);
            Assert.Equal(!lan, Field<ToolStripMenuItem>("新云内核ToolStripMenuItem").Checked);
            Assert.True(Field<NotifyIcon>("nfTranslation").Visible);
        }

        [Fact]
        public void BaiduTranslatesFromTheChosenLanguageToTheChosenOne()
        {
            Start();
            Baidu();
            Assert.Equal(16, Field<ComboBox>("cboNowLanguage").Items.Count);
            Assert.Equal(16, Field<ComboBox>("cboTargetLanguage").Items.Count);
            Field<ComboBox>("cboNowLanguage").SelectedValue = "zh";
            Field<ComboBox>("cboTargetLanguage").SelectedValue = "jp";
            Content.Text = "你好\r\n世界";
            Ui.Click(form, "btnTranslate_Click_1");
            Assert.Equal("[jp] 你好世界", Result.Text);
        }

        [Fact]
        public void TheLineBreakOptionKeepsTheInputsLineBreaksUntilItIsTurnedOff()
        {
            Start();
            Baidu();
            ToolStripMenuItem option = Field<ToolStripMenuItem>("换行符StripMenuItem");
            Content.Text = "a\r\nb";
            Ui.Click(form, "换行符StripMenuItem_Click");
            // After the first click the item reads 不换行 and breaks are kept. The second click
            // brings back 换行符 and breaks are dropped again. With no language chosen, the default
            // target gives the [zh] prefix.
            form.translateMain();
            Assert.Equal("不换行", option.Text);
            Assert.Equal("[zh] a\r\nb", Result.Text);
            Ui.Click(form, "换行符StripMenuItem_Click");
            form.translateMain();
            Assert.Equal("换行符", option.Text);
            Assert.Equal("[zh] ab", Result.Text);
        }

        [Fact]
        public void YoudaoTranslatesTheTrimmedInput()
        {
            Start();
            Ui.Click(form, "有道内核ToolStripMenuItem_Click");
            Content.Text = " hello world ";
            form.translateMain();
            Assert.Equal("[zh] hello world", Result.Text);
            Assert.True(Field<ToolStripMenuItem>("有道内核ToolStripMenuItem").Checked);
        }

        [Fact]
        public void TheOfflineEngineLooksWordsUpInDataAndRemovesTheDecodedCopy()
        {
            Start();
            Ui.Click(form, "新云内核ToolStripMenuItem_Click");
            Content.Text = "computer";
            form.translateMain();
            Assert.Equal("计算机", Result.Text);
            Content.Text = "spaceship";
            form.translateMain();
            Assert.Equal("已经是最大的离线词库无该词！！！", Message.Text);
            Assert.False(File.Exists("Ydata"));
            // A line holding a word alone is passed over, and the words after it are still found.
            string data = File.ReadAllText("Data");
            // Each UTF-8 byte of the added lines is written as two lowercase hex digits on a line
            // of its own, which is the layout the test expects Data to use. The original text is
            // written back in finally so that later tests see the unchanged file.
            File.AppendAllText("Data", string.Concat(Encoding.UTF8.GetBytes("alone\nstars 星星\n").Select(b => b.ToString("x2") + "\n")));
            try
            {
                Content.Text = "stars";
                form.translateMain();
                Assert.Equal("星星", Result.Text);
            }
            finally
            {
                File.WriteAllText("Data", data);
            }
        }

        [Fact]
        public void AFailingEngineFallsBackToTheCachedTranslation()
        {
            Start();
            Baidu();
            Content.Text = "cached text";
            // This first call goes through the working proxy and produces the translation that the
            // failing call below must then show.
            form.translateMain();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Normally nothing listens on loopback port 1, so every request through this proxy
            // fails to connect.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                Result.Text = "";
                form.translateMain();
                Assert.Equal("[zh] cached text", Result.Text);
                // The Guid makes a text that no earlier call can have translated, so there is
                // nothing cached to fall back on.
                Content.Text = "never translated " + Guid.NewGuid();
                form.translateMain();
                Assert.Equal("当前翻译不符或者联网信息不明", Message.Text);
            }
            finally
            {
                // DefaultWebProxy is process-wide, so it is restored even when an assertion fails.
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void SourceAndResultAreReadAloud()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "speech-" + Guid.NewGuid())).FullName;
            string spoken = Path.Combine(folder, "spoken.txt");
            // A script named espeak-ng is placed first on PATH, so anything that runs espeak-ng by
            // name runs this script instead. It appends its standard input and a newline to
            // spoken.txt, one line per utterance in order.
            File.WriteAllText(Path.Combine(folder, "espeak-ng"), "#!/bin/sh\ncat >> '" + spoken + "'\necho >> '" + spoken + "'\n");
            // File.WriteAllText creates the file without execute permission, so chmod +x is needed
            // before the script can run.
            Process.Start("chmod", "+x " + Path.Combine(folder, "espeak-ng")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                Start();
                Content.Text = " hello ";
                Ui.Click(form, "源语言朗读toolStripMenuItem_Click");
                // The source text is expected to be spoken with the spaces around it trimmed.
                Assert.True(Ui.WaitFor(() => File.Exists(spoken) && File.ReadAllText(spoken) == "hello\n"));
                Result.Text = "你好";
                form.speechTranTranslation();
                Assert.True(Ui.WaitFor(() => File.ReadAllText(spoken) == "hello\n你好\n"));
            }
            finally
            {
                // PATH is process-wide, so it is put back even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void AnImportedTextFileIsTranslatedAndTheResultExported()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "files-" + Guid.NewGuid())).FullName;
            string source = Path.Combine(folder, "in.txt"), target = Path.Combine(folder, "out.txt");
            // The file is written and read back in Encoding.Default, the encoding the test expects
            // the form to import and export with.
            File.WriteAllText(source, "water", Encoding.Default);
            Start();
            Ui.Click(form, "新云内核ToolStripMenuItem_Click");
            Ui.ChooseFile(() => Ui.Click(form, "导入toolStripMenuItem_Click"), source);
            Assert.Equal("水", Result.Text);
            Assert.Equal("导入文件成功", Message.Text);
            Ui.ChooseFile(() => Ui.Click(form, "toolStripMenuItem4_Click"), target);
            Assert.Equal("水", File.ReadAllText(target, Encoding.Default));
        }

        [Fact]
        public void MenusAndDoubleClicksCopyPasteAndSelectTheText()
        {
            Start();
            Content.Text = "copied";
            Ui.Click(form, "复制ToolStripMenuItem_Click");
            Content.Text = "";
            Ui.Click(form, "粘贴ToolStripMenuItem_Click");
            Assert.Equal("copied", Content.Text);
            Ui.Click(form, "全选ToolStripMenuItem_Click");
            Assert.Equal("copied", Content.SelectedText);
            Result.Text = "result";
            Ui.Click(form, "textResultContent_DoubleClick");
            Assert.Equal("翻译结果复制成功", Message.Text);
            // Double-clicking the source box is expected to put the result into it, after the
            // result box's double-click has copied it.
            Ui.Click(form, "textContent_DoubleClick");
            Assert.Equal("result", Content.Text);
            Assert.Equal("复制内容成功", Message.Text);
        }

        [Fact]
        public void EmptyInputAndAnEmptyResultAreRefused()
        {
            Start();
            Content.Text = "";
            Result.Text = "";
            form.translateMain();
            // Each empty case is refused with its own status message rather than an exception.
            Assert.Equal("请输入所需翻译的单词", Message.Text);
            form.ExportTxT();
            Assert.Equal("请输入需要导出文件的内容", Message.Text);
            Ui.Click(form, "textResultContent_DoubleClick");
            Assert.Equal("请复制需要翻译的文本", Message.Text);
        }

        [Fact]
        public void TheJsonExtractionJoinsEachLinesTranslationAndFailsOnAnErrorReply()
        {
            Assert.Equal("[en] 你好\r\n[en] 世界", new AnalyticalToJson().Analytical12(new Translation().TranslationMain("zh", "en", "你好\n世界")));
            string reply = new Translation().TranslationMain("zh", "en", "");
            Assert.Contains("error_code", reply);
            Assert.ThrowsAny<Exception>(() => new AnalyticalToJson().OneAnalytical(reply));
        }

        [Fact]
        public void TheBatchWindowTranslatesIntoTwelveLanguagesFromItsMenu()
        {
            BatchTranslation batch = new BatchTranslation();
            batch.Show();
            RichTextBox text = Ui.Get<RichTextBox>(batch, "TranslationText");
            Ui.Click(batch, "输入ToolStripMenuItem_Click");
            Assert.False(text.ReadOnly);
            text.Text = "你好";
            Ui.Click(batch, "TranslationMenuStrip_Click");
            string[] lines = text.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            // Fourteen lines are two leading lines followed by twelve languages at indexes 2 to
            // 13, with English first and wyw last.
            Assert.Equal(14, lines.Length);
            Assert.Equal("英语：[en] 你好", lines[2]);
            Assert.Equal("文言文：[wyw] 你好", lines[13]);
            Assert.True(text.ReadOnly);
            Ui.Click(batch, "清空ToolStripMenuItem_Click");
            Assert.Equal("", text.Text);
            batch.Dispose();
        }

        [Fact]
        public void TheBatchWindowsTitleFollowsTheLanguageFile()
        {
            File.WriteAllText("English.XML", "");
            try
            {
                BatchTranslation batch = new BatchTranslation();
                batch.Show();
                // Only English.XML exists here, so the title is expected in English. Once
                // Chinese.XML is added as well, the title is expected in Chinese, so Chinese.XML
                // wins when both files are present.
                Assert.Equal("Batch translation", batch.Text);
                batch.Dispose();
                File.WriteAllText("Chinese.XML", "");
                batch = new BatchTranslation();
                batch.Show();
                Assert.Equal("批量翻译", batch.Text);
                batch.Dispose();
            }
            finally
            {
                File.Delete("English.XML");
                File.Delete("Chinese.XML");
            }
        }

        [Fact]
        public void FeedbackIsMailedAndAnUntouchedOrEmptyOneRefused()
        {
            FeedBack feedback = new FeedBack();
            feedback.Show();
            TextBox text = Ui.Get<TextBox>(feedback, "text_Feedback");
            Label message = Ui.Get<Label>(feedback, "labsuccess");
            int mails = Directory.GetFiles(StandInFixture.MailFolder).Length;
            // The first click uses the box's initial text, which is refused just like an empty
            // box.
            Ui.Click(feedback, "btn_Feedback_Click");
            Assert.Equal("反馈内容为空,请完整填写", message.Text);
            text.Text = "";
            Ui.Click(feedback, "btn_Feedback_Click");
            Assert.Equal("反馈内容为空,请完整填写", message.Text);
            // The number of mail files is unchanged, which shows that a refused feedback sends
            // nothing.
            Assert.Equal(mails, Directory.GetFiles(StandInFixture.MailFolder).Length);
            text.Text = "按钮太小";
            Ui.Click(feedback, "btn_Feedback_Click");
            Assert.Equal("反馈信息提交成功", message.Text);
            string mail = Mail.Text(Directory.GetFiles(StandInFixture.MailFolder).OrderBy(f => f).Last());
            Assert.Contains("To: feedback@mail.example", mail);
            Assert.Contains("反馈内容：" + Environment.NewLine + "按钮太小", mail);
            Assert.Contains("版本号：2.2.1.0", mail);
            Assert.EndsWith("联系方式为：", mail);
            feedback.Dispose();
        }

        [Fact]
        public void DoubleClickingTheWindowOpensTheAboutWindow()
        {
            Start();
            string shown = null;
            Ui.WithModal(() => Ui.Click(form, "MainForm_DoubleClick"), about => shown = about.Text + "|" + about.Controls[0].Text);
            Assert.Equal("关于 新云翻译器|新云翻译器\r\n版本 2.2.1.0\r\nCopyright © 2019 新云翻译器", shown);
        }

        [Fact]
        public void TheTrayMenuRestoresTheHiddenWindowAndExits()
        {
            // Minimising hides the window; Mono reports no minimised state without a window
            // manager, so the window is hidden here as that handler does.
            Start();
            form.Hide();
            Assert.True(Field<NotifyIcon>("nfTranslation").Visible);
            Ui.Click(form, "还原ToolStripMenuItem_Click");
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Ui.Click(form, "退出ToolStripMenuItem_Click");
            // Exiting is expected to dispose the form and hide the tray icon with it.
            Assert.True(form.IsDisposed);
            Assert.False(Field<NotifyIcon>("nfTranslation").Visible);
            // Exiting posted the quit message that ends the program's message loop; it is taken
            // here so that it does not end the next test's dialogs instead.
            Application.DoEvents();
        }

        [Fact]
        public void AWindowAtTheTopEdgeHidesWhenTheCursorLeavesAndShowsWhenItComesBack()
        {
            Start();
            // A top of 0 places the window against the screen's top edge. A tick with the cursor
            // 50 pixels past the window's lower right corner must hide it, and a tick with the
            // cursor on row 0 inside the window's width must show it again.
            form.Location = new Point(100, 0);
            Cursor.Position = new Point(form.Right + 50, form.Bottom + 50);
            Ui.Click(form, "timer2_Tick");
            Assert.False(form.Visible);
            Cursor.Position = new Point(form.Left + 10, 0);
            Ui.Click(form, "timer2_Tick");
            Assert.True(form.Visible);
        }

        [Fact]
        public void KeyboardShortcutsTranslateAndOpenTheBatchWindow()
        {
            Start();
            Ui.Click(form, "新云内核ToolStripMenuItem_Click");
            Content.Text = "music";
            // Ctrl+T in the source box and Enter on the form both run a translation with the
            // offline engine.
            Ui.Call(form, "textContent_KeyDown", Content, new KeyEventArgs(Keys.Control | Keys.T));
            Assert.Equal("音乐", Result.Text);
            Content.Text = "school";
            Ui.Call(form, "frmMain_KeyDown", form, new KeyEventArgs(Keys.Enter));
            Assert.Equal("学校", Result.Text);
            string opened = null;
            // Ctrl+Shift+B in the result box must open the batch window as a modal dialog, which
            // is recognised by its type name.
            Ui.WithModal(() => Ui.Call(form, "textResultContent_KeyDown", Result, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.B)),
                batch => opened = batch.GetType().Name);
            Assert.Equal("BatchTranslation", opened);
        }
    }
}
