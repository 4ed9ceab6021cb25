/*
 * Shows the installed version and runs an update check from a window. A background thread copies
 * su.nnidtext into a label every 100 ms, so any status the update steps or their error handlers
 * write there appears on screen; dragging anywhere on the form moves the window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace SoftwareUpdate
{
    public partial class MainForm : Form
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        InitializationUpdate su = new InitializationUpdate();

        public MainForm()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;

            su.NowVersion();                               
            LocalVersion.Text = su.localversion;

            Thread fenxi = new Thread(Judge);
            fenxi.IsBackground = true;
            fenxi.Start();
        }

        public void Judge()
        {
            try
            {
                // Polls forever; the empty catch ends the thread once Invoke throws, such as after
                // the form's handle is gone.
                while (true)
                {
                    Invoke((MethodInvoker)delegate { labNNID.Text = su.nnidtext; });
                    Thread.Sleep(100);
                }
            }
            catch { }
        }

        private void formclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // All three steps run in order even when one fails, so a later failure message
            // replaces an earlier one.
            try
            {
                su.DownloadCheckUpdateXml();
            }
            catch
            {
                su.nnidtext = "没有检测到更新";
            }

            try
            {
                su.LatestVersion();
            }
            catch { su.nnidtext = "检查更新失败"; }

            try
            {
                su.DownloadInstall();
            }
            catch { su.nnidtext = "下载失败，请检查您的网络连接是否正常"; }
        }

        private void Form1_MouseDown_1(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // Sends the system move command as if the title bar were held, so the mouse drags the
            // window.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

    }
}
