/*
 * UI and direct-call tests for the update window. Each test gets a new MainForm, and Update reads
 * the form's private su field through Ui.Get. Some tests click buttons and poll the status label
 * until it changes. Others call the update steps in order themselves: NowVersion or a set
 * localversion, then DownloadCheckUpdateXml, then LatestVersion, then DownloadInstall. Failures
 * are forced by routing requests through an unreachable loopback proxy, and setup runs are counted
 * from the lines of the setup log.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using SoftwareUpdate;
using Xunit;

namespace Tests
{
    [Collection("stand-in")]
    public class SoftwareUpdateTests : IDisposable
    {
        const string SetupLog = "NewCloudTranslator2_2_2_Setup.log";
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts from a fresh form,
        /// and Dispose closes it afterwards.
        /// </summary>
        readonly MainForm form = new MainForm();
        InitializationUpdate Update => Ui.Get<InitializationUpdate>(form, "su");

        /// <summary>
        /// Each setup run adds one line to the log, and a missing log counts as zero runs.
        /// </summary>
        int SetupRuns => File.Exists(SetupLog) ? File.ReadAllLines(SetupLog).Length : 0;

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void StartShowsTheTranslatorsVersion()
        {
            form.Show();
            Assert.Equal("2.2.1.0", Ui.Get<Label>(form, "LocalVersion").Text);
        }

        [Fact]
        public void CheckingForAnUpdateDownloadsRunsAndRemovesTheSetup()
        {
            form.Show();
            int runs = SetupRuns;
            Ui.Click(form, "btnUpdate_Click");
            Assert.Equal(runs + 1, SetupRuns);
            // After a successful run, both the downloaded setup and the version document are gone
            // from the Update folder.
            Assert.Empty(Directory.GetFiles("Update"));
            // The label is updated outside the click's flow, so the test polls for the text
            // instead of reading it once.
            Assert.True(Ui.WaitFor(() => Ui.Get<Label>(form, "labNNID").Text == "发现新版本，即将下载更新补丁"));
        }

        [Fact]
        public void AFailingSetupDownloadIsShownInTheWindow()
        {
            form.Show();
            // Only requests for .exe files fail, so the version check succeeds and the setup
            // download is what breaks.
            Update.client.Proxy = new FailingProxy(url => url.AbsolutePath.EndsWith(".exe"));
            Ui.Click(form, "btnUpdate_Click");
            Assert.True(Ui.WaitFor(() => Ui.Get<Label>(form, "labNNID").Text == "下载失败，请检查您的网络连接是否正常"));
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            form.Show();
            Ui.Click(form, "formclose_Click");
            Assert.False(form.Visible);
        }

        [Fact]
        public void WithoutTheVersionFileTheCheckFails()
        {
            form.Show();
            Update.client.Proxy = new WebProxy("http://127.0.0.1:1");
            Ui.Click(form, "btnUpdate_Click");
            // nnidtext is already set when the click returns, and the label shows the same text
            // later.
            Assert.Equal("检查更新失败", Update.nnidtext);
            Assert.True(Ui.WaitFor(() => Ui.Get<Label>(form, "labNNID").Text == "检查更新失败"));
        }

        [Fact]
        public void TheLatestVersionDownloadsNothing()
        {
            int runs = SetupRuns;
            // A local version equal to the published one makes LatestVersion decide there is
            // nothing to download.
            Update.localversion = "2.2.2.0";
            Update.DownloadCheckUpdateXml();
            Update.LatestVersion();
            Update.DownloadInstall();
            Assert.Equal("恭喜你，已经更新到最新版本", Update.nnidtext);
            Assert.Equal(runs, SetupRuns);
            // The version document is left behind when no setup runs, so it is deleted here to
            // keep the Update folder empty for other tests.
            File.Delete("Update/NewcloudTranslator222.XML");
        }

        [Fact]
        public void AFailingSetupDownloadRunsNothing()
        {
            int runs = SetupRuns;
            Update.NowVersion();
            Update.DownloadCheckUpdateXml();
            Update.LatestVersion();
            // The proxy is changed only after the version document is fetched, so the check
            // succeeds and only the setup download fails.
            Update.client.Proxy = new WebProxy("http://127.0.0.1:1");
            Update.DownloadInstall();
            Assert.Equal("下载失败，请检查您的网络连接是否正常", Update.nnidtext);
            Assert.Equal(runs, SetupRuns);
            File.Delete("Update/NewcloudTranslator222.XML");
        }

        [Fact]
        public void TheSetupIsFetchedFromTheMirrorWhenTheUpdateServerFails()
        {
            int runs = SetupRuns;
            Update.NowVersion();
            Update.DownloadCheckUpdateXml();
            Update.LatestVersion();
            // Only the updates.example host fails, so the setup download falls back to another
            // host and still runs once.
            Update.client.Proxy = new FailingProxy(url => url.Host == "updates.example");
            Update.DownloadInstall();
            Assert.Equal(runs + 1, SetupRuns);
            Assert.Empty(Directory.GetFiles("Update"));
        }

        class FailingProxy : IWebProxy
        {
            readonly Func<Uri, bool> fails;
            public FailingProxy(Func<Uri, bool> fails) { this.fails = fails; }
            public ICredentials Credentials { get; set; }
            public Uri GetProxy(Uri destination) => new Uri(fails(destination) ? "http://127.0.0.1:1" : "http://127.0.0.1:18081");
            public bool IsBypassed(Uri host) => false;
        }
    }
}
