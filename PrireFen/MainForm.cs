/*
 * Runs the translator's single borderless window. A 120-pixel navigation strip of four panels
 * picks the language, dialect, manual-contact or settings view, and each view is built by adding
 * controls to the form and removing them, not by hiding them. Four index flags record the selected
 * view: the click handlers set one flag and clear the others, and the translate button, the hover
 * effects and the strip layout branch on them. Translation goes through the engine named by
 * translationKernel, and results are cached in files keyed by the input text. Settings live in
 * small text files, which LoadConfigFile reads at Load and the option handlers rewrite, and
 * CustomTheme must be read before Load because fonts and colours come from its fields.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using CommonLibrary;

namespace PrireFen
{
	public class MainForm : Form
	{
		/// <summary>
		/// Edge the window docks to for notifyTimer_Tick and FormNormal. With None, as set in the
		/// constructor, both switches leave Location unchanged.
		/// </summary>
		internal AnchorStyles StopAanhor;
		private TextBox tb_FeedBack;
		private TextBox tb_UserContact;
		private SpeechSynthesizer speak;
		private TextBox textBox_Now;
		private TextBox textBox_Target;
		private ComboBox cb_Contant;
		private KernelLanguage kl;
		private CheckBox cb_Protocol;
		private Label lab_Protocol;
		/// <summary>
		/// The text box whose context menu was last opened. The MouseDown handlers of textBox_Now
		/// and textBox_Target set it, and every item of textBox_ContextMenu acts on it. It stays
		/// null until one of those boxes is pressed.
		/// </summary>
		private TextBox tb;
		private WebClient client;
		private ArrayList downlist;
		/// <summary>
		/// LocalVersion and DownloadVersionFile fill these, and StartUpdate compares them as exact
		/// strings. latestVersion is null after a failed download.
		/// </summary>
		private string localVersion;
		private string latestVersion;
		/// <summary>
		/// These flags record which navigation panel is selected. Each panel click sets its own
		/// flag and clears the other three, and btn_Translation_Click, the hover handlers and
		/// NavShow/NavHide branch on them.
		/// </summary>
		private bool languageIndex;
		private bool dialectIndex;
		private bool settingIndex;
		private bool manMadeIndex;
		/// <summary>
		/// Holds one of four string-table values naming the engine, and LanguageTranslation and
		/// SaveCache compare it by equality. DialectLayout and ManMadeLayout set it to null, and
		/// LanguageLayout restores it through KernelConfig.
		/// </summary>
		private string translationKernel;
		/// <summary>
		/// True means closing hides the window to the tray icon and false means the process exits.
		/// CloseConfig and the close-option radio handlers set it.
		/// </summary>
		private bool softwareState;
		/// <summary>
		/// True selects the built-in colours (Gainsboro, WhiteSmoke and a black caption); false
		/// selects the colour names held in CustomTheme.
		/// </summary>
		private bool formTheme;
		private string nowTranslation;
		private string targetTranslation;
		public string strTarget;
		public string strNow;
		private IContainer components;
		private Panel panel_Father;
		private Panel panel_Language;
		private Panel panel_Dialect;
		private Panel panel_Setting;
		private System.Windows.Forms.Timer KernelDeleteTimer;
		private Panel panel_ManMade;
		private GroupBox gb_CheckKernel;
		private RadioButton rb_BaiduKernel;
		private RadioButton rb_AltatraKernel;
		private GroupBox gb_CheckClose;
		private RadioButton rb_ExitProgram;
		private RadioButton rb_HideProgram;
		private Button btn_UpdateSoftware;
		private CheckBox cb_AutoUpdate;
		private Label labelEmail;
		private Label labelCopyright;
		private Label labelProductName;
		private Label labelVersion;
		private GroupBox gb_About;
		private Label labelName;
		private Panel panel_Setting_List;
		private System.Windows.Forms.Timer nnidHideTimer;
		private NotifyIcon nfTranslation;
		private System.Windows.Forms.Timer notifyTimer;
		private ContextMenuStrip notifyContextMenu;
		private ToolStripMenuItem 还原ToolStripMenuItem;
		private ToolStripMenuItem 退出ToolStripMenuItem;
		private Button btn_Feedback;
		private Panel panel_SoftwareAbout;
		private ContextMenuStrip textBox_ContextMenu;
		private ToolStripMenuItem 复制ToolStripMenuItem;
		private ToolStripMenuItem 粘贴ToolStripMenuItem;
		private ToolStripMenuItem 剪切ToolStripMenuItem;
		private ToolStripMenuItem 全选ToolStripMenuItem;
		private ToolStripMenuItem 朗读ToolStripMenuItem;
		private ContextMenuStrip textFeedback_ContextMenu;
		private ToolStripMenuItem 复制ToolStripMenuItem1;
		private ToolStripMenuItem 粘贴ToolStripMenuItem1;
		private ToolStripMenuItem 剪切ToolStripMenuItem1;
		private ToolStripMenuItem 全选ToolStripMenuItem1;
		private RadioButton rb_Youdaokernel;
		private Button btn_Translation;
		private Button form_Close;
		private Button form_Min;
		private GroupBox gb_CheckTheme;
		private RadioButton rb_UserCustomTheme;
		private RadioButton rb_DefaultTheme;
		private GroupBox gb_CheckRecord;
		private CheckBox cb_Autostart;
		private RadioButton rb_BingKernel;
		private ComboBox cb_TargetLanguage;
		private ComboBox cb_NowLanguage;
		private System.Windows.Forms.Timer GCTimer;
		public Label lab_Nnid;
		private Label labelOW;
		private ToolStripMenuItem 清空ToolStripMenuItem;
		private ToolStripMenuItem 清空ToolStripMenuItem3;
		private Button nav_Control;
		/// <summary>
		/// ClearMemory passes -1 for both sizes, which asks Windows to trim the process working
		/// set.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
		/// <summary>
		/// Assigns the fields, then builds the controls, then reads the theme.
		/// CustomTheme.InitializationReadXml has to run here, before the Load event, because
		/// LoadConfigFile and LanguageLayout read CustomTheme fields to build fonts and colours.
		/// </summary>
		public MainForm()
		{	
			StopAanhor = AnchorStyles.None;
			tb_FeedBack = new TextBox();
			tb_UserContact = new TextBox();
			speak = new SpeechSynthesizer();
			textBox_Now = new TextBox();
			textBox_Target = new TextBox();
			cb_Contant = new ComboBox();
			kl = new KernelLanguage();
			cb_Protocol = new CheckBox();
			lab_Protocol = new Label();
			client = new WebClient();
			downlist = new ArrayList();
			localVersion = null;
			latestVersion = null;
			languageIndex = false;
			dialectIndex = false;
			settingIndex = false;
			manMadeIndex = false;
			// Starts at the same string that KernelConfig falls back to when the kernel file is
			// missing or unknown.
			translationKernel = ResourceLookup.StringTable.GetString(1728);
			softwareState = true;
			formTheme = true;
			nowTranslation = "";
			targetTranslation = "";
			strTarget = "";
			strNow = "";
			components = null;
			// The designer code sets its Checked defaults before it attaches the CheckedChanged
			// handlers, so no setting file is written during construction.
			InitializeComponent();
			CustomTheme.InitializationReadXml();
		}
		public bool DialectIndex
		{
			get
			{
				return dialectIndex;
			}
			set
			{
				dialectIndex = value;
			}
		}
		/// <summary>
		/// The order matters. LoadConfigFile applies the theme and settings to the controls
		/// InitializeComponent created, LanguageLayout then builds the translation view and selects
		/// the language panel, and only after that does GCTimer start.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// Turning off the cross-thread check lets DownloadInstallationPackage, which runs on
			// its own thread, write lab_Nnid without the debug-time exception.
			Control.CheckForIllegalCrossThreadCalls = false;
			SelfAdaptiveDPI.AutoDpi();
			LoadConfigFile();
			// panel_Setting starts without a highlight, and LanguageLayout then highlights
			// panel_Language.
			panel_Setting.BackColor = Color.Transparent;
			LanguageLayout();
			Animate.AnimateWindow(Handle, 260, 524288);
			textBox_Target.Focus();
			GCTimer.Start();
		}
		private void MainForm_MouseMove(object sender, MouseEventArgs e)
		{
			MobileForm.ReleaseCapture();
			MobileForm.SendMessage(Handle, 274, 61458, 0);
		}
		/// <summary>
		/// In hide mode the close is cancelled, the tray icon is shown and the window is hidden, so
		/// the process keeps running and FormNormal brings it back. In exit mode the form is
		/// disposed and Environment.Exit ends the process; any exception there is swallowed.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (softwareState)
			{
				e.Cancel = true;
				nfTranslation.Visible = true;
				Animate.AnimateWindow(Handle, 260, 589824);
				Hide();
			}
			else if (!softwareState)
			{
				try
				{
					Animate.AnimateWindow(Handle, 260, 589824);
					Dispose();
					Environment.Exit(0);
				}
				catch { }
			}
		}
		private void form_Min_MouseEnter(object sender, EventArgs e)
		{
			form_Min.BackColor = Color.FromArgb(231, 231, 231);
		}
		/// <summary>
		/// The text colour follows the caption rule UserCustomTheme uses. The default theme gives
		/// black; the custom theme gives black for captionColor "2", white for "1", and leaves the
		/// colour unchanged for any other value. The background then takes the fixed hover colour,
		/// and MouseLeave makes it transparent again.
		/// </summary>
		private void form_Close_MouseEnter(object sender, EventArgs e)
		{
			if (formTheme)
			{
				form_Close.ForeColor = Color.Black;
			}
			else
			{
				if (CustomTheme.captionColor == "2")
				{
					form_Close.ForeColor = Color.Black;
				}
				else if (CustomTheme.captionColor == "1")
				{
					form_Close.ForeColor = Color.White;
				}
			}
			form_Close.BackColor = Color.FromArgb(233, 16, 34);
		}
		private void nav_Control_MouseEnter(object sender, EventArgs e)
		{
			nav_Control.BackColor = Color.FromArgb(231, 231, 231);
		}
		/// <summary>
		/// Makes the same choice as MainForm_FormClosing, keyed on softwareState, with a shorter
		/// animation.
		/// </summary>
		private void form_Close_MouseUp(object sender, MouseEventArgs e)
		{
			if (softwareState)
			{
				nfTranslation.Visible = true;
				Animate.AnimateWindow(Handle, 200, 589824);
				Hide();
			}
			else if (!softwareState)
			{
				try
				{
					Animate.AnimateWindow(Handle, 200, 589824);
					Environment.Exit(0);
				}
				catch { }
			}
		}
		private void form_Min_MouseUp(object sender, MouseEventArgs e)
		{
			Animate.AnimateWindow(Handle, 200, 589824);
			WindowState = FormWindowState.Minimized;
		}
		/// <summary>
		/// The button's own Text holds the toggle state. It flips between two string-table
		/// captions, and the current caption decides whether the strip collapses through NavHide or
		/// expands through NavShow. If Text holds any other value, the click does nothing.
		/// </summary>
		private void nav_Control_MouseUp(object sender, MouseEventArgs e)
		{
			if (nav_Control.Text == ResourceLookup.StringTable.GetString(1758))
			{
				NavHide();
				panel_Father.Visible = false;
				nav_Control.Text = ResourceLookup.StringTable.GetString(1768);
			}
			else if (nav_Control.Text == ResourceLookup.StringTable.GetString(1768))
			{
				NavShow();
				panel_Father.Visible = true;
				nav_Control.Text = ResourceLookup.StringTable.GetString(1758);
			}
		}
		private void form_Min_MouseLeave(object sender, EventArgs e)
		{
			form_Min.BackColor = Color.Transparent;
		}
		private void form_Close_MouseLeave(object sender, EventArgs e)
		{
			if (formTheme)
			{
				form_Close.ForeColor = Color.Black;
			}
			else
			{
				if (CustomTheme.captionColor == "2")
				{
					form_Close.ForeColor = Color.Black;
				}
				else if (CustomTheme.captionColor == "1")
				{
					form_Close.ForeColor = Color.White;
				}
			}
			form_Close.BackColor = Color.Transparent;
		}
		private void nav_Control_MouseLeave(object sender, EventArgs e)
		{
			nav_Control.BackColor = Color.Transparent;
		}
		/// <summary>
		/// Disabling the button that just received focus moves focus to another control, and
		/// re-enabling it keeps the button usable, so the caption buttons do not keep keyboard
		/// focus.
		/// </summary>
		private void form_Min_Enter(object sender, EventArgs e)
		{
			form_Min.Enabled = false;
			form_Min.Enabled = true;
		}
		private void form_Close_Enter(object sender, EventArgs e)
		{
			form_Close.Enabled = false;
			form_Close.Enabled = true;
		}
		private void nav_Control_Enter(object sender, EventArgs e)
		{
			nav_Control.Enabled = false;
			nav_Control.Enabled = true;
		}
		/// <summary>
		/// All four navigation panels share this hover rule: the selected panel keeps its selection
		/// colour, and an unselected one shows the hover colour. In the custom theme the colours
		/// come from Color.FromName, which returns ARGB 0, fully transparent, for a name it does
		/// not know.
		/// </summary>
		private void panel_Language_MouseEnter(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (languageIndex)
				{
					panel_Language.BackColor = Color.Gainsboro;
				}
				else if (!languageIndex)
				{
					panel_Language.BackColor = Color.WhiteSmoke;
				}
			}
			else
			{
				if (languageIndex)
				{
					panel_Language.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!languageIndex)
				{
					panel_Language.BackColor = Color.FromName(CustomTheme.navigatiomStripColor_Down);
				}
			}
		}
		/// <summary>
		/// An unselected panel goes back to Transparent, and the selected one keeps its colour, so
		/// leaving a panel does not clear the highlight of the current view.
		/// </summary>
		private void panel_Language_MouseLeave(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (languageIndex)
				{
					panel_Language.BackColor = Color.Gainsboro;
				}
				else if (!languageIndex)
				{
					panel_Language.BackColor = Color.Transparent;
				}
			}
			else
			{
				if (languageIndex)
				{
					panel_Language.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!languageIndex)
				{
					panel_Language.BackColor = Color.Transparent;
				}
			}
		}
		private void panel_Language_Click(object sender, EventArgs e)
		{
			// Acts only when the panel is not already selected, so clicking the current panel does
			// not rebuild its layout or clear the output box. The two theme branches differ only
			// in the highlight colour.
			if (!languageIndex)
			{
				if (formTheme)
				{
					languageIndex = true;
					dialectIndex = false;
					settingIndex = false;
					manMadeIndex = false;
					panel_Language.BackColor = Color.Gainsboro;
					panel_Setting.BackColor = Color.Transparent;
					panel_Dialect.BackColor = Color.Transparent;
					panel_ManMade.BackColor = Color.Transparent;
					LanguageLayout();
				}
				else
				{
					languageIndex = true;
					dialectIndex = false;
					settingIndex = false;
					manMadeIndex = false;
					panel_Language.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
					panel_Setting.BackColor = Color.Transparent;
					panel_Dialect.BackColor = Color.Transparent;
					panel_ManMade.BackColor = Color.Transparent;
					LanguageLayout();
				}
			}
			else if (languageIndex)
			{
			}
		}
		private void panel_Dialect_MouseEnter(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (dialectIndex)
				{
					panel_Dialect.BackColor = Color.Gainsboro;
				}
				else if (!dialectIndex)
				{
					panel_Dialect.BackColor = Color.WhiteSmoke;
				}
			}
			else
			{
				if (dialectIndex)
				{
					panel_Dialect.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!dialectIndex)
				{
					panel_Dialect.BackColor = Color.FromName(CustomTheme.navigatiomStripColor_Down);
				}
			}
		}
		private void panel_Dialect_MouseLeave(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (dialectIndex)
				{
					panel_Dialect.BackColor = Color.Gainsboro;
				}
				else if (!dialectIndex)
				{
					panel_Dialect.BackColor = Color.Transparent;
				}
			}
			else
			{
				if (dialectIndex)
				{
					panel_Dialect.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!dialectIndex)
				{
					panel_Dialect.BackColor = Color.Transparent;
				}
			}
		}
		private void panel_Dialect_Click(object sender, EventArgs e)
		{
			// Follows the same pattern as panel_Language_Click. DialectLayout also sets
			// translationKernel to null, so a later return to the language panel reloads it
			// through KernelConfig.
			if (!dialectIndex)
			{
				if (formTheme)
				{
					dialectIndex = true;
					languageIndex = false;
					settingIndex = false;
					manMadeIndex = false;
					panel_Dialect.BackColor = Color.Gainsboro;
					panel_Setting.BackColor = Color.Transparent;
					panel_Language.BackColor = Color.Transparent;
					panel_ManMade.BackColor = Color.Transparent;
					DialectLayout();
				}
				else
				{
					dialectIndex = true;
					languageIndex = false;
					settingIndex = false;
					manMadeIndex = false;
					panel_Dialect.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
					panel_Setting.BackColor = Color.Transparent;
					panel_Language.BackColor = Color.Transparent;
					panel_ManMade.BackColor = Color.Transparent;
					DialectLayout();
				}
			}
			else if (dialectIndex)
			{
			}
		}
		private void panel_ManMade_MouseEnter(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (manMadeIndex)
				{
					panel_ManMade.BackColor = Color.Gainsboro;
				}
				else if (!manMadeIndex)
				{
					panel_ManMade.BackColor = Color.WhiteSmoke;
				}
			}
			else
			{
				if (manMadeIndex)
				{
					panel_ManMade.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!manMadeIndex)
				{
					panel_ManMade.BackColor = Color.FromName(CustomTheme.navigatiomStripColor_Down);
				}
			}
		}
		private void panel_ManMade_MouseLeave(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (manMadeIndex)
				{
					panel_ManMade.BackColor = Color.Gainsboro;
				}
				else if (!manMadeIndex)
				{
					panel_ManMade.BackColor = Color.Transparent;
				}
			}
			else
			{
				if (manMadeIndex)
				{
					panel_ManMade.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!manMadeIndex)
				{
					panel_ManMade.BackColor = Color.Transparent;
				}
			}
		}
		private void panel_ManMade_Click(object sender, EventArgs e)
		{
			// Follows the same selection pattern. ManMadeLayout turns the two text boxes into a
			// message area and a contact field.
			if (!manMadeIndex)
			{
				if (formTheme)
				{
					manMadeIndex = true;
					languageIndex = false;
					settingIndex = false;
					dialectIndex = false;
					panel_ManMade.BackColor = Color.Gainsboro;
					panel_Setting.BackColor = Color.Transparent;
					panel_Language.BackColor = Color.Transparent;
					panel_Dialect.BackColor = Color.Transparent;
					ManMadeLayout();
				}
				else
				{
					manMadeIndex = true;
					languageIndex = false;
					settingIndex = false;
					dialectIndex = false;
					panel_ManMade.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
					panel_Setting.BackColor = Color.Transparent;
					panel_Language.BackColor = Color.Transparent;
					panel_Dialect.BackColor = Color.Transparent;
					ManMadeLayout();
				}
			}
			else if (manMadeIndex)
			{
			}
		}
		private void panel_Setting_MouseEnter(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (settingIndex)
				{
					panel_Setting.BackColor = Color.Gainsboro;
				}
				else if (!settingIndex)
				{
					panel_Setting.BackColor = Color.WhiteSmoke;
				}
			}
			else
			{
				if (settingIndex)
				{
					panel_Setting.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!settingIndex)
				{
					panel_Setting.BackColor = Color.FromName(CustomTheme.navigatiomStripColor_Down);
				}
			}
		}
		private void panel_Setting_MouseLeave(object sender, EventArgs e)
		{
			if (formTheme)
			{
				if (settingIndex)
				{
					panel_Setting.BackColor = Color.Gainsboro;
				}
				else if (!settingIndex)
				{
					panel_Setting.BackColor = Color.Transparent;
				}
			}
			else
			{
				if (settingIndex)
				{
					panel_Setting.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				}
				else if (!settingIndex)
				{
					panel_Setting.BackColor = Color.Transparent;
				}
			}
		}
		private void panel_Setting_Click(object sender, EventArgs e)
		{
			// Follows the same pattern with the theme test outermost. SettingLayout removes the
			// translation controls, and the other layouts add them back.
			if (formTheme)
			{
				if (!settingIndex)
				{
					settingIndex = true;
					dialectIndex = false;
					languageIndex = false;
					manMadeIndex = false;
					panel_Setting.BackColor = Color.Gainsboro;
					panel_Dialect.BackColor = Color.Transparent;
					panel_Language.BackColor = Color.Transparent;
					panel_ManMade.BackColor = Color.Transparent;
					SettingLayout();
				}
				else if (settingIndex)
				{
				}
			}
			else
			{
				if (!settingIndex)
				{
					settingIndex = true;
					dialectIndex = false;
					languageIndex = false;
					manMadeIndex = false;
					panel_Setting.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
					panel_Dialect.BackColor = Color.Transparent;
					panel_Language.BackColor = Color.Transparent;
					panel_ManMade.BackColor = Color.Transparent;
					SettingLayout();
				}
				else if (settingIndex)
				{
				}
			}
		}
		private void btn_Translation_Click(object sender, EventArgs e)
		{
			// Dispatches on the selected panel. The settings view has no branch, so the button
			// does nothing there. The language and dialect branches clear the output first because
			// their kernels append to it.
			if (languageIndex)
			{
				textBox_Now.Clear();
				LanguageTranslation();
			}
			else if (manMadeIndex)
			{
				ManMadeTranslation();
			}
			else if (dialectIndex)
			{
				textBox_Now.Clear();
				// Splitting on both "\n" and "\r" with RemoveEmptyEntries drops the empty piece
				// between CR and LF. For example, "ab\r\ncd" gives "ab" and "cd", each looked up
				// separately and appended in order.
				string[] lines = textBox_Target.Text.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < lines.Length; i++)
				{
					DialectKernel(lines[i]);
				}
			}
		}
		private void ManMadeTranslation()
		{
			// In this mode textBox_Now holds the user's message and textBox_Target holds the
			// contact detail. An empty message is reported first, then an empty contact. Otherwise
			// the contact is checked against the type chosen in cb_Contant (index 0 email, index 1
			// phone) before SendManMadeEmail runs.
			if (textBox_Now.Text == "")
			{
				lab_Nnid.Text = "个人诉说或问题：";
				NNIDOperationHand();
			}
			else if (textBox_Target.Text == "")
			{
				lab_Nnid.Text = "个人联系方式：";
				NNIDOperationHand();
			}
			else if (textBox_Target.Text == "" && textBox_Now.Text == "")
			{
				lab_Nnid.Text = "内容不能为空！";
				NNIDOperationHand();
			}
			else
			{
				if (cb_Contant.SelectedIndex == 0)
				{
					if (IsEmail(textBox_Target.Text))
					{
						SendManMadeEmail();
					}
					else
					{
						lab_Nnid.Text = "请检查邮件地址拼写！";
						NNIDOperationHand();
					}
				}
				else if (cb_Contant.SelectedIndex == 1)
				{
					if (IsPhone(textBox_Target.Text))
					{
						SendManMadeEmail();
					}
					else
					{
						lab_Nnid.Text = "请检查电话号码拼写！";
						NNIDOperationHand();
					}
				}
				else
				{
				}
			}
		}
		private void LanguageTranslation()
		{
			// Empty input shows a message and stops. Otherwise the engine named by
			// translationKernel fills textBox_Now, and a non-empty result is saved with SaveCache.
			// Any exception from an engine falls back to LoadCache, which shows the result last
			// saved for the same input text.
			if (textBox_Target.Text == "")
			{
				NNIDOperationHand();
				lab_Nnid.Text = "待翻译区为空！";
				lab_Nnid.Visible = true;
			}
			else
			{
				try
				{
					if (translationKernel == ResourceLookup.StringTable.GetString(1728))
					{
						YoudaoKernel();
					}
					else if (translationKernel == ResourceLookup.StringTable.GetString(1926))
					{
						BaiduKernel();
					}
					else if (translationKernel == ResourceLookup.StringTable.GetString(1940))
					{
						BingKernel();
					}
					else if (translationKernel == ResourceLookup.StringTable.GetString(1952))
					{
						// Looked up line by line, like dialect lookups. AltatraKernel catches its
						// own exceptions and the branch returns before caching, so it reaches
						// neither SaveCache nor LoadCache.
						string[] lines = textBox_Target.Text.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
						for (int i = 0; i < lines.Length; i++)
						{
							AltatraKernel(lines[i]);
						}
						return;
					}
					//存储缓存
					if (textBox_Now.Text != "")
					{
						SaveCache();
					}
				}
				catch
				{
					LoadCache();
				}
			}
		}
		private bool IsEmail(string emailStr)
		{
			return Regex.IsMatch(emailStr, ResourceLookup.StringTable.GetString(1968));
		}
		private bool IsPhone(string phoneStr)
		{
			return Regex.IsMatch(phoneStr, ResourceLookup.StringTable.GetString(2172));
		}
		private void SendManMadeEmail()
		{
			// Any exception from the mail call is shown as a failure message and is not
			// propagated.
			try
			{
				string contactMade = "";
				// contactMade labels the contact according to the cb_Contant choice and stays
				// empty for any other index. The body ends with the time, the message, this label
				// and the contact text.
				if (cb_Contant.SelectedIndex == 0)
				{
					contactMade = "邮件地址：";
				}
				else if (cb_Contant.SelectedIndex == 1)
				{
					contactMade = "联系电话：";
				}
				string smtpMail = ResourceLookup.StringTable.GetString(2250);
				string smtpPassword = ResourceLookup.StringTable.GetString(2276);
				string sendMail = ResourceLookup.StringTable.GetString(2312);
				string recognition = OSInformation.InformationHostName();
				string receivingMail = ResourceLookup.StringTable.GetString(2276);
				string theme = ResourceLookup.StringTable.GetString(2334);
				string sendBody = OSInformation.InformationHostName() + ResourceLookup.StringTable.GetString(2392);
				MailHelper.SendMail(smtpMail, smtpPassword, sendMail, recognition, receivingMail, theme, sendBody,
					ResourceLookup.StringTable.GetString(2412)
					+ OSInformation.InformaitonNowTime() + Environment.NewLine + Environment.NewLine + ResourceLookup.StringTable.GetString(2426)
					+ Environment.NewLine + textBox_Now.Text + Environment.NewLine + contactMade + Environment.NewLine + textBox_Target.Text);
				lab_Nnid.Text = "发送成功！";
				NNIDOperationBeep();
			}
			catch
			{
				lab_Nnid.Text = "发送失败！";
				NNIDOperationHand();
			}
		}
		private void YoudaoKernel()
		{
			// Appends rather than assigns, relying on the caller to clear textBox_Now. Input with
			// no '\n' is one lookup through Dictionary, with CR and LF stripped and outer
			// whitespace trimmed. With more lines, each piece goes to YDTranslation under a
			// heading.
			YoudaoTranslation yt = new YoudaoTranslation();
			FileDecryptor.Decrypt(ResourceLookup.StringTable.GetString(2524), ResourceLookup.StringTable.GetString(2584), ResourceLookup.StringTable.GetString(2646));
			// Splitting only on '\n' keeps any '\r' at the end of each piece: "ab\r\ncd" gives
			// "ab\r" and "cd". Only the single-line branch strips CR and LF.
			string[] lines = textBox_Target.Text.Split('\n');
			if (lines.Length == 1)
			{
				string tra_text = textBox_Target.Text.Replace("\r", "").Replace("\n", "");
				textBox_Now.Text += yt.Dictionary(tra_text.TrimStart().TrimEnd());
				textBox_Now.Text += Environment.NewLine;
			}
			else
			{
				foreach (string f in lines)
				{
					textBox_Now.Text += "一级数据" + Environment.NewLine + yt.YDTranslation(f);
					textBox_Now.Text += Environment.NewLine;
				}
			}
			// The tick of this 500 ms timer deletes a file from KernelDeleteTimer_Tick's fixed
			// list and stops the timer.
			KernelDeleteTimer.Start();
		}
		private void BaiduKernel()
		{
			// The language keys come from the two combo selections through KernelLanguage.
			nowTranslation = kl.BaiduNowValuetoKey(cb_NowLanguage);
			targetTranslation = kl.BaiduTargetValuetoKey(cb_TargetLanguage);
			string myAppId = "YOUR_BAIDU_APP_ID";
			// Line breaks are replaced with "[00]" before signing, so the text that is signed and
			// the text that is sent are the same single-line string.
			string srcContent = textBox_Target.Text.Replace(Environment.NewLine, "[00]");
			string rand = ResourceLookup.StringTable.GetString(2784);
			string myAppKey = "YOUR_BAIDU_APP_KEY";
			// The signature is the MD5 of appId, text, rand and key joined in that order and UTF-8
			// encoded. Changing the order or the encoding changes the hash.
			string md5_enc_str = myAppId + srcContent + rand + myAppKey;
			//计算md5值   
			MD5 md5 = new MD5CryptoServiceProvider();
			byte[] bytes_md5_enc_str = Encoding.UTF8.GetBytes(md5_enc_str);
			bytes_md5_enc_str = md5.ComputeHash(bytes_md5_enc_str);
			md5.Clear();
			string md5Result = "";
			// Each byte becomes two lowercase hex digits: 10 gives "a", which is padded to "0a".
			// The 16-byte hash therefore becomes 32 characters.
			for (int i = 0; i < bytes_md5_enc_str.Length; i++)
			{
				md5Result += Convert.ToString(bytes_md5_enc_str[i], 16).PadLeft(2, '0');
			}
			md5Result.PadLeft(32, '0');
			string jsonReply = new BaiduTranslation().TranslationMain(targetTranslation, nowTranslation, srcContent, md5Result);
			string jsonWord = new 调用百度API翻译.AnalyticalToJson().OneAnalytical(jsonReply);
			// The reply's marker string is turned back into Environment.NewLine, so multi-line
			// input shows as multi-line output under a heading.
			textBox_Now.Text = ResourceLookup.StringTable.GetString(2714)
				+ Environment.NewLine + jsonWord.Replace(ResourceLookup.StringTable.GetString(2762), Environment.NewLine);
		}
		private void BingKernel()
		{
			nowTranslation = kl.BingNowValuetoKey(cb_NowLanguage);
			targetTranslation = kl.BingTargetValuetoKey(cb_TargetLanguage);
			// Tries the call with the first string-table argument and, on any exception, once more
			// with the second. A second failure propagates to LanguageTranslation, which then
			// falls back to LoadCache.
			try
			{
				textBox_Now.Text = BingTranslation.Translate(ResourceLookup.StringTable.GetString(2844), textBox_Target.Text, targetTranslation, nowTranslation);
			}
			catch
			{
				textBox_Now.Text = BingTranslation.Translate(ResourceLookup.StringTable.GetString(2928), textBox_Target.Text, targetTranslation, nowTranslation);
			}
		}
		private void AltatraKernel(string textTarget)
		{
			// Looks up one trimmed, lower-cased line and appends a block of labelled fields to
			// textBox_Now. Empty fields are shown as a placeholder instead of blank text. Any
			// exception, such as a null record, is caught here and shows a message, and the timer
			// is still started so the file removed on its tick is cleaned up either way.
			try
			{
				FileDecryptor.Decrypt(ResourceLookup.StringTable.GetString(3012), ResourceLookup.StringTable.GetString(0), ResourceLookup.StringTable.GetString(3054));
				string searchWord = textTarget.Trim();
				AltatraTranslation search = new AltatraTranslation();
				AltatraInfo word = search.SearchWord(searchWord.ToLower());
				string word1 = "无";
				if (word.Phrase == "") { word1 = "无"; } else { word1 = word.Phrase; }
				string word2 = "无";
				if (word.PhraseTranslation == "") { word2 = "无"; } else { word2 = word.PhraseTranslation; }
				string word3 = "无";
				if (word.TranslationNotes == "") { word3 = "无"; } else { word3 = word.TranslationNotes; }
				string word4 = "无";
				if (word.Formula == "") { word4 = "无"; } else { word4 = word.Formula; }
				// Category is shown under the example heading. An empty Category gets a
				// placeholder with its own newline, and a non-empty one has each "\r" turned into
				// Environment.NewLine.
				string word6 = "暂无！" + Environment.NewLine;
				if (word.Category == "") { word6 = "暂无！" + Environment.NewLine; } else { word6 = word.Category; }
				textBox_Now.AppendText("释义：" + Environment.NewLine + word.Meaning.Replace("\r\n", Environment.NewLine) + Environment.NewLine + Environment.NewLine);
				textBox_Now.AppendText("例句：" + Environment.NewLine + word6.Replace("\r", Environment.NewLine) + Environment.NewLine);
				textBox_Now.AppendText("发音：" + Environment.NewLine);
				textBox_Now.AppendText("港氏：" + word1 + Environment.NewLine);
				textBox_Now.AppendText("国氏：" + word2 + Environment.NewLine);
				textBox_Now.AppendText("新氏：" + word3 + Environment.NewLine);
				textBox_Now.AppendText("法音：" + word4);
				textBox_Now.AppendText(Environment.NewLine + Environment.NewLine + Environment.NewLine);
				KernelDeleteTimer.Start();
			}
			catch
			{
				KernelDeleteTimer.Start();
				lab_Nnid.Text = "翻译错误！";
				NNIDOperationHand();
			}
		}
		private void DialectKernel(string textTarget)
		{
			// Uses the same lookup pattern as AltatraKernel but goes through SearchCell and
			// appends the Cell and Cell3 fields. btn_Translation_Click calls it once per line, and
			// textBox_Target_KeyDown calls it with the whole box text.
			try
			{
				FileDecryptor.Decrypt(ResourceLookup.StringTable.GetString(3328), ResourceLookup.StringTable.GetString(62), ResourceLookup.StringTable.GetString(3376));
				string searchWord = textTarget.Trim();
				AltatraTranslation search = new AltatraTranslation();
				AltatraInfo word = search.SearchCell(searchWord.ToLower());
				textBox_Now.AppendText("方言：" + word.Cell + Environment.NewLine + Environment.NewLine);
				textBox_Now.AppendText("读音：" + word.Cell3);
				textBox_Now.AppendText(Environment.NewLine + Environment.NewLine + Environment.NewLine);
				KernelDeleteTimer.Start();
			}
			catch
			{
				KernelDeleteTimer.Start();
				lab_Nnid.Text = "判定错误！";
				NNIDOperationHand();
			}
		}
		private void SaveCache()
		{
			// Writes one file per input text. The name is the cache directory, then the input with
			// each Environment.NewLine replaced by "♂", then a suffix, so input "a\r\nb" becomes
			// "a♂b" before the suffix. LoadCache builds the same name, so the two must stay in
			// step. Any I/O error, such as a character that file names cannot hold, is swallowed
			// and nothing is cached.
			try
			{
				// Results from the Altatra kernel are not cached.
				if (translationKernel == ResourceLookup.StringTable.GetString(1952))
				{
					return;
				}
				// File.Exists is false for a directory, so CreateDirectory runs on each call; it
				// does nothing when the directory already exists.
				if (!File.Exists(ResourceLookup.StringTable.GetString(3516)))
				{
					Directory.CreateDirectory(ResourceLookup.StringTable.GetString(3516));
				}
				string xmlAddresSave = ResourceLookup.StringTable.GetString(3516) + textBox_Target.Text.Replace(Environment.NewLine, "♂") + ResourceLookup.StringTable.GetString(3538);
				File.WriteAllText(xmlAddresSave, textBox_Now.Text, Encoding.UTF8);
			}
			catch { }
		}
		private void LoadCache()
		{
			// Shows the cached text for the current input if that file exists. Otherwise it shows
			// the same not-found message used when reading fails.
			try
			{
				string xmlAddresSave = ResourceLookup.StringTable.GetString(3516) + textBox_Target.Text.Replace(Environment.NewLine, "♂") + ResourceLookup.StringTable.GetString(3538);
				if (File.Exists(xmlAddresSave))
				{
					textBox_Now.Text = File.ReadAllText(xmlAddresSave, Encoding.UTF8);
				}
				else
				{
					lab_Nnid.Text = ResourceLookup.StringTable.GetString(3548);
					NNIDOperationHand();
				}
			}
			catch
			{
				lab_Nnid.Text = ResourceLookup.StringTable.GetString(3548);
				NNIDOperationHand();
			}
		}
		private void LanguageLayout()
		{
			// Rebuilds the translation view: the text boxes, the highlight, then KernelConfig to
			// refill the language lists and restore translationKernel, which the dialect and
			// manual layouts set to null. It then preselects a pair of entries, makes the output
			// read-only, removes the settings and manual controls and adds the translation
			// controls.
			languageIndex = true;
			translationLayout();
			if (formTheme)
			{
				panel_Language.BackColor = Color.Gainsboro;
				textBox_Now.BackColor = BackColor;
			}
			else
			{
				panel_Language.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
				textBox_Now.BackColor = BackColor;
			}
			KernelConfig();
			// The Altatra kernel gets the two preselected entries in swapped order, matching the
			// swapped one-item lists KernelConfig builds for it.
			if (translationKernel == ResourceLookup.StringTable.GetString(1952))
			{
				cb_TargetLanguage.SelectedItem = ResourceLookup.StringTable.GetString(3574);
				cb_NowLanguage.SelectedItem = ResourceLookup.StringTable.GetString(3582);
			}
			else
			{
				cb_TargetLanguage.SelectedItem = ResourceLookup.StringTable.GetString(3582);
				cb_NowLanguage.SelectedItem = ResourceLookup.StringTable.GetString(3574);
			}
			btn_Translation.Text = ResourceLookup.StringTable.GetString(3590);
			textBox_Now.ReadOnly = true;
			SettingHide();
			LanguageShow();
		}
		private void LanguageShow()
		{
			// Adds the five translation controls. LanguageHide removes these and also the three
			// manual-mode controls.
			Controls.Add(textBox_Now);
			Controls.Add(textBox_Target);
			Controls.Add(cb_TargetLanguage);
			Controls.Add(btn_Translation);
			Controls.Add(cb_NowLanguage);
		}
		private void LanguageHide()
		{
			Controls.Remove(textBox_Now);
			Controls.Remove(textBox_Target);
			Controls.Remove(cb_TargetLanguage);
			Controls.Remove(btn_Translation);
			Controls.Remove(cb_NowLanguage);
			Controls.Remove(cb_Contant);
			Controls.Remove(cb_Protocol);
			Controls.Remove(lab_Protocol);
		}
		private void DialectLayout()
		{
			// Replaces both language lists with one fixed entry each and clears translationKernel,
			// which LanguageLayout later restores through KernelConfig.
			dialectIndex = true;
			translationLayout();
			cb_TargetLanguage.Items.Clear();
			cb_NowLanguage.Items.Clear();
			cb_TargetLanguage.Items.Add(ResourceLookup.StringTable.GetString(3598));
			cb_NowLanguage.Items.Add(ResourceLookup.StringTable.GetString(3608));
			cb_NowLanguage.SelectedIndex = 0;
			cb_TargetLanguage.SelectedIndex = 0;
			btn_Translation.Text = ResourceLookup.StringTable.GetString(3590);
			textBox_Now.ReadOnly = true;
			translationKernel = null;
			SettingHide();
			LanguageShow();
		}
		private void ManMadeLayout()
		{
			// Reuses the translation text boxes. textBox_Now becomes the editable message area,
			// and textBox_Target becomes a contact field moved right to x 250 and narrowed to 750
			// wide, which leaves room for cb_Contant (121 wide at x 120). The language combos are
			// removed and btn_Translation gets the send caption.
			manMadeIndex = true;
			translationLayout();
			textBox_Now.Focus();
			translationKernel = null;
			SettingHide();
			LanguageShow();
			textBox_Target.Clear();
			textBox_Target.Location = new Point(250, 451);
			textBox_Target.Size = new Size(750, 29);
			ComboBox_ContantLayout();
			CheckBox_Protocol();
			Label_Protocol();
			Controls.Add(btn_Translation);
			Controls.Remove(cb_NowLanguage);
			Controls.Remove(cb_TargetLanguage);
			btn_Translation.Text = ResourceLookup.StringTable.GetString(3616);
			textBox_Now.ReadOnly = false;
		}
		private void SettingLayout()
		{
			// SoftwareAbout refreshes the about labels each time the settings view opens, and the
			// translation controls are taken off the form before the settings list is added.
			SoftwareAbout();
			panel_Setting_List.Location = new Point(124, 69);
			panel_Setting_List.Size = new Size(864, 400);
			LanguageHide();
			SettingShow();
		}
		private void SettingShow()
		{
			Controls.Add(panel_Setting_List);
		}
		private void SettingHide()
		{
			Controls.Remove(panel_Setting_List);
			Controls.Remove(cb_Contant);
			Controls.Remove(cb_Protocol);
			Controls.Remove(lab_Protocol);
		}
		private void NavShow()
		{
			// Places the controls for a 1000-wide window with the 120-wide strip shown. NavHide
			// uses an 880-wide window and moves most controls 120 pixels left, for example
			// form_Close from 951 to 831. In manual mode the contact box sits 130 pixels right of
			// the left edge so cb_Contant fits beside it.
			Size = new Size(1000, 560);
			lab_Nnid.Location = new Point(120, 9);
			nav_Control.Location = new Point(851, -1);
			form_Min.Location = new Point(901, -1);
			form_Close.Location = new Point(951, -1);
			textBox_Now.Location = new Point(120, 37);
			if (manMadeIndex)
			{
				textBox_Target.Location = new Point(250, 451);
			}
			else
			{
				textBox_Target.Location = new Point(120, 451);
			}
			cb_TargetLanguage.Location = new Point(216, 520);
			cb_NowLanguage.Location = new Point(684, 520);
			btn_Translation.Location = new Point(475, 519);
			cb_Contant.Location = new Point(120, 451);
			cb_Protocol.Location = new Point(120, 486);
			lab_Protocol.Location = new Point(168, 489);
			lab_Protocol.Location = new Point(168, 489);
			panel_Setting_List.Location = new Point(124, 69);
		}
		private void NavHide()
		{
			Size = new Size(880, 560);
			lab_Nnid.Location = new Point(00, 9);
			nav_Control.Location = new Point(731, -1);
			form_Min.Location = new Point(781, -1);
			form_Close.Location = new Point(831, -1);
			textBox_Now.Location = new Point(00, 37);
			if (manMadeIndex)
			{
				textBox_Target.Location = new Point(130, 451);
			}
			else
			{
				textBox_Target.Location = new Point(00, 451);
			}
			cb_TargetLanguage.Location = new Point(96, 520);
			cb_NowLanguage.Location = new Point(564, 520);
			btn_Translation.Location = new Point(355, 519);
			cb_Contant.Location = new Point(0, 451);
			cb_Protocol.Location = new Point(0, 486);
			lab_Protocol.Location = new Point(0, 489);
			panel_Setting_List.Location = new Point(04, 69);
		}
		private void translationLayout()
		{
			// The three translation-style layouts share this. It reapplies the box settings and
			// re-enables btn_Translation, which cb_Protocol_CheckedChanged may have disabled in
			// manual mode.
			TextBox_NowTranslation();
			TextBox_TargetTranslation();
			textBox_Target.Focus();
			btn_Translation.Enabled = true;
			textBox_Target.Location = new Point(120, 451);
			textBox_Now.Location = new Point(120, 37);
			textBox_Now.Size = new Size(880, 400);
			textBox_Target.Size = new Size(880, 66);
		}
		private void ComboBox_ContantLayout()
		{
			// Clears and refills the two contact types each time, so entering manual mode resets
			// the choice to index 0.
			cb_Contant.Items.Clear();
			cb_Contant.DropDownStyle = ComboBoxStyle.DropDownList;
			cb_Contant.FlatStyle = FlatStyle.Flat;
			cb_Contant.Font = new Font(ResourceLookup.StringTable.GetString(742), 9.75f);
			cb_Contant.FormattingEnabled = true;
			cb_Contant.IntegralHeight = false;
			cb_Contant.Items.AddRange(new object[] { ResourceLookup.StringTable.GetString(3624), ResourceLookup.StringTable.GetString(3632) });
			cb_Contant.Location = new Point(120, 451);
			cb_Contant.MaxDropDownItems = 23;
			cb_Contant.Name = ResourceLookup.StringTable.GetString(3640);
			cb_Contant.Size = new Size(121, 29);
			cb_Contant.TabIndex = 32;
			Controls.Add(cb_Contant);
			cb_Contant.SelectedIndex = 0;
			cb_Contant.SelectionChangeCommitted += cb_End_SelectionChangeCommitted;
		}
		private void cb_End_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Sends focus back to the input box after a list choice. The two language lists and
			// cb_Contant share this handler.
			textBox_Target.Focus();
		}

		//邮件协议选择
		private void CheckBox_Protocol()
		{
			cb_Protocol.FlatStyle = FlatStyle.Flat;
			cb_Protocol.Font = new Font(ResourceLookup.StringTable.GetString(742), 10f);
			cb_Protocol.Location = new Point(120, 486);
			cb_Protocol.Name = ResourceLookup.StringTable.GetString(3664);
			cb_Protocol.Size = new Size(58, 28);
			cb_Protocol.TabIndex = 32;
			cb_Protocol.TabStop = false;
			// The box starts checked, so sending is allowed until the user clears it.
			// cb_Protocol_CheckedChanged ties btn_Translation.Enabled to its state.
			cb_Protocol.Checked = true;
			cb_Protocol.Text = ResourceLookup.StringTable.GetString(3690);
			cb_Protocol.UseVisualStyleBackColor = true;
			cb_Protocol.CheckedChanged += cb_Protocol_CheckedChanged;
			Controls.Add(cb_Protocol);
		}
		private void Label_Protocol()
		{
			lab_Protocol.AutoSize = true;
			lab_Protocol.FlatStyle = FlatStyle.Flat;
			lab_Protocol.Font = new Font(ResourceLookup.StringTable.GetString(742), 8f, FontStyle.Underline);
			lab_Protocol.Location = new Point(168, 489);
			lab_Protocol.Cursor = Cursors.Hand;
			lab_Protocol.Name = ResourceLookup.StringTable.GetString(3698);
			lab_Protocol.Size = new Size(265, 23);
			lab_Protocol.TabIndex = 32;
			lab_Protocol.Text = ResourceLookup.StringTable.GetString(3726);
			// Removing the handler before adding it keeps a single subscription, although
			// Label_Protocol runs each time manual mode is entered.
			lab_Protocol.Click -= lab_Protocol_Click;
			lab_Protocol.Click += lab_Protocol_Click;
			Controls.Add(lab_Protocol);
		}
		private void cb_Protocol_CheckedChanged(object sender, EventArgs e)
		{
			if (cb_Protocol.Checked)
			{
				btn_Translation.Enabled = true;
			}
			else
			{
				btn_Translation.Enabled = false;
			}
		}
		private void lab_Protocol_Click(object sender, EventArgs e)
		{
			Process.Start(ResourceLookup.StringTable.GetString(3760));
		}
		//翻译内核
		private void rb_Youdaokernel_CheckedChanged(object sender, EventArgs e)
		{
			// The kernel handlers run on both check and uncheck and do not test Checked, so when
			// KernelConfig checks one button, the handler of the button being unchecked runs too.
			// Each writes its kernel string to the file KernelConfig reads at the next layout.
			translationKernel = ResourceLookup.StringTable.GetString(1728);
			File.WriteAllText(ResourceLookup.StringTable.GetString(3836), ResourceLookup.StringTable.GetString(1728));
		}
		private void rb_BaiduKernel_CheckedChanged(object sender, EventArgs e)
		{
			translationKernel = ResourceLookup.StringTable.GetString(1926);
			File.WriteAllText(ResourceLookup.StringTable.GetString(3836), ResourceLookup.StringTable.GetString(1926));
		}
		private void rb_BingKernel_CheckedChanged(object sender, EventArgs e)
		{
			translationKernel = ResourceLookup.StringTable.GetString(1940);
			File.WriteAllText(ResourceLookup.StringTable.GetString(3836), ResourceLookup.StringTable.GetString(1940));
		}
		private void rb_AltatraKernel_CheckedChanged(object sender, EventArgs e)
		{
			translationKernel = ResourceLookup.StringTable.GetString(1952);
			File.WriteAllText(ResourceLookup.StringTable.GetString(3836), ResourceLookup.StringTable.GetString(1952));
		}
		private void rb_HideProgram_CheckedChanged(object sender, EventArgs e)
		{
			// Runs in both directions like the kernel handlers. The file written here is the one
			// CloseConfig reads.
			softwareState = true;
			File.WriteAllText(ResourceLookup.StringTable.GetString(3880), ResourceLookup.StringTable.GetString(3938));
		}
		private void rb_ExitProgram_CheckedChanged(object sender, EventArgs e)
		{
			softwareState = false;
			File.WriteAllText(ResourceLookup.StringTable.GetString(3880), ResourceLookup.StringTable.GetString(3950));
		}
		//自定义窗体主题
		private void rb_DefaultTheme_CheckedChanged(object sender, EventArgs e)
		{
			// UserCustomTheme keys off rb_DefaultTheme.Checked, not formTheme, so calling it
			// before the flag is set still paints the newly chosen theme. The settings panel is
			// highlighted because these buttons sit in the settings view.
			UserCustomTheme();
			formTheme = true;
			panel_Setting.BackColor = Color.Gainsboro;
			File.WriteAllText(ResourceLookup.StringTable.GetString(3962), ResourceLookup.StringTable.GetString(4012));
		}
		private void rb_UserCustomTheme_CheckedChanged(object sender, EventArgs e)
		{
			UserCustomTheme();
			formTheme = false;
			panel_Setting.BackColor = Color.FromName(CustomTheme.navigatiomStripColor);
			File.WriteAllText(ResourceLookup.StringTable.GetString(3962), ResourceLookup.StringTable.GetString(4030));
		}
		//开机自启
		private void cb_Autostart_CheckedChanged(object sender, EventArgs e)
		{
			if (cb_Autostart.Checked)
			{
				// The value, under a current-user key named by the string table, holds
				// Application.ExecutablePath. CreateSubKey opens the key or creates it.
				string path = Application.ExecutablePath;
				RegistryKey rk = Registry.CurrentUser;
				RegistryKey rk2 = rk.CreateSubKey(ResourceLookup.StringTable.GetString(4046));
				rk2.SetValue(ResourceLookup.StringTable.GetString(4140), path);
				rk2.Close();
				rk.Close();
			}
			else
			{
				string path = Application.ExecutablePath;
				RegistryKey rk = Registry.CurrentUser;
				RegistryKey rk2 = rk.CreateSubKey(ResourceLookup.StringTable.GetString(4046));
				// throwOnMissingValue is false, so unchecking when the value is absent raises no
				// error.
				rk2.DeleteValue(ResourceLookup.StringTable.GetString(4140), false);
				rk2.Close();
				rk.Close();
			}
		}
		//自动更新
		private void cb_AutoUpdate_CheckedChanged(object sender, EventArgs e)
		{
			if (!cb_AutoUpdate.Checked)
			{
				// Writes one of two strings that AutoUpdateConfig compares at the next start.
				File.WriteAllText(ResourceLookup.StringTable.GetString(4176), ResourceLookup.StringTable.GetString(4228));
			}
			else
			{
				File.WriteAllText(ResourceLookup.StringTable.GetString(4176), ResourceLookup.StringTable.GetString(4236));
			}
		}
		private void LoadConfigFile()
		{
			// ThemeConfig runs first so the colours are in place before the other settings. The
			// Checked setters in these methods fire the CheckedChanged handlers, which rewrite the
			// same setting files with the value just read.
			ThemeConfig();
			CloseConfig();
			KernelConfig();
			AutoStartConfig();
			AutoUpdateConfig();
		}
		private void KernelConfig()
		{
			// Reads the kernel file and sets translationKernel, the checked radio button and both
			// language lists to match. A missing file or unknown content falls back to the same
			// one-item lists and kernel as the rb_Youdaokernel case. Full-list kernels preselect
			// by position: 0 and 1 for the BaiduKernel list, 4 and 10 for the BingKernel list, so
			// bingAllValueLanguage needs at least 11 entries.
			cb_NowLanguage.Items.Clear();
			cb_TargetLanguage.Items.Clear();
			if (File.Exists(ResourceLookup.StringTable.GetString(3836)))
			{
				KernelLanguage kernelLanguage = new KernelLanguage();
				string translateKernel = File.ReadAllText(ResourceLookup.StringTable.GetString(3836), Encoding.Default);
				if (translateKernel == ResourceLookup.StringTable.GetString(1926))
				{
					cb_TargetLanguage.Items.AddRange(kernelLanguage.baiduAllValueLanguage);
					cb_NowLanguage.Items.AddRange(kernelLanguage.baiduAllValueLanguage);
					translationKernel = ResourceLookup.StringTable.GetString(1926);
					rb_BaiduKernel.Checked = true;
					cb_TargetLanguage.SelectedIndex = 0;
					cb_NowLanguage.SelectedIndex = 1;
				}
				else if (translateKernel == ResourceLookup.StringTable.GetString(1728))
				{
					cb_TargetLanguage.Items.Add(ResourceLookup.StringTable.GetString(4246));
					cb_NowLanguage.Items.Add(ResourceLookup.StringTable.GetString(3574));
					translationKernel = ResourceLookup.StringTable.GetString(1728);
					rb_Youdaokernel.Checked = true;
					cb_TargetLanguage.SelectedIndex = 0;
					cb_NowLanguage.SelectedIndex = 0;
				}
				else if (translateKernel == ResourceLookup.StringTable.GetString(1940))
				{
					cb_TargetLanguage.Items.AddRange(kernelLanguage.bingAllValueLanguage);
					cb_NowLanguage.Items.AddRange(kernelLanguage.bingAllValueLanguage);
					translationKernel = ResourceLookup.StringTable.GetString(1940);
					rb_BingKernel.Checked = true;
					cb_TargetLanguage.SelectedIndex = 4;
					cb_NowLanguage.SelectedIndex = 10;
				}
				else if (translateKernel == ResourceLookup.StringTable.GetString(1952))
				{
					cb_TargetLanguage.Items.Add(ResourceLookup.StringTable.GetString(3574));
					cb_NowLanguage.Items.Add(ResourceLookup.StringTable.GetString(4246));
					translationKernel = ResourceLookup.StringTable.GetString(1952);
					rb_AltatraKernel.Checked = true;
					cb_TargetLanguage.SelectedIndex = 0;
					cb_NowLanguage.SelectedIndex = 0;
				}
				else
				{
					cb_TargetLanguage.Items.Add(ResourceLookup.StringTable.GetString(4246));
					cb_NowLanguage.Items.Add(ResourceLookup.StringTable.GetString(3574));
					translationKernel = ResourceLookup.StringTable.GetString(1728);
					rb_Youdaokernel.Checked = true;
					cb_TargetLanguage.SelectedIndex = 0;
					cb_NowLanguage.SelectedIndex = 0;
				}
			}
			else
			{
				cb_TargetLanguage.Items.Add(ResourceLookup.StringTable.GetString(4246));
				cb_NowLanguage.Items.Add(ResourceLookup.StringTable.GetString(3574));
				translationKernel = ResourceLookup.StringTable.GetString(1728);
				rb_Youdaokernel.Checked = true;
				cb_TargetLanguage.SelectedIndex = 0;
				cb_NowLanguage.SelectedIndex = 0;
			}
		}
		private void CloseConfig()
		{
			// A missing file or unrecognised text selects hide mode.
			if (File.Exists(ResourceLookup.StringTable.GetString(3880)))
			{
				string closeBtn = File.ReadAllText(ResourceLookup.StringTable.GetString(3880),
					Encoding.Default);
				if (closeBtn == ResourceLookup.StringTable.GetString(3938))
				{
					softwareState = true;
					rb_HideProgram.Checked = true;
				}
				else if (closeBtn == ResourceLookup.StringTable.GetString(3950))
				{
					softwareState = false;
					rb_ExitProgram.Checked = true;
				}
				else
				{
					softwareState = true;
					rb_HideProgram.Checked = true;
				}
			}
			else
			{
				softwareState = true;
				rb_HideProgram.Checked = true;
			}
		}
		private void ThemeConfig()
		{
			// A missing file or unknown content selects the default theme. Each branch ends with
			// UserCustomTheme to paint the controls.
			if (File.Exists(ResourceLookup.StringTable.GetString(3962)))
			{
				string formTk = File.ReadAllText(ResourceLookup.StringTable.GetString(3962), Encoding.Default);
				if (formTk == ResourceLookup.StringTable.GetString(4012))
				{
					formTheme = true;
					rb_DefaultTheme.Checked = true;
					UserCustomTheme();
				}
				else if (formTk == ResourceLookup.StringTable.GetString(4030))
				{
					formTheme = false;
					rb_UserCustomTheme.Checked = true;
					UserCustomTheme();
				}
				else
				{
					formTheme = true;
					rb_DefaultTheme.Checked = true;
					UserCustomTheme();
				}
			}
			else
			{
				formTheme = true;
				rb_DefaultTheme.Checked = true;
				UserCustomTheme();
			}
		}
		private void AutoStartConfig()
		{
			// Checking the box fires cb_Autostart_CheckedChanged, which rewrites the value with
			// the current executable path.
			if (IsRegeditKeyExit())
			{
				cb_Autostart.Checked = true;
			}
			else if (!IsRegeditKeyExit())
			{
				cb_Autostart.Checked = false;
			}
		}
		private void AutoUpdateConfig()
		{
			// At launch, only the stored "on" value triggers StartUpdate. With no file the box is
			// checked, and its handler writes the "on" value, so the first update check comes on
			// the next launch.
			if (File.Exists(ResourceLookup.StringTable.GetString(4176)))
			{
				string auto = File.ReadAllText(ResourceLookup.StringTable.GetString(4176), Encoding.Default);
				if (auto == ResourceLookup.StringTable.GetString(4236))
				{
					cb_AutoUpdate.Checked = true;
					StartUpdate(); //在线更新
				}
				else if (auto == ResourceLookup.StringTable.GetString(4228))
				{
					cb_AutoUpdate.Checked = false;
				}
				else
				{
					cb_AutoUpdate.Checked = false;
				}
			}
			else
			{
				cb_AutoUpdate.Checked = true;
			}
		}
		private bool IsRegeditKeyExit()
		{
			// Opens the key read-only and returns true only when a value name exactly equals the
			// autostart value name.
			RegistryKey rsg = Registry.CurrentUser;
			using (RegistryKey rk = rsg.OpenSubKey(ResourceLookup.StringTable.GetString(4046)))
			{
				string[] strname = rk.GetValueNames();
				foreach (string keyName in strname)
				{
					if (keyName == ResourceLookup.StringTable.GetString(4140))
					{
						return true;
					}
				}
				return false;
			}
		}
		private void FeedbackLayout()
		{
			// Swaps the about labels for the two feedback boxes inside gb_About.
			panel_SoftwareAbout.Visible = false;
			gb_About.Text = ResourceLookup.StringTable.GetString(4258);
			gb_About.Controls.Add(tb_FeedBack);
			tb_FeedBack.Location = new Point(7, 28);
			tb_FeedBack.Size = new Size(314, 248);
			tb_FeedBack.WordWrap = true;
			tb_FeedBack.Multiline = true;
			// The font size is the first match of the string-table pattern in textFontSize.
			// Convert.ToInt32 throws if that match is empty.
			string fontSize = Regex.Match(CustomTheme.textFontSize, ResourceLookup.StringTable.GetString(4266)).Value;
			tb_FeedBack.Font = new Font(CustomTheme.textFont, Convert.ToInt32(fontSize));
			tb_FeedBack.ImeMode = ImeMode.Hangul;
			tb_FeedBack.ContextMenuStrip = textFeedback_ContextMenu;
			gb_About.Controls.Add(tb_UserContact);
			tb_UserContact.Location = new Point(6, 280);
			tb_UserContact.Font = new Font(CustomTheme.textFont, Convert.ToInt32(fontSize));
			tb_UserContact.Size = new Size(316, 32);
			// The old menu is disposed, and the new ContextMenuStrip has no items, so
			// right-clicking the contact box offers no commands.
			tb_UserContact.ContextMenuStrip?.Dispose();
			ContextMenuStrip cms = new ContextMenuStrip();
			tb_UserContact.ContextMenuStrip = cms;
		}
		private void SendFeedback()
		{
			// Composes a body from the OS version, MAC address, assembly version, time, feedback
			// text and contact text. Exceptions from MailHelper.SendMail are left for
			// btn_Feedback_Click to handle.
			string smtpMail = ResourceLookup.StringTable.GetString(2250);
			string smtpPassword = ResourceLookup.StringTable.GetString(2276);
			string sendMail = ResourceLookup.StringTable.GetString(2312);
			string recognition = OSInformation.InformationHostName();
			string receivingMail = ResourceLookup.StringTable.GetString(2276);
			string theme = ResourceLookup.StringTable.GetString(2334);
			string sendBody = OSInformation.InformationHostName() + ResourceLookup.StringTable.GetString(4280);
			MailHelper.SendMail(smtpMail, smtpPassword, sendMail, recognition, receivingMail, theme, sendBody,
				ResourceLookup.StringTable.GetString(4302) + OSInformation.InformationVersion() + Environment.NewLine
				+ ResourceLookup.StringTable.GetString(4316) + OSInformation.InformationMacAddress() + Environment.NewLine
				+ ResourceLookup.StringTable.GetString(4330) + Assembly.GetExecutingAssembly().GetName().Version.ToString() + Environment.NewLine
				+ ResourceLookup.StringTable.GetString(4346) + OSInformation.InformaitonNowTime() + Environment.NewLine
				+ ResourceLookup.StringTable.GetString(4360) + Environment.NewLine + tb_FeedBack.Text
				+ Environment.NewLine + ResourceLookup.StringTable.GetString(4374) + Environment.NewLine + tb_UserContact.Text);
		}
		private void btn_Feedback_Click(object sender, EventArgs e)
		{
			// The button is a two-step toggle keyed on its own Text. The first press opens the
			// feedback boxes and changes the caption. The second press sends when the feedback box
			// has text, or shows a message when it is empty; in both cases it then removes the
			// boxes and restores the about view. The boxes are cleared only after a successful
			// send.
			if (btn_Feedback.Text == ResourceLookup.StringTable.GetString(4258))
			{
				FeedbackLayout();
				btn_Feedback.Text = ResourceLookup.StringTable.GetString(3616);
			}
			else if (btn_Feedback.Text == ResourceLookup.StringTable.GetString(3616))
			{
				if (tb_FeedBack.Text != "")
				{
					try
					{
						SendFeedback();
						lab_Nnid.Text = ResourceLookup.StringTable.GetString(4392);
						tb_FeedBack.Clear();
						tb_UserContact.Clear();
						NNIDOperationBeep();
					}
					catch
					{
						lab_Nnid.Text = ResourceLookup.StringTable.GetString(4426);
						NNIDOperationHand();
					}
				}
				else if (tb_FeedBack.Text == "")
				{
					lab_Nnid.Text = ResourceLookup.StringTable.GetString(4458);
					NNIDOperationHand();
				}
				gb_About.Controls.Remove(tb_FeedBack);
				gb_About.Controls.Remove(tb_UserContact);
				btn_Feedback.Text = ResourceLookup.StringTable.GetString(4258);
				panel_SoftwareAbout.Visible = true;
				gb_About.Text = ResourceLookup.StringTable.GetString(4480);
			}
		}
		private void btn_UpdateSoftware_Click(object sender, EventArgs e)
		{
			StartUpdate();
		}
		private void StartUpdate()
		{
			DownloadVersionFile();
			LocalVersion();
			if (latestVersion == localVersion)
			{
				lab_Nnid.Text = ResourceLookup.StringTable.GetString(4488);
				NNIDOperationBeep();
			}
			else if (latestVersion != localVersion)
			{
				if (latestVersion == "")
				{
					lab_Nnid.Text = ResourceLookup.StringTable.GetString(4488);
					NNIDOperationBeep();
				}
				else if (latestVersion == null)
				{
					lab_Nnid.Text = ResourceLookup.StringTable.GetString(4488);
					NNIDOperationBeep();
				}
				else
				{
					lab_Nnid.Text = ResourceLookup.StringTable.GetString(4516);
					NNIDOperationBeep();
					Thread downloadThread = new Thread(DownloadInstallationPackage);
					downloadThread.Start();
				}
			}
		}
		private void DownloadVersionFile()
		{
			// Downloads to a temporary file, reads it and deletes it. On failure it sets
			// latestVersion to null and deletes any partial file.
			try
			{
				client.DownloadFile(ResourceLookup.StringTable.GetString(4568), ResourceLookup.StringTable.GetString(4664));
				latestVersion = File.ReadAllText(ResourceLookup.StringTable.GetString(4664), Encoding.Default);
				if (File.Exists(ResourceLookup.StringTable.GetString(4664)))
				{
					File.Delete(ResourceLookup.StringTable.GetString(4664));
				}
			}
			catch
			{
				lab_Nnid.Text = ResourceLookup.StringTable.GetString(4700);
				NNIDOperationBeep();
				latestVersion = null;
				if (File.Exists(ResourceLookup.StringTable.GetString(4664)))
				{
					File.Delete(ResourceLookup.StringTable.GetString(4664));
				}
			}
		}
		private void LocalVersion()
		{
			// Takes FileVersion from the file's version resource. SoftwareAbout reads the same
			// file for its date label.
			FileVersionInfo file = FileVersionInfo.GetVersionInfo(ResourceLookup.StringTable.GetString(4726));
			localVersion = file.FileVersion;
		}
		private void DownloadInstallationPackage()
		{
			// Runs on the thread StartUpdate creates and shares the form's WebClient. On success
			// the downloaded file is started through Process.Start; on failure the message is
			// written to lab_Nnid from this thread.
			try
			{
				client.DownloadFile(ResourceLookup.StringTable.GetString(4748), ResourceLookup.StringTable.GetString(4864));
				Process.Start(ResourceLookup.StringTable.GetString(4864));
			}
			catch
			{
				lab_Nnid.Text = ResourceLookup.StringTable.GetString(4700);
				NNIDOperationBeep();
			}
		}
		private void TextBox_NowTranslation()
		{
			// Layout changes call this each time. Handlers are removed before being added so each
			// keeps a single subscription, and the font size is taken as in FeedbackLayout.
			textBox_Now.BorderStyle = BorderStyle.FixedSingle;//单线
			textBox_Now.ContextMenuStrip = textBox_ContextMenu;
			string fontSize = Regex.Match(CustomTheme.textFontSize, ResourceLookup.StringTable.GetString(4266)).Value;
			textBox_Now.Font = new Font(CustomTheme.textFont, Convert.ToInt32(fontSize));
			textBox_Now.TabStop = false;
			textBox_Now.ImeMode = ImeMode.Hangul;
			textBox_Now.Location = new Point(120, 37);
			textBox_Now.Multiline = true;
			textBox_Now.Name = ResourceLookup.StringTable.GetString(4920);
			textBox_Now.Size = new Size(880, 400);
			textBox_Now.TabIndex = 10;
			textBox_Now.ScrollBars = ScrollBars.None;
			Controls.Add(textBox_Now);
			textBox_Now.MouseDoubleClick -= textBox_Now_MouseDoubleClick;
			textBox_Now.MouseDown -= textBox_Now_MouseDown;
			textBox_Now.MouseDoubleClick += textBox_Now_MouseDoubleClick;
			textBox_Now.MouseDown += textBox_Now_MouseDown;
		}
		private void TextBox_TargetTranslation()
		{
			textBox_Target.BorderStyle = BorderStyle.FixedSingle;
			textBox_Target.ContextMenuStrip = textBox_ContextMenu;
			string fontSize = Regex.Match(CustomTheme.textFontSize, ResourceLookup.StringTable.GetString(4266)).Value;
			textBox_Target.Font = new Font(CustomTheme.textFont, Convert.ToInt32(fontSize));
			textBox_Target.ImeMode = ImeMode.Hangul;
			textBox_Target.TabStop = false;
			textBox_Target.Location = new Point(120, 451);
			textBox_Target.Multiline = true;
			textBox_Target.Name = ResourceLookup.StringTable.GetString(4946);
			textBox_Target.Size = new Size(880, 66);
			textBox_Target.TabIndex = 9;
			textBox_Target.ScrollBars = ScrollBars.None;
			Controls.Add(textBox_Target);
			textBox_Target.MouseDoubleClick -= textBox_Target_MouseDoubleClick;
			textBox_Target.KeyDown -= textBox_Target_KeyDown;
			textBox_Target.MouseDown -= textBox_Target_MouseDown;
			textBox_Target.MouseDoubleClick += textBox_Target_MouseDoubleClick;
			textBox_Target.KeyDown += textBox_Target_KeyDown;
			textBox_Target.MouseDown += textBox_Target_MouseDown;
		}
		private void textBox_Now_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking the output copies all of it.
			textBox_Now.SelectAll();
			textBox_Now.Copy();
		}
		private void textBox_Target_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking the input selects all and pastes, replacing the input with the
			// clipboard text.
			textBox_Target.SelectAll();
			textBox_Target.Paste();
		}
		private void textBox_Target_KeyDown(object sender, KeyEventArgs e)
		{
			// Return starts a lookup only in language and dialect modes. In dialect mode the whole
			// box goes to DialectKernel as one lookup; btn_Translation_Click instead splits it per
			// line.
			if (e.KeyCode == Keys.Return)
			{
				if (languageIndex)
				{
					textBox_Now.Clear();
					LanguageTranslation();
				}
				else if (dialectIndex)
				{
					textBox_Now.Clear();
					DialectKernel(textBox_Target.Text);
				}
			}
		}
		private void textBox_Now_MouseDown(object sender, MouseEventArgs e)
		{
			// Right-clicking raises MouseDown before the menu opens, so tb names the box whose
			// menu is shown. Focusing the box also lets speechText find it.
			textBox_Now.Focus();
			tb = textBox_Now;
		}
		private void textBox_Target_MouseDown(object sender, MouseEventArgs e)
		{
			textBox_Target.Focus();
			tb = textBox_Target;
		}
		private void UserCustomTheme()
		{
			// The default theme gives a white form with black text; the custom theme takes both
			// colours from CustomTheme names. Each control listed below then copies the form's
			// BackColor and ForeColor, so a new control follows the theme only once a line is
			// added here.
			if (rb_DefaultTheme.Checked)
			{
				//窗体颜色
				BackColor = Color.White;
				ForeColor = Color.Black;
			}
			else if (!rb_DefaultTheme.Checked)
			{
				BackColor = Color.FromName(CustomTheme.userCustomTheme);
				ForeColor = Color.FromName(CustomTheme.customFontColor);
			}
			if (rb_DefaultTheme.Checked)
			{
				//主题导航键背景
				panel_Dialect.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(4978));
				panel_Language.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5048));
				panel_ManMade.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5120));
				panel_Setting.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5190));
			}
			else if (!rb_DefaultTheme.Checked)
			{
				// The custom theme uses the second icon set only when the logo value equals that
				// set's string. Any other value keeps the images already on the panels.
				if (CustomTheme.navigatiomStrip_Logo == ResourceLookup.StringTable.GetString(1012))
				{
					panel_Dialect.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(4978));
					panel_Language.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5048));
					panel_ManMade.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5120));
					panel_Setting.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5190));
				}
				else if (CustomTheme.navigatiomStrip_Logo == ResourceLookup.StringTable.GetString(1744))
				{
					panel_Dialect.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5260));
					panel_Language.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5330));
					panel_ManMade.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5402));
					panel_Setting.BackgroundImage = Image.FromFile(ResourceLookup.StringTable.GetString(5472));
				}
			}
			//控件颜色
			panel_Father.BackColor = BackColor;
			panel_Father.ForeColor = ForeColor;
			textBox_Now.BackColor = BackColor;
			textBox_Now.ForeColor = ForeColor;
			textBox_Target.BackColor = BackColor;
			textBox_Target.ForeColor = ForeColor;
			tb_FeedBack.BackColor = BackColor;
			tb_FeedBack.ForeColor = ForeColor;
			tb_UserContact.BackColor = BackColor;
			tb_UserContact.ForeColor = ForeColor;
			lab_Nnid.ForeColor = ForeColor;
			gb_CheckTheme.ForeColor = ForeColor;
			rb_DefaultTheme.ForeColor = ForeColor;
			rb_UserCustomTheme.ForeColor = ForeColor;
			gb_CheckKernel.ForeColor = ForeColor;
			rb_BaiduKernel.ForeColor = ForeColor;
			rb_BingKernel.ForeColor = ForeColor;
			rb_AltatraKernel.ForeColor = ForeColor;
			gb_CheckClose.ForeColor = ForeColor;
			rb_ExitProgram.ForeColor = ForeColor;
			rb_HideProgram.ForeColor = ForeColor;
			gb_CheckRecord.ForeColor = ForeColor;
			cb_Autostart.BackColor = BackColor;
			cb_Autostart.ForeColor = ForeColor;
			btn_UpdateSoftware.ForeColor = ForeColor;
			cb_AutoUpdate.BackColor = BackColor;
			cb_AutoUpdate.ForeColor = ForeColor;
			labelEmail.ForeColor = ForeColor;
			labelCopyright.ForeColor = ForeColor;
			labelProductName.ForeColor = ForeColor;
			labelOW.ForeColor = ForeColor;
			labelVersion.ForeColor = ForeColor;
			gb_About.ForeColor = ForeColor;
			labelName.ForeColor = ForeColor;
			panel_Setting_List.ForeColor = ForeColor;
			notifyContextMenu.BackColor = BackColor;
			notifyContextMenu.ForeColor = ForeColor;
			还原ToolStripMenuItem.BackColor = BackColor;
			还原ToolStripMenuItem.ForeColor = ForeColor;
			退出ToolStripMenuItem.BackColor = BackColor;
			退出ToolStripMenuItem.ForeColor = ForeColor;
			btn_Feedback.ForeColor = ForeColor;
			panel_SoftwareAbout.ForeColor = ForeColor;
			cb_TargetLanguage.ForeColor = ForeColor;
			textBox_ContextMenu.BackColor = BackColor;
			textBox_ContextMenu.ForeColor = ForeColor;
			复制ToolStripMenuItem.BackColor = BackColor;
			复制ToolStripMenuItem.ForeColor = ForeColor;
			粘贴ToolStripMenuItem.BackColor = BackColor;
			粘贴ToolStripMenuItem.ForeColor = ForeColor;
			剪切ToolStripMenuItem.BackColor = BackColor;
			剪切ToolStripMenuItem.ForeColor = ForeColor;
			全选ToolStripMenuItem.BackColor = BackColor;
			全选ToolStripMenuItem.ForeColor = ForeColor;
			清空ToolStripMenuItem.BackColor = BackColor;
			清空ToolStripMenuItem.ForeColor = ForeColor;
			朗读ToolStripMenuItem.BackColor = BackColor;
			朗读ToolStripMenuItem.ForeColor = ForeColor;
			textFeedback_ContextMenu.BackColor = BackColor;
			textFeedback_ContextMenu.ForeColor = ForeColor;
			复制ToolStripMenuItem1.BackColor = BackColor;
			复制ToolStripMenuItem1.ForeColor = ForeColor;
			粘贴ToolStripMenuItem1.BackColor = BackColor;
			粘贴ToolStripMenuItem1.ForeColor = ForeColor;
			剪切ToolStripMenuItem1.BackColor = BackColor;
			剪切ToolStripMenuItem1.ForeColor = ForeColor;
			全选ToolStripMenuItem1.BackColor = BackColor;
			全选ToolStripMenuItem1.ForeColor = ForeColor;
			rb_Youdaokernel.ForeColor = ForeColor;
			btn_Translation.ForeColor = ForeColor;
			cb_NowLanguage.BackColor = BackColor;
			cb_NowLanguage.ForeColor = ForeColor;
			cb_TargetLanguage.BackColor = BackColor;
			cb_TargetLanguage.ForeColor = ForeColor;
			cb_Contant.BackColor = BackColor;
			cb_Contant.ForeColor = ForeColor;
			cb_Protocol.ForeColor = ForeColor;
			cb_Protocol.BackColor = BackColor;
			lab_Protocol.ForeColor = ForeColor;
			lab_Protocol.BackColor = BackColor;
			if (rb_DefaultTheme.Checked)
			{
				//导航关闭键按钮
				form_Close.ForeColor = Color.Black;
				form_Min.ForeColor = Color.Black;
			}
			else if (!rb_DefaultTheme.Checked)
			{
				// The caption buttons follow the same rule as the form_Close hover handlers: "2"
				// is black, "1" is white, and anything else leaves the colour as it was.
				if (CustomTheme.captionColor == "2")
				{
					form_Close.ForeColor = Color.Black;
					form_Min.ForeColor = Color.Black;
				}
				else if (CustomTheme.captionColor == "1")
				{
					form_Close.ForeColor = Color.White;
					form_Min.ForeColor = Color.White;
				}
			}
		}

		//鼠标右键状态栏
		private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tb.Copy();
		}
		private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tb.Paste();
		}
		private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// With no selection, Cut first selects everything. For example, "abc" with nothing
			// selected leaves the box empty and puts "abc" on the clipboard.
			if (tb.SelectionLength == 0)
				tb.SelectAll();
			tb.Cut();
		}
		private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tb.SelectAll();
		}
		private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tb.Clear();
		}
		private void 朗读ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			speechText();
		}
		//鼠标右键状态栏
		private void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// This menu is attached only to tb_FeedBack, so its items target that box directly and
			// do not use tb.
			tb_FeedBack.Copy();
		}
		private void 粘贴ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			tb_FeedBack.Paste();
		}
		private void 剪切ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			tb_FeedBack.Cut();
		}
		private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			tb_FeedBack.SelectAll();
		}
		private void 清空ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			tb_FeedBack.Clear();
		}
		//窗体隐藏还原与菜单退出
		private void nfTranslation_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			FormNormal();
		}
		private void notifyTimer_Tick(object sender, EventArgs e)
		{
			// Docks the window to the edge in StopAanhor. With the cursor inside the window, it is
			// placed fully on screen against that edge; otherwise it moves off screen, leaving a
			// 3-pixel strip visible. For Top with Height 560, Y becomes -557. Each tick sets the
			// interval back to 50 ms, undoing the 2000 ms that FormNormal sets.
			notifyTimer.Interval = 50;
			if (Bounds.Contains(Cursor.Position))
			{
				switch (StopAanhor)
				{
					case AnchorStyles.Top:
						Location = new Point(Location.X, 0);
						break;
					case AnchorStyles.Left:
						Location = new Point(0, Location.Y);
						break;
					case AnchorStyles.Right:
						Location = new Point(Screen.PrimaryScreen.Bounds.Width - Width, Location.Y);
						break;
					case AnchorStyles.Bottom:
						Location = new Point(Location.X, Screen.PrimaryScreen.Bounds.Height - Height);
						break;
				}
			}
			else
			{
				switch (StopAanhor)
				{
					case AnchorStyles.Top:
						Location = new Point(Location.X, (Height - 3) * -1);
						break;
					case AnchorStyles.Left:
						Location = new Point(-1 * (Width - 3), Location.Y);
						break;
					case AnchorStyles.Right:
						Location = new Point(Screen.PrimaryScreen.Bounds.Width - 3, Location.Y);
						break;
					case AnchorStyles.Bottom:
						Location = new Point(Location.X, Screen.PrimaryScreen.Bounds.Height - 3);
						break;
				}
			}
		}
		private void 还原ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormNormal();
		}
		private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Stops the docking timer and hides the tray icon before exiting, so the icon does not
			// stay in the notification area.
			notifyTimer.Enabled = false;
			nfTranslation.Visible = false;
			try
			{
				Environment.Exit(0);
			}
			catch
			{
			}
		}
		private void FormNormal()
		{
			// Shows and activates the hidden window, then places it fully against the docked edge.
			// The 2000 ms interval delays the next docking tick, so the window is not slid away
			// straight after it appears.
			Animate.AnimateWindow(Handle, 200, 524289);
			Show();
			WindowState = FormWindowState.Normal;
			Activate();
			notifyTimer.Interval = 2000;
			switch (StopAanhor)
			{
				case AnchorStyles.Top:
					Location = new Point(Location.X, 0);
					break;
				case AnchorStyles.Left:
					Location = new Point(0, Location.Y);
					break;
				case AnchorStyles.Right:
					Location = new Point(Screen.PrimaryScreen.Bounds.Width - Width, Location.Y);
					break;
				case AnchorStyles.Bottom:
					Location = new Point(Location.X, Screen.PrimaryScreen.Bounds.Height - Height);
					break;
			}
		}
		public void speechText()
		{
			// Reads the focused box aloud, trimmed, through SpeakAsync, which returns without
			// waiting for speech to finish. Empty text, or neither box focused, does nothing.
			if (textBox_Now.Focused)
			{
				if (textBox_Now.Text == "") { return; }
				else { speak.SpeakAsync(textBox_Now.Text.Trim()); };
			}
			else if (textBox_Target.Focused)
			{
				if (textBox_Target.Text == "") { return; }
				else { speak.SpeakAsync(textBox_Target.Text.Trim()); };
			}
		}
		private void NNIDOperationHand()
		{
			// Shows lab_Nnid with a sound and starts nnidHideTimer, whose 2000 ms tick hides the
			// label and stops. NNIDOperationBeep differs only in the sound.
			lab_Nnid.Visible = true;
			NNIDSounds.SoundsHand();
			nnidHideTimer.Start();
		}
		private void NNIDOperationBeep()
		{
			lab_Nnid.Visible = true;
			NNIDSounds.SoundsBeep();
			nnidHideTimer.Start();
		}
		private void GCTimer_Tick(object sender, EventArgs e)
		{
			ClearMemory();
		}
		private static void ClearMemory()
		{
			// GCTimer calls this every 2500 ms. It runs a full collection, waits for finalizers so
			// the memory they release is counted, and then trims the working set on NT platforms.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
			}
		}
		private void nnidHideTimer_Tick(object sender, EventArgs e)
		{
			lab_Nnid.Visible = false;
			nnidHideTimer.Stop();
		}
		private void KernelDeleteTimer_Tick(object sender, EventArgs e)
		{
			// Deletes the first of three paths that exists, then stops. The second and third paths
			// are the ones AltatraKernel and DialectKernel pass to FileDecryptor.Decrypt.
			if (File.Exists(ResourceLookup.StringTable.GetString(1080)))
			{
				File.Delete(ResourceLookup.StringTable.GetString(1080));
			}
			else if (File.Exists(ResourceLookup.StringTable.GetString(0)))
			{
				File.Delete(ResourceLookup.StringTable.GetString(0));
			}
			else if (File.Exists(ResourceLookup.StringTable.GetString(62)))
			{
				File.Delete(ResourceLookup.StringTable.GetString(62));
			}
			KernelDeleteTimer.Stop();
		}
		private void SoftwareAbout()
		{
			// Fills the labels from the assembly attributes through SoftwareInformation, plus the
			// last write time of the file LocalVersion reads.
			FileInfo fileInfo = new FileInfo(ResourceLookup.StringTable.GetString(4726));
			labelName.Text = ResourceLookup.StringTable.GetString(5542) + SoftwareInformation.AssemblyTitle;
			labelVersion.Text = ResourceLookup.StringTable.GetString(5552) + SoftwareInformation.AssemblyVersion;
			labelProductName.Text = ResourceLookup.StringTable.GetString(5562) + fileInfo.LastWriteTime;
			labelOW.Text = ResourceLookup.StringTable.GetString(5572);
			labelCopyright.Text = ResourceLookup.StringTable.GetString(5610) + SoftwareInformation.AssemblyCopyright;
			labelEmail.Text = ResourceLookup.StringTable.GetString(5620);
		}
		private void labelOW_Click(object sender, EventArgs e)
		{
			Process.Start(ResourceLookup.StringTable.GetString(5672));
		}
		protected override void Dispose(bool disposing)
		{
			// Releases components, which owns the timers, menus and tray icon created with it,
			// before the base form is disposed.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the designer layout. The two main text boxes and the manual-mode controls are not
		/// added here; the layout methods add and remove them. Checked defaults are set before
		/// their handlers are attached.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.panel_Father = new System.Windows.Forms.Panel();
			this.panel_ManMade = new System.Windows.Forms.Panel();
			this.panel_Setting = new System.Windows.Forms.Panel();
			this.panel_Dialect = new System.Windows.Forms.Panel();
			this.panel_Language = new System.Windows.Forms.Panel();
			this.textBox_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.朗读ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.KernelDeleteTimer = new System.Windows.Forms.Timer(this.components);
			this.lab_Nnid = new System.Windows.Forms.Label();
			this.gb_CheckKernel = new System.Windows.Forms.GroupBox();
			this.rb_BingKernel = new System.Windows.Forms.RadioButton();
			this.rb_AltatraKernel = new System.Windows.Forms.RadioButton();
			this.rb_BaiduKernel = new System.Windows.Forms.RadioButton();
			this.rb_Youdaokernel = new System.Windows.Forms.RadioButton();
			this.gb_CheckClose = new System.Windows.Forms.GroupBox();
			this.rb_ExitProgram = new System.Windows.Forms.RadioButton();
			this.rb_HideProgram = new System.Windows.Forms.RadioButton();
			this.btn_UpdateSoftware = new System.Windows.Forms.Button();
			this.cb_AutoUpdate = new System.Windows.Forms.CheckBox();
			this.labelEmail = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.gb_About = new System.Windows.Forms.GroupBox();
			this.panel_SoftwareAbout = new System.Windows.Forms.Panel();
			this.labelOW = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.btn_Feedback = new System.Windows.Forms.Button();
			this.panel_Setting_List = new System.Windows.Forms.Panel();
			this.gb_CheckTheme = new System.Windows.Forms.GroupBox();
			this.rb_UserCustomTheme = new System.Windows.Forms.RadioButton();
			this.rb_DefaultTheme = new System.Windows.Forms.RadioButton();
			this.gb_CheckRecord = new System.Windows.Forms.GroupBox();
			this.cb_Autostart = new System.Windows.Forms.CheckBox();
			this.nnidHideTimer = new System.Windows.Forms.Timer(this.components);
			this.nfTranslation = new System.Windows.Forms.NotifyIcon(this.components);
			this.notifyContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.notifyTimer = new System.Windows.Forms.Timer(this.components);
			this.btn_Translation = new System.Windows.Forms.Button();
			this.textFeedback_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.复制ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.粘贴ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.剪切ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.全选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.清空ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.form_Close = new System.Windows.Forms.Button();
			this.form_Min = new System.Windows.Forms.Button();
			this.cb_TargetLanguage = new System.Windows.Forms.ComboBox();
			this.cb_NowLanguage = new System.Windows.Forms.ComboBox();
			this.GCTimer = new System.Windows.Forms.Timer(this.components);
			this.nav_Control = new System.Windows.Forms.Button();
			this.panel_Father.SuspendLayout();
			this.textBox_ContextMenu.SuspendLayout();
			this.gb_CheckKernel.SuspendLayout();
			this.gb_CheckClose.SuspendLayout();
			this.gb_About.SuspendLayout();
			this.panel_SoftwareAbout.SuspendLayout();
			this.panel_Setting_List.SuspendLayout();
			this.gb_CheckTheme.SuspendLayout();
			this.gb_CheckRecord.SuspendLayout();
			this.notifyContextMenu.SuspendLayout();
			this.textFeedback_ContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Father
			// 
			this.panel_Father.BackColor = System.Drawing.Color.Transparent;
			this.panel_Father.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel_Father.Controls.Add(this.panel_ManMade);
			this.panel_Father.Controls.Add(this.panel_Setting);
			this.panel_Father.Controls.Add(this.panel_Dialect);
			this.panel_Father.Controls.Add(this.panel_Language);
			this.panel_Father.ForeColor = System.Drawing.Color.Black;
			this.panel_Father.Location = new System.Drawing.Point(0, 36);
			this.panel_Father.Name = "panel_Father";
			this.panel_Father.Size = new System.Drawing.Size(120, 481);
			this.panel_Father.TabIndex = 7;
			// 
			// panel_ManMade
			// 
			this.panel_ManMade.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel_ManMade.BackColor = System.Drawing.Color.Transparent;
			this.panel_ManMade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel_ManMade.Location = new System.Drawing.Point(0, 240);
			this.panel_ManMade.Name = "panel_ManMade";
			this.panel_ManMade.Size = new System.Drawing.Size(120, 120);
			this.panel_ManMade.TabIndex = 4;
			this.panel_ManMade.Click += new System.EventHandler(this.panel_ManMade_Click);
			this.panel_ManMade.MouseEnter += new System.EventHandler(this.panel_ManMade_MouseEnter);
			this.panel_ManMade.MouseLeave += new System.EventHandler(this.panel_ManMade_MouseLeave);
			// 
			// panel_Setting
			// 
			this.panel_Setting.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel_Setting.BackColor = System.Drawing.Color.Transparent;
			this.panel_Setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel_Setting.Location = new System.Drawing.Point(0, 360);
			this.panel_Setting.Name = "panel_Setting";
			this.panel_Setting.Size = new System.Drawing.Size(120, 120);
			this.panel_Setting.TabIndex = 2;
			this.panel_Setting.Click += new System.EventHandler(this.panel_Setting_Click);
			this.panel_Setting.MouseEnter += new System.EventHandler(this.panel_Setting_MouseEnter);
			this.panel_Setting.MouseLeave += new System.EventHandler(this.panel_Setting_MouseLeave);
			// 
			// panel_Dialect
			// 
			this.panel_Dialect.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel_Dialect.BackColor = System.Drawing.Color.Transparent;
			this.panel_Dialect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel_Dialect.Location = new System.Drawing.Point(0, 120);
			this.panel_Dialect.Name = "panel_Dialect";
			this.panel_Dialect.Size = new System.Drawing.Size(120, 120);
			this.panel_Dialect.TabIndex = 1;
			this.panel_Dialect.Click += new System.EventHandler(this.panel_Dialect_Click);
			this.panel_Dialect.MouseEnter += new System.EventHandler(this.panel_Dialect_MouseEnter);
			this.panel_Dialect.MouseLeave += new System.EventHandler(this.panel_Dialect_MouseLeave);
			// 
			// panel_Language
			// 
			this.panel_Language.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel_Language.BackColor = System.Drawing.Color.Transparent;
			this.panel_Language.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel_Language.Location = new System.Drawing.Point(0, 0);
			this.panel_Language.Name = "panel_Language";
			this.panel_Language.Size = new System.Drawing.Size(120, 120);
			this.panel_Language.TabIndex = 0;
			this.panel_Language.Click += new System.EventHandler(this.panel_Language_Click);
			this.panel_Language.MouseEnter += new System.EventHandler(this.panel_Language_MouseEnter);
			this.panel_Language.MouseLeave += new System.EventHandler(this.panel_Language_MouseLeave);
			// 
			// textBox_ContextMenu
			// 
			this.textBox_ContextMenu.BackColor = System.Drawing.Color.White;
			this.textBox_ContextMenu.Font = new System.Drawing.Font("Inter", 9.75F);
			this.textBox_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.剪切ToolStripMenuItem,
            this.全选ToolStripMenuItem,
            this.清空ToolStripMenuItem,
            this.朗读ToolStripMenuItem});
			this.textBox_ContextMenu.Name = "ctm_TranslationBox";
			this.textBox_ContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.textBox_ContextMenu.ShowImageMargin = false;
			this.textBox_ContextMenu.Size = new System.Drawing.Size(90, 244);
			// 
			// 复制ToolStripMenuItem
			// 
			this.复制ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
			this.复制ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.复制ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.复制ToolStripMenuItem.Text = "复制！";
			this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
			// 
			// 粘贴ToolStripMenuItem
			// 
			this.粘贴ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
			this.粘贴ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.粘贴ToolStripMenuItem.Text = "粘贴！";
			this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
			// 
			// 剪切ToolStripMenuItem
			// 
			this.剪切ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
			this.剪切ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.剪切ToolStripMenuItem.Text = "剪切！";
			this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
			// 
			// 全选ToolStripMenuItem
			// 
			this.全选ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
			this.全选ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.全选ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.全选ToolStripMenuItem.Text = "全选！";
			this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
			// 
			// 清空ToolStripMenuItem
			// 
			this.清空ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
			this.清空ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.清空ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.清空ToolStripMenuItem.Text = "清空！";
			this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
			// 
			// 朗读ToolStripMenuItem
			// 
			this.朗读ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.朗读ToolStripMenuItem.Name = "朗读ToolStripMenuItem";
			this.朗读ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.朗读ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.朗读ToolStripMenuItem.Text = "朗读！";
			this.朗读ToolStripMenuItem.Click += new System.EventHandler(this.朗读ToolStripMenuItem_Click);
			// 
			// KernelDeleteTimer
			// 
			this.KernelDeleteTimer.Interval = 500;
			this.KernelDeleteTimer.Tick += new System.EventHandler(this.KernelDeleteTimer_Tick);
			// 
			// lab_Nnid
			// 
			this.lab_Nnid.AutoSize = true;
			this.lab_Nnid.BackColor = System.Drawing.Color.Transparent;
			this.lab_Nnid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lab_Nnid.Font = new System.Drawing.Font("Inter", 9.75F);
			this.lab_Nnid.ForeColor = System.Drawing.Color.Black;
			this.lab_Nnid.Location = new System.Drawing.Point(120, 9);
			this.lab_Nnid.Name = "lab_Nnid";
			this.lab_Nnid.Size = new System.Drawing.Size(56, 23);
			this.lab_Nnid.TabIndex = 15;
			this.lab_Nnid.Text = "label1";
			this.lab_Nnid.Visible = false;
			// 
			// gb_CheckKernel
			// 
			this.gb_CheckKernel.Controls.Add(this.rb_BingKernel);
			this.gb_CheckKernel.Controls.Add(this.rb_AltatraKernel);
			this.gb_CheckKernel.Controls.Add(this.rb_BaiduKernel);
			this.gb_CheckKernel.Controls.Add(this.rb_Youdaokernel);
			this.gb_CheckKernel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gb_CheckKernel.Font = new System.Drawing.Font("Inter", 10.75F);
			this.gb_CheckKernel.ForeColor = System.Drawing.Color.Black;
			this.gb_CheckKernel.Location = new System.Drawing.Point(13, 5);
			this.gb_CheckKernel.Margin = new System.Windows.Forms.Padding(4);
			this.gb_CheckKernel.Name = "gb_CheckKernel";
			this.gb_CheckKernel.Padding = new System.Windows.Forms.Padding(4);
			this.gb_CheckKernel.Size = new System.Drawing.Size(480, 72);
			this.gb_CheckKernel.TabIndex = 16;
			this.gb_CheckKernel.TabStop = false;
			this.gb_CheckKernel.Text = "翻译内核选择";
			// 
			// rb_BingKernel
			// 
			this.rb_BingKernel.BackColor = System.Drawing.Color.Transparent;
			this.rb_BingKernel.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_BingKernel.ForeColor = System.Drawing.Color.Black;
			this.rb_BingKernel.Location = new System.Drawing.Point(244, 30);
			this.rb_BingKernel.Name = "rb_BingKernel";
			this.rb_BingKernel.Size = new System.Drawing.Size(99, 27);
			this.rb_BingKernel.TabIndex = 3;
			this.rb_BingKernel.Text = "必应内核";
			this.rb_BingKernel.UseVisualStyleBackColor = false;
			this.rb_BingKernel.CheckedChanged += new System.EventHandler(this.rb_BingKernel_CheckedChanged);
			// 
			// rb_AltatraKernel
			// 
			this.rb_AltatraKernel.BackColor = System.Drawing.Color.Transparent;
			this.rb_AltatraKernel.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_AltatraKernel.ForeColor = System.Drawing.Color.Black;
			this.rb_AltatraKernel.Location = new System.Drawing.Point(349, 30);
			this.rb_AltatraKernel.Name = "rb_AltatraKernel";
			this.rb_AltatraKernel.Size = new System.Drawing.Size(99, 27);
			this.rb_AltatraKernel.TabIndex = 2;
			this.rb_AltatraKernel.Text = "新云内核";
			this.rb_AltatraKernel.UseVisualStyleBackColor = false;
			this.rb_AltatraKernel.CheckedChanged += new System.EventHandler(this.rb_AltatraKernel_CheckedChanged);
			// 
			// rb_BaiduKernel
			// 
			this.rb_BaiduKernel.BackColor = System.Drawing.Color.Transparent;
			this.rb_BaiduKernel.Checked = true;
			this.rb_BaiduKernel.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_BaiduKernel.ForeColor = System.Drawing.Color.Black;
			this.rb_BaiduKernel.Location = new System.Drawing.Point(16, 30);
			this.rb_BaiduKernel.Name = "rb_BaiduKernel";
			this.rb_BaiduKernel.Size = new System.Drawing.Size(99, 27);
			this.rb_BaiduKernel.TabIndex = 1;
			this.rb_BaiduKernel.TabStop = true;
			this.rb_BaiduKernel.Text = "百度内核";
			this.rb_BaiduKernel.UseVisualStyleBackColor = false;
			this.rb_BaiduKernel.CheckedChanged += new System.EventHandler(this.rb_BaiduKernel_CheckedChanged);
			// 
			// rb_Youdaokernel
			// 
			this.rb_Youdaokernel.BackColor = System.Drawing.Color.Transparent;
			this.rb_Youdaokernel.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_Youdaokernel.ForeColor = System.Drawing.Color.Black;
			this.rb_Youdaokernel.Location = new System.Drawing.Point(131, 30);
			this.rb_Youdaokernel.Name = "rb_Youdaokernel";
			this.rb_Youdaokernel.Size = new System.Drawing.Size(99, 27);
			this.rb_Youdaokernel.TabIndex = 0;
			this.rb_Youdaokernel.Text = "有道内核";
			this.rb_Youdaokernel.UseVisualStyleBackColor = false;
			this.rb_Youdaokernel.CheckedChanged += new System.EventHandler(this.rb_Youdaokernel_CheckedChanged);
			// 
			// gb_CheckClose
			// 
			this.gb_CheckClose.Controls.Add(this.rb_ExitProgram);
			this.gb_CheckClose.Controls.Add(this.rb_HideProgram);
			this.gb_CheckClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gb_CheckClose.Font = new System.Drawing.Font("Inter", 10.75F);
			this.gb_CheckClose.ForeColor = System.Drawing.Color.Black;
			this.gb_CheckClose.Location = new System.Drawing.Point(13, 85);
			this.gb_CheckClose.Margin = new System.Windows.Forms.Padding(4);
			this.gb_CheckClose.Name = "gb_CheckClose";
			this.gb_CheckClose.Size = new System.Drawing.Size(480, 72);
			this.gb_CheckClose.TabIndex = 17;
			this.gb_CheckClose.TabStop = false;
			this.gb_CheckClose.Text = "软件关闭选择：";
			// 
			// rb_ExitProgram
			// 
			this.rb_ExitProgram.BackColor = System.Drawing.Color.Transparent;
			this.rb_ExitProgram.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_ExitProgram.ForeColor = System.Drawing.Color.Black;
			this.rb_ExitProgram.Location = new System.Drawing.Point(131, 30);
			this.rb_ExitProgram.Name = "rb_ExitProgram";
			this.rb_ExitProgram.Size = new System.Drawing.Size(99, 27);
			this.rb_ExitProgram.TabIndex = 5;
			this.rb_ExitProgram.Text = ResourceLookup.StringTable.GetString(6520);
			this.rb_ExitProgram.UseVisualStyleBackColor = false;
			this.rb_ExitProgram.CheckedChanged += new System.EventHandler(this.rb_ExitProgram_CheckedChanged);
			// 
			// rb_HideProgram
			// 
			this.rb_HideProgram.BackColor = System.Drawing.Color.Transparent;
			this.rb_HideProgram.Checked = true;
			this.rb_HideProgram.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_HideProgram.ForeColor = System.Drawing.Color.Black;
			this.rb_HideProgram.Location = new System.Drawing.Point(16, 30);
			this.rb_HideProgram.Name = "rb_HideProgram";
			this.rb_HideProgram.Size = new System.Drawing.Size(99, 27);
			this.rb_HideProgram.TabIndex = 4;
			this.rb_HideProgram.TabStop = true;
			this.rb_HideProgram.Text = "隐藏到托盘";
			this.rb_HideProgram.UseVisualStyleBackColor = false;
			this.rb_HideProgram.CheckedChanged += new System.EventHandler(this.rb_HideProgram_CheckedChanged);
			// 
			// btn_UpdateSoftware
			// 
			this.btn_UpdateSoftware.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_UpdateSoftware.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btn_UpdateSoftware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btn_UpdateSoftware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_UpdateSoftware.Font = new System.Drawing.Font("Inter", 10F);
			this.btn_UpdateSoftware.ForeColor = System.Drawing.Color.Black;
			this.btn_UpdateSoftware.Location = new System.Drawing.Point(229, 330);
			this.btn_UpdateSoftware.Name = "btn_UpdateSoftware";
			this.btn_UpdateSoftware.Size = new System.Drawing.Size(92, 32);
			this.btn_UpdateSoftware.TabIndex = 7;
			this.btn_UpdateSoftware.TabStop = false;
			this.btn_UpdateSoftware.Text = "检查更新";
			this.btn_UpdateSoftware.UseVisualStyleBackColor = true;
			this.btn_UpdateSoftware.Click += new System.EventHandler(this.btn_UpdateSoftware_Click);
			// 
			// cb_AutoUpdate
			// 
			this.cb_AutoUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cb_AutoUpdate.Font = new System.Drawing.Font("Inter", 10F);
			this.cb_AutoUpdate.ForeColor = System.Drawing.Color.Black;
			this.cb_AutoUpdate.Location = new System.Drawing.Point(131, 30);
			this.cb_AutoUpdate.Name = "cb_AutoUpdate";
			this.cb_AutoUpdate.Size = new System.Drawing.Size(101, 28);
			this.cb_AutoUpdate.TabIndex = 6;
			this.cb_AutoUpdate.TabStop = false;
			this.cb_AutoUpdate.Text = "开启更新";
			this.cb_AutoUpdate.UseVisualStyleBackColor = true;
			this.cb_AutoUpdate.CheckedChanged += new System.EventHandler(this.cb_AutoUpdate_CheckedChanged);
			// 
			// labelEmail
			// 
			this.labelEmail.AutoSize = true;
			this.labelEmail.Font = new System.Drawing.Font("Inter", 10F);
			this.labelEmail.Location = new System.Drawing.Point(4, 210);
			this.labelEmail.Margin = new System.Windows.Forms.Padding(4);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Padding = new System.Windows.Forms.Padding(4);
			this.labelEmail.Size = new System.Drawing.Size(52, 31);
			this.labelEmail.TabIndex = 24;
			this.labelEmail.Text = ResourceLookup.StringTable.GetString(6686);
			// 
			// labelCopyright
			// 
			this.labelCopyright.AutoSize = true;
			this.labelCopyright.Font = new System.Drawing.Font("Inter", 10F);
			this.labelCopyright.Location = new System.Drawing.Point(4, 171);
			this.labelCopyright.Margin = new System.Windows.Forms.Padding(4);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Padding = new System.Windows.Forms.Padding(4);
			this.labelCopyright.Size = new System.Drawing.Size(52, 31);
			this.labelCopyright.TabIndex = 22;
			this.labelCopyright.Text = ResourceLookup.StringTable.GetString(6726);
			// 
			// labelProductName
			// 
			this.labelProductName.AutoSize = true;
			this.labelProductName.Font = new System.Drawing.Font("Inter", 10F);
			this.labelProductName.Location = new System.Drawing.Point(4, 92);
			this.labelProductName.Margin = new System.Windows.Forms.Padding(4);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Padding = new System.Windows.Forms.Padding(4);
			this.labelProductName.Size = new System.Drawing.Size(52, 31);
			this.labelProductName.TabIndex = 21;
			this.labelProductName.Text = ResourceLookup.StringTable.GetString(6770);
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Font = new System.Drawing.Font("Inter", 10F);
			this.labelVersion.Location = new System.Drawing.Point(4, 53);
			this.labelVersion.Margin = new System.Windows.Forms.Padding(4);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Padding = new System.Windows.Forms.Padding(4);
			this.labelVersion.Size = new System.Drawing.Size(52, 31);
			this.labelVersion.TabIndex = 20;
			this.labelVersion.Text = ResourceLookup.StringTable.GetString(6806);
			// 
			// gb_About
			// 
			this.gb_About.Controls.Add(this.btn_UpdateSoftware);
			this.gb_About.Controls.Add(this.panel_SoftwareAbout);
			this.gb_About.Controls.Add(this.btn_Feedback);
			this.gb_About.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gb_About.Font = new System.Drawing.Font("Inter", 10.75F);
			this.gb_About.ForeColor = System.Drawing.Color.Black;
			this.gb_About.Location = new System.Drawing.Point(519, 5);
			this.gb_About.Margin = new System.Windows.Forms.Padding(4);
			this.gb_About.Name = "gb_About";
			this.gb_About.Padding = new System.Windows.Forms.Padding(4);
			this.gb_About.Size = new System.Drawing.Size(328, 369);
			this.gb_About.TabIndex = 26;
			this.gb_About.TabStop = false;
			this.gb_About.Text = ResourceLookup.StringTable.GetString(4480);
			// 
			// panel_SoftwareAbout
			// 
			this.panel_SoftwareAbout.Controls.Add(this.labelOW);
			this.panel_SoftwareAbout.Controls.Add(this.labelEmail);
			this.panel_SoftwareAbout.Controls.Add(this.labelName);
			this.panel_SoftwareAbout.Controls.Add(this.labelCopyright);
			this.panel_SoftwareAbout.Controls.Add(this.labelProductName);
			this.panel_SoftwareAbout.Controls.Add(this.labelVersion);
			this.panel_SoftwareAbout.Font = new System.Drawing.Font("Inter", 10F);
			this.panel_SoftwareAbout.ForeColor = System.Drawing.Color.Black;
			this.panel_SoftwareAbout.Location = new System.Drawing.Point(5, 31);
			this.panel_SoftwareAbout.Name = "panel_SoftwareAbout";
			this.panel_SoftwareAbout.Size = new System.Drawing.Size(317, 257);
			this.panel_SoftwareAbout.TabIndex = 27;
			// 
			// labelOW
			// 
			this.labelOW.AutoSize = true;
			this.labelOW.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelOW.Font = new System.Drawing.Font("Inter", 10F);
			this.labelOW.Location = new System.Drawing.Point(4, 132);
			this.labelOW.Margin = new System.Windows.Forms.Padding(4);
			this.labelOW.Name = "labelOW";
			this.labelOW.Padding = new System.Windows.Forms.Padding(4);
			this.labelOW.Size = new System.Drawing.Size(52, 31);
			this.labelOW.TabIndex = 28;
			this.labelOW.Text = ResourceLookup.StringTable.GetString(6894);
			this.labelOW.Click += new System.EventHandler(this.labelOW_Click);
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Font = new System.Drawing.Font("Inter", 10F);
			this.labelName.Location = new System.Drawing.Point(4, 12);
			this.labelName.Margin = new System.Windows.Forms.Padding(4);
			this.labelName.Name = "labelName";
			this.labelName.Padding = new System.Windows.Forms.Padding(4);
			this.labelName.Size = new System.Drawing.Size(52, 31);
			this.labelName.TabIndex = 27;
			this.labelName.Text = ResourceLookup.StringTable.GetString(6924);
			// 
			// btn_Feedback
			// 
			this.btn_Feedback.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_Feedback.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btn_Feedback.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btn_Feedback.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Feedback.Font = new System.Drawing.Font("Inter", 10F);
			this.btn_Feedback.ForeColor = System.Drawing.Color.Black;
			this.btn_Feedback.Location = new System.Drawing.Point(7, 330);
			this.btn_Feedback.Name = "btn_Feedback";
			this.btn_Feedback.Size = new System.Drawing.Size(92, 32);
			this.btn_Feedback.TabIndex = 28;
			this.btn_Feedback.TabStop = false;
			this.btn_Feedback.Text = ResourceLookup.StringTable.GetString(4258);
			this.btn_Feedback.UseVisualStyleBackColor = true;
			this.btn_Feedback.Click += new System.EventHandler(this.btn_Feedback_Click);
			// 
			// panel_Setting_List
			// 
			this.panel_Setting_List.BackColor = System.Drawing.Color.Transparent;
			this.panel_Setting_List.Controls.Add(this.gb_CheckTheme);
			this.panel_Setting_List.Controls.Add(this.gb_CheckKernel);
			this.panel_Setting_List.Controls.Add(this.gb_About);
			this.panel_Setting_List.Controls.Add(this.gb_CheckClose);
			this.panel_Setting_List.Controls.Add(this.gb_CheckRecord);
			this.panel_Setting_List.ForeColor = System.Drawing.Color.Black;
			this.panel_Setting_List.Location = new System.Drawing.Point(124, 69);
			this.panel_Setting_List.Name = "panel_Setting_List";
			this.panel_Setting_List.Size = new System.Drawing.Size(864, 400);
			this.panel_Setting_List.TabIndex = 27;
			// 
			// gb_CheckTheme
			// 
			this.gb_CheckTheme.Controls.Add(this.rb_UserCustomTheme);
			this.gb_CheckTheme.Controls.Add(this.rb_DefaultTheme);
			this.gb_CheckTheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gb_CheckTheme.Font = new System.Drawing.Font("Inter", 10.75F);
			this.gb_CheckTheme.ForeColor = System.Drawing.Color.Black;
			this.gb_CheckTheme.Location = new System.Drawing.Point(13, 165);
			this.gb_CheckTheme.Margin = new System.Windows.Forms.Padding(4);
			this.gb_CheckTheme.Name = "gb_CheckTheme";
			this.gb_CheckTheme.Size = new System.Drawing.Size(480, 72);
			this.gb_CheckTheme.TabIndex = 20;
			this.gb_CheckTheme.TabStop = false;
			this.gb_CheckTheme.Text = "软件主题选择";
			// 
			// rb_UserCustomTheme
			// 
			this.rb_UserCustomTheme.BackColor = System.Drawing.Color.Transparent;
			this.rb_UserCustomTheme.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_UserCustomTheme.ForeColor = System.Drawing.Color.Black;
			this.rb_UserCustomTheme.Location = new System.Drawing.Point(131, 30);
			this.rb_UserCustomTheme.Name = "rb_UserCustomTheme";
			this.rb_UserCustomTheme.Size = new System.Drawing.Size(99, 27);
			this.rb_UserCustomTheme.TabIndex = 7;
			this.rb_UserCustomTheme.Text = "个性定制";
			this.rb_UserCustomTheme.UseVisualStyleBackColor = false;
			this.rb_UserCustomTheme.CheckedChanged += new System.EventHandler(this.rb_UserCustomTheme_CheckedChanged);
			// 
			// rb_DefaultTheme
			// 
			this.rb_DefaultTheme.BackColor = System.Drawing.Color.Transparent;
			this.rb_DefaultTheme.Checked = true;
			this.rb_DefaultTheme.Font = new System.Drawing.Font("Inter", 10F);
			this.rb_DefaultTheme.ForeColor = System.Drawing.Color.Black;
			this.rb_DefaultTheme.Location = new System.Drawing.Point(16, 30);
			this.rb_DefaultTheme.Name = "rb_DefaultTheme";
			this.rb_DefaultTheme.Size = new System.Drawing.Size(99, 27);
			this.rb_DefaultTheme.TabIndex = 6;
			this.rb_DefaultTheme.TabStop = true;
			this.rb_DefaultTheme.Text = "新云主题";
			this.rb_DefaultTheme.UseVisualStyleBackColor = false;
			this.rb_DefaultTheme.CheckedChanged += new System.EventHandler(this.rb_DefaultTheme_CheckedChanged);
			// 
			// gb_CheckRecord
			// 
			this.gb_CheckRecord.Controls.Add(this.cb_AutoUpdate);
			this.gb_CheckRecord.Controls.Add(this.cb_Autostart);
			this.gb_CheckRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gb_CheckRecord.Font = new System.Drawing.Font("Inter", 10.75F);
			this.gb_CheckRecord.ForeColor = System.Drawing.Color.Black;
			this.gb_CheckRecord.Location = new System.Drawing.Point(13, 244);
			this.gb_CheckRecord.Margin = new System.Windows.Forms.Padding(4);
			this.gb_CheckRecord.Name = "gb_CheckRecord";
			this.gb_CheckRecord.Size = new System.Drawing.Size(480, 72);
			this.gb_CheckRecord.TabIndex = 19;
			this.gb_CheckRecord.TabStop = false;
			this.gb_CheckRecord.Text = "软件启动选择";
			// 
			// cb_Autostart
			// 
			this.cb_Autostart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cb_Autostart.Font = new System.Drawing.Font("Inter", 10F);
			this.cb_Autostart.ForeColor = System.Drawing.Color.Black;
			this.cb_Autostart.Location = new System.Drawing.Point(16, 30);
			this.cb_Autostart.Name = "cb_Autostart";
			this.cb_Autostart.Size = new System.Drawing.Size(99, 28);
			this.cb_Autostart.TabIndex = 7;
			this.cb_Autostart.TabStop = false;
			this.cb_Autostart.Text = "开机自启";
			this.cb_Autostart.UseVisualStyleBackColor = true;
			this.cb_Autostart.CheckedChanged += new System.EventHandler(this.cb_Autostart_CheckedChanged);
			// 
			// nnidHideTimer
			// 
			this.nnidHideTimer.Interval = 2000;
			this.nnidHideTimer.Tick += new System.EventHandler(this.nnidHideTimer_Tick);
			// 
			// nfTranslation
			// 
			this.nfTranslation.ContextMenuStrip = this.notifyContextMenu;
			this.nfTranslation.Icon = ((System.Drawing.Icon)(resources.GetObject("nfTranslation.Icon")));
			this.nfTranslation.Text = ResourceLookup.StringTable.GetString(7250);
			this.nfTranslation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nfTranslation_MouseDoubleClick);
			// 
			// notifyContextMenu
			// 
			this.notifyContextMenu.BackColor = System.Drawing.Color.White;
			this.notifyContextMenu.Font = new System.Drawing.Font("Inter", 9.75F);
			this.notifyContextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.notifyContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.还原ToolStripMenuItem,
            this.退出ToolStripMenuItem});
			this.notifyContextMenu.Name = "toolStripDropDownMenu";
			this.notifyContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.notifyContextMenu.ShowImageMargin = false;
			this.notifyContextMenu.Size = new System.Drawing.Size(90, 84);
			// 
			// 还原ToolStripMenuItem
			// 
			this.还原ToolStripMenuItem.BackColor = System.Drawing.Color.White;
			this.还原ToolStripMenuItem.Font = new System.Drawing.Font("Inter", 9.75F);
			this.还原ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.还原ToolStripMenuItem.Name = "还原ToolStripMenuItem";
			this.还原ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.还原ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.还原ToolStripMenuItem.Text = "主界面";
			this.还原ToolStripMenuItem.Click += new System.EventHandler(this.还原ToolStripMenuItem_Click);
			// 
			// 退出ToolStripMenuItem
			// 
			this.退出ToolStripMenuItem.BackColor = System.Drawing.Color.White;
			this.退出ToolStripMenuItem.Font = new System.Drawing.Font("Inter", 9.75F);
			this.退出ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
			this.退出ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.退出ToolStripMenuItem.Size = new System.Drawing.Size(89, 40);
			this.退出ToolStripMenuItem.Text = ResourceLookup.StringTable.GetString(6520);
			this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
			// 
			// notifyTimer
			// 
			this.notifyTimer.Interval = 50;
			this.notifyTimer.Tick += new System.EventHandler(this.notifyTimer_Tick);
			// 
			// btn_Translation
			// 
			this.btn_Translation.BackColor = System.Drawing.Color.Transparent;
			this.btn_Translation.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_Translation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btn_Translation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btn_Translation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Translation.Font = new System.Drawing.Font("Inter", 10F);
			this.btn_Translation.ForeColor = System.Drawing.Color.Black;
			this.btn_Translation.Location = new System.Drawing.Point(475, 519);
			this.btn_Translation.Name = "btn_Translation";
			this.btn_Translation.Size = new System.Drawing.Size(82, 32);
			this.btn_Translation.TabIndex = 16;
			this.btn_Translation.TabStop = false;
			this.btn_Translation.Text = ResourceLookup.StringTable.GetString(3590);
			this.btn_Translation.UseVisualStyleBackColor = false;
			this.btn_Translation.Click += new System.EventHandler(this.btn_Translation_Click);
			// 
			// textFeedback_ContextMenu
			// 
			this.textFeedback_ContextMenu.BackColor = System.Drawing.Color.White;
			this.textFeedback_ContextMenu.Font = new System.Drawing.Font("Inter", 9.75F);
			this.textFeedback_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem1,
            this.粘贴ToolStripMenuItem1,
            this.剪切ToolStripMenuItem1,
            this.全选ToolStripMenuItem1,
            this.清空ToolStripMenuItem3});
			this.textFeedback_ContextMenu.Name = "ctm_AboutBox";
			this.textFeedback_ContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.textFeedback_ContextMenu.ShowImageMargin = false;
			this.textFeedback_ContextMenu.Size = new System.Drawing.Size(90, 204);
			// 
			// 复制ToolStripMenuItem1
			// 
			this.复制ToolStripMenuItem1.Name = "复制ToolStripMenuItem1";
			this.复制ToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.复制ToolStripMenuItem1.Size = new System.Drawing.Size(89, 40);
			this.复制ToolStripMenuItem1.Text = "复制！";
			this.复制ToolStripMenuItem1.Click += new System.EventHandler(this.复制ToolStripMenuItem1_Click);
			// 
			// 粘贴ToolStripMenuItem1
			// 
			this.粘贴ToolStripMenuItem1.Name = "粘贴ToolStripMenuItem1";
			this.粘贴ToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.粘贴ToolStripMenuItem1.Size = new System.Drawing.Size(89, 40);
			this.粘贴ToolStripMenuItem1.Text = "粘贴！";
			this.粘贴ToolStripMenuItem1.Click += new System.EventHandler(this.粘贴ToolStripMenuItem1_Click);
			// 
			// 剪切ToolStripMenuItem1
			// 
			this.剪切ToolStripMenuItem1.Name = "剪切ToolStripMenuItem1";
			this.剪切ToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.剪切ToolStripMenuItem1.Size = new System.Drawing.Size(89, 40);
			this.剪切ToolStripMenuItem1.Text = "剪切！";
			this.剪切ToolStripMenuItem1.Click += new System.EventHandler(this.剪切ToolStripMenuItem1_Click);
			// 
			// 全选ToolStripMenuItem1
			// 
			this.全选ToolStripMenuItem1.Name = "全选ToolStripMenuItem1";
			this.全选ToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.全选ToolStripMenuItem1.Size = new System.Drawing.Size(89, 40);
			this.全选ToolStripMenuItem1.Text = "全选！";
			this.全选ToolStripMenuItem1.Click += new System.EventHandler(this.全选ToolStripMenuItem1_Click);
			// 
			// 清空ToolStripMenuItem3
			// 
			this.清空ToolStripMenuItem3.Name = "清空ToolStripMenuItem3";
			this.清空ToolStripMenuItem3.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
			this.清空ToolStripMenuItem3.Size = new System.Drawing.Size(89, 40);
			this.清空ToolStripMenuItem3.Text = "清空！";
			this.清空ToolStripMenuItem3.Click += new System.EventHandler(this.清空ToolStripMenuItem3_Click);
			// 
			// form_Close
			// 
			this.form_Close.BackColor = System.Drawing.Color.Transparent;
			this.form_Close.FlatAppearance.BorderSize = 0;
			this.form_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.form_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.form_Close.Location = new System.Drawing.Point(951, -1);
			this.form_Close.Name = "form_Close";
			this.form_Close.Size = new System.Drawing.Size(51, 38);
			this.form_Close.TabIndex = 28;
			this.form_Close.TabStop = false;
			this.form_Close.Text = ResourceLookup.StringTable.GetString(7732);
			this.form_Close.UseVisualStyleBackColor = false;
			this.form_Close.Enter += new System.EventHandler(this.form_Close_Enter);
			this.form_Close.MouseEnter += new System.EventHandler(this.form_Close_MouseEnter);
			this.form_Close.MouseLeave += new System.EventHandler(this.form_Close_MouseLeave);
			this.form_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.form_Close_MouseUp);
			// 
			// form_Min
			// 
			this.form_Min.BackColor = System.Drawing.Color.Transparent;
			this.form_Min.FlatAppearance.BorderSize = 0;
			this.form_Min.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.form_Min.Font = new System.Drawing.Font("Inter", 6F);
			this.form_Min.Location = new System.Drawing.Point(901, -1);
			this.form_Min.Name = "form_Min";
			this.form_Min.Size = new System.Drawing.Size(51, 38);
			this.form_Min.TabIndex = 29;
			this.form_Min.TabStop = false;
			this.form_Min.Text = "—";
			this.form_Min.UseVisualStyleBackColor = false;
			this.form_Min.Enter += new System.EventHandler(this.form_Min_Enter);
			this.form_Min.MouseEnter += new System.EventHandler(this.form_Min_MouseEnter);
			this.form_Min.MouseLeave += new System.EventHandler(this.form_Min_MouseLeave);
			this.form_Min.MouseUp += new System.Windows.Forms.MouseEventHandler(this.form_Min_MouseUp);
			// 
			// cb_TargetLanguage
			// 
			this.cb_TargetLanguage.BackColor = System.Drawing.Color.White;
			this.cb_TargetLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_TargetLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cb_TargetLanguage.Font = new System.Drawing.Font("Inter", 10F);
			this.cb_TargetLanguage.ForeColor = System.Drawing.Color.Black;
			this.cb_TargetLanguage.FormattingEnabled = true;
			this.cb_TargetLanguage.IntegralHeight = false;
			this.cb_TargetLanguage.ItemHeight = 23;
			this.cb_TargetLanguage.Location = new System.Drawing.Point(216, 520);
			this.cb_TargetLanguage.Margin = new System.Windows.Forms.Padding(4);
			this.cb_TargetLanguage.MaxDropDownItems = 23;
			this.cb_TargetLanguage.Name = "cb_TargetLanguage";
			this.cb_TargetLanguage.Size = new System.Drawing.Size(121, 31);
			this.cb_TargetLanguage.TabIndex = 30;
			this.cb_TargetLanguage.SelectionChangeCommitted += new System.EventHandler(this.cb_End_SelectionChangeCommitted);
			// 
			// cb_NowLanguage
			// 
			this.cb_NowLanguage.BackColor = System.Drawing.Color.White;
			this.cb_NowLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_NowLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cb_NowLanguage.Font = new System.Drawing.Font("Inter", 10F);
			this.cb_NowLanguage.ForeColor = System.Drawing.Color.Black;
			this.cb_NowLanguage.FormattingEnabled = true;
			this.cb_NowLanguage.IntegralHeight = false;
			this.cb_NowLanguage.ItemHeight = 23;
			this.cb_NowLanguage.Location = new System.Drawing.Point(684, 520);
			this.cb_NowLanguage.Margin = new System.Windows.Forms.Padding(4);
			this.cb_NowLanguage.MaxDropDownItems = 23;
			this.cb_NowLanguage.Name = "cb_NowLanguage";
			this.cb_NowLanguage.Size = new System.Drawing.Size(121, 31);
			this.cb_NowLanguage.TabIndex = 31;
			this.cb_NowLanguage.SelectionChangeCommitted += new System.EventHandler(this.cb_End_SelectionChangeCommitted);
			// 
			// GCTimer
			// 
			this.GCTimer.Interval = 2500;
			this.GCTimer.Tick += new System.EventHandler(this.GCTimer_Tick);
			// 
			// nav_Control
			// 
			this.nav_Control.BackColor = System.Drawing.Color.Transparent;
			this.nav_Control.FlatAppearance.BorderSize = 0;
			this.nav_Control.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.nav_Control.Font = new System.Drawing.Font("Inter", 8F);
			this.nav_Control.Location = new System.Drawing.Point(851, -1);
			this.nav_Control.Name = "nav_Control";
			this.nav_Control.Size = new System.Drawing.Size(51, 38);
			this.nav_Control.TabIndex = 32;
			this.nav_Control.TabStop = false;
			this.nav_Control.Text = ResourceLookup.StringTable.GetString(1758);
			this.nav_Control.UseVisualStyleBackColor = false;
			this.nav_Control.Enter += new System.EventHandler(this.nav_Control_Enter);
			this.nav_Control.MouseEnter += new System.EventHandler(this.nav_Control_MouseEnter);
			this.nav_Control.MouseLeave += new System.EventHandler(this.nav_Control_MouseLeave);
			this.nav_Control.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nav_Control_MouseUp);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 560);
			this.Controls.Add(this.nav_Control);
			this.Controls.Add(this.cb_NowLanguage);
			this.Controls.Add(this.cb_TargetLanguage);
			this.Controls.Add(this.form_Min);
			this.Controls.Add(this.form_Close);
			this.Controls.Add(this.btn_Translation);
			this.Controls.Add(this.panel_Setting_List);
			this.Controls.Add(this.lab_Nnid);
			this.Controls.Add(this.panel_Father);
			this.Font = new System.Drawing.Font("Inter", 9F);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ResourceLookup.StringTable.GetString(7904);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
			this.panel_Father.ResumeLayout(false);
			this.textBox_ContextMenu.ResumeLayout(false);
			this.gb_CheckKernel.ResumeLayout(false);
			this.gb_CheckClose.ResumeLayout(false);
			this.gb_About.ResumeLayout(false);
			this.panel_SoftwareAbout.ResumeLayout(false);
			this.panel_SoftwareAbout.PerformLayout();
			this.panel_Setting_List.ResumeLayout(false);
			this.gb_CheckTheme.ResumeLayout(false);
			this.gb_CheckRecord.ResumeLayout(false);
			this.notifyContextMenu.ResumeLayout(false);
			this.textFeedback_ContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
