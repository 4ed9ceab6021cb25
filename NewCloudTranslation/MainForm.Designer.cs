namespace NewCloudTranslation
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.cboNowLanguage = new System.Windows.Forms.ComboBox();
            this.textContent = new System.Windows.Forms.TextBox();
            this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.源语言朗读toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.多语言翻译ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cboTargetLanguage = new System.Windows.Forms.ComboBox();
            this.nfTranslation = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.内核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.百度内核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.有道内核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新云内核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.换行符StripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反馈ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.textResultContent = new System.Windows.Forms.TextBox();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.目标语言朗读toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labsuccess = new System.Windows.Forms.Label();
            this.Copytime = new System.Windows.Forms.Timer(this.components);
            this.btnTranslate = new System.Windows.Forms.Button();
            this.skinToolTip1 = new CCWin.SkinToolTip(this.components);
            this.skinToolTip2 = new CCWin.SkinToolTip(this.components);
            this.skinToolTip3 = new CCWin.SkinToolTip(this.components);
            this.skinToolTip4 = new CCWin.SkinToolTip(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.cboRuby = new System.Windows.Forms.ComboBox();
            this.cboChinese = new System.Windows.Forms.ComboBox();
            this.text_background = new System.Windows.Forms.TextBox();
            this.contextMenuStrip5.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboNowLanguage
            // 
            this.cboNowLanguage.BackColor = System.Drawing.Color.White;
            this.cboNowLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNowLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboNowLanguage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNowLanguage.ForeColor = System.Drawing.Color.Black;
            this.cboNowLanguage.FormattingEnabled = true;
            this.cboNowLanguage.Location = new System.Drawing.Point(115, 147);
            this.cboNowLanguage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboNowLanguage.Name = "cboNowLanguage";
            this.cboNowLanguage.Size = new System.Drawing.Size(121, 28);
            this.cboNowLanguage.TabIndex = 1;
            // 
            // textContent
            // 
            this.textContent.BackColor = System.Drawing.Color.White;
            this.textContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textContent.ContextMenuStrip = this.contextMenuStrip5;
            this.textContent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textContent.ForeColor = System.Drawing.Color.Black;
            this.textContent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textContent.Location = new System.Drawing.Point(2, 38);
            this.textContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textContent.MaxLength = 5000;
            this.textContent.Multiline = true;
            this.textContent.Name = "textContent";
            this.textContent.Size = new System.Drawing.Size(701, 100);
            this.textContent.TabIndex = 2;
            this.skinToolTip3.SetToolTip(this.textContent, "双击粘贴");
            this.textContent.DoubleClick += new System.EventHandler(this.textContent_DoubleClick);
            this.textContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textContent_KeyDown);
            this.textContent.MouseEnter += new System.EventHandler(this.textContent_MouseEnter);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.BackColor = System.Drawing.Color.White;
            this.contextMenuStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.全选ToolStripMenuItem,
            this.源语言朗读toolStripMenuItem,
            this.导入toolStripMenuItem});
            this.contextMenuStrip5.Name = "contextMenuStrip5";
            this.contextMenuStrip5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip5.ShowImageMargin = false;
            this.contextMenuStrip5.Size = new System.Drawing.Size(151, 164);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.复制ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.复制ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.复制ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.复制ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(150, 32);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.粘贴ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.粘贴ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.粘贴ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.粘贴ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(150, 32);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.全选ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.全选ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.全选ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.全选ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(150, 32);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 源语言朗读toolStripMenuItem
            // 
            this.源语言朗读toolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.源语言朗读toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.源语言朗读toolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.源语言朗读toolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.源语言朗读toolStripMenuItem.Name = "源语言朗读toolStripMenuItem";
            this.源语言朗读toolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.源语言朗读toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.源语言朗读toolStripMenuItem.Size = new System.Drawing.Size(150, 32);
            this.源语言朗读toolStripMenuItem.Text = "朗读";
            this.源语言朗读toolStripMenuItem.Click += new System.EventHandler(this.源语言朗读toolStripMenuItem_Click);
            // 
            // 导入toolStripMenuItem
            // 
            this.导入toolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.导入toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.导入toolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.导入toolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.导入toolStripMenuItem.Name = "导入toolStripMenuItem";
            this.导入toolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.导入toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.导入toolStripMenuItem.Size = new System.Drawing.Size(150, 32);
            this.导入toolStripMenuItem.Text = "导入";
            this.导入toolStripMenuItem.Click += new System.EventHandler(this.导入toolStripMenuItem_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.BackColor = System.Drawing.Color.White;
            this.contextMenuStrip3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.多语言翻译ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip3.ShowImageMargin = false;
            this.contextMenuStrip3.Size = new System.Drawing.Size(217, 36);
            // 
            // 多语言翻译ToolStripMenuItem
            // 
            this.多语言翻译ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.多语言翻译ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.多语言翻译ToolStripMenuItem.Name = "多语言翻译ToolStripMenuItem";
            this.多语言翻译ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.多语言翻译ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.多语言翻译ToolStripMenuItem.Size = new System.Drawing.Size(216, 32);
            this.多语言翻译ToolStripMenuItem.Text = "多语言翻译";
            this.多语言翻译ToolStripMenuItem.Click += new System.EventHandler(this.多语言翻译ToolStripMenuItem_Click);
            // 
            // cboTargetLanguage
            // 
            this.cboTargetLanguage.BackColor = System.Drawing.Color.White;
            this.cboTargetLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTargetLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTargetLanguage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTargetLanguage.ForeColor = System.Drawing.Color.Black;
            this.cboTargetLanguage.FormattingEnabled = true;
            this.cboTargetLanguage.Location = new System.Drawing.Point(330, 147);
            this.cboTargetLanguage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTargetLanguage.Name = "cboTargetLanguage";
            this.cboTargetLanguage.Size = new System.Drawing.Size(121, 28);
            this.cboTargetLanguage.TabIndex = 1;
            // 
            // nfTranslation
            // 
            this.nfTranslation.Icon = ((System.Drawing.Icon)(resources.GetObject("nfTranslation.Icon")));
            this.nfTranslation.Text = "新云翻译器";
            this.nfTranslation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nfTranslation_MouseDoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.BackColor = System.Drawing.Color.White;
            this.contextMenuStrip2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.还原ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip2.ShowImageMargin = false;
            this.contextMenuStrip2.Size = new System.Drawing.Size(91, 68);
            // 
            // 还原ToolStripMenuItem
            // 
            this.还原ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.还原ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.还原ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.还原ToolStripMenuItem.Name = "还原ToolStripMenuItem";
            this.还原ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.还原ToolStripMenuItem.Size = new System.Drawing.Size(90, 32);
            this.还原ToolStripMenuItem.Text = "还原";
            this.还原ToolStripMenuItem.Click += new System.EventHandler(this.还原ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.退出ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.退出ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(90, 32);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.White;
            this.contextMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.内核ToolStripMenuItem,
            this.换行符StripMenuItem,
            this.反馈ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(203, 96);
            // 
            // 内核ToolStripMenuItem
            // 
            this.内核ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.百度内核ToolStripMenuItem,
            this.有道内核ToolStripMenuItem,
            this.新云内核ToolStripMenuItem});
            this.内核ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.内核ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.内核ToolStripMenuItem.Name = "内核ToolStripMenuItem";
            this.内核ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.内核ToolStripMenuItem.Size = new System.Drawing.Size(202, 32);
            this.内核ToolStripMenuItem.Text = "内核";
            // 
            // 百度内核ToolStripMenuItem
            // 
            this.百度内核ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.百度内核ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.百度内核ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.百度内核ToolStripMenuItem.Name = "百度内核ToolStripMenuItem";
            this.百度内核ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.百度内核ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.B)));
            this.百度内核ToolStripMenuItem.Size = new System.Drawing.Size(257, 32);
            this.百度内核ToolStripMenuItem.Text = "百度内核";
            this.百度内核ToolStripMenuItem.Click += new System.EventHandler(this.百度内核ToolStripMenuItem_Click);
            // 
            // 有道内核ToolStripMenuItem
            // 
            this.有道内核ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.有道内核ToolStripMenuItem.Name = "有道内核ToolStripMenuItem";
            this.有道内核ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.有道内核ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Y)));
            this.有道内核ToolStripMenuItem.Size = new System.Drawing.Size(257, 32);
            this.有道内核ToolStripMenuItem.Text = "有道内核";
            this.有道内核ToolStripMenuItem.Click += new System.EventHandler(this.有道内核ToolStripMenuItem_Click);
            // 
            // 新云内核ToolStripMenuItem
            // 
            this.新云内核ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.新云内核ToolStripMenuItem.Name = "新云内核ToolStripMenuItem";
            this.新云内核ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.新云内核ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.X)));
            this.新云内核ToolStripMenuItem.Size = new System.Drawing.Size(257, 32);
            this.新云内核ToolStripMenuItem.Text = "新云内核";
            this.新云内核ToolStripMenuItem.Click += new System.EventHandler(this.新云内核ToolStripMenuItem_Click);
            // 
            // 换行符StripMenuItem
            // 
            this.换行符StripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.换行符StripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.换行符StripMenuItem.Name = "换行符StripMenuItem";
            this.换行符StripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.换行符StripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.换行符StripMenuItem.Size = new System.Drawing.Size(202, 32);
            this.换行符StripMenuItem.Text = "换行符";
            this.换行符StripMenuItem.Click += new System.EventHandler(this.换行符StripMenuItem_Click);
            // 
            // 反馈ToolStripMenuItem
            // 
            this.反馈ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.反馈ToolStripMenuItem.Name = "反馈ToolStripMenuItem";
            this.反馈ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.反馈ToolStripMenuItem.Size = new System.Drawing.Size(202, 28);
            this.反馈ToolStripMenuItem.Text = "反馈";
            this.反馈ToolStripMenuItem.Click += new System.EventHandler(this.反馈ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(266, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 20);
            this.label1.TabIndex = 16;
            this.label1.Text = "→";
            // 
            // textResultContent
            // 
            this.textResultContent.BackColor = System.Drawing.Color.White;
            this.textResultContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textResultContent.ContextMenuStrip = this.contextMenuStrip4;
            this.textResultContent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textResultContent.ForeColor = System.Drawing.Color.Black;
            this.textResultContent.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textResultContent.Location = new System.Drawing.Point(2, 189);
            this.textResultContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textResultContent.MaxLength = 5000;
            this.textResultContent.Multiline = true;
            this.textResultContent.Name = "textResultContent";
            this.textResultContent.ReadOnly = true;
            this.textResultContent.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textResultContent.Size = new System.Drawing.Size(701, 188);
            this.textResultContent.TabIndex = 2;
            this.skinToolTip4.SetToolTip(this.textResultContent, "双击复制");
            this.textResultContent.DoubleClick += new System.EventHandler(this.textResultContent_DoubleClick);
            this.textResultContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textResultContent_KeyDown);
            this.textResultContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textResultContent_MouseDown);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.BackColor = System.Drawing.Color.White;
            this.contextMenuStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.目标语言朗读toolStripMenuItem,
            this.toolStripMenuItem4});
            this.contextMenuStrip4.Name = "contextMenuStrip5";
            this.contextMenuStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip4.ShowImageMargin = false;
            this.contextMenuStrip4.Size = new System.Drawing.Size(152, 164);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(151, 32);
            this.toolStripMenuItem1.Text = "复制";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(151, 32);
            this.toolStripMenuItem2.Text = "粘贴";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem3.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(151, 32);
            this.toolStripMenuItem3.Text = "全选";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // 目标语言朗读toolStripMenuItem
            // 
            this.目标语言朗读toolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.目标语言朗读toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.目标语言朗读toolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.目标语言朗读toolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.目标语言朗读toolStripMenuItem.Name = "目标语言朗读toolStripMenuItem";
            this.目标语言朗读toolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.目标语言朗读toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.目标语言朗读toolStripMenuItem.Size = new System.Drawing.Size(151, 32);
            this.目标语言朗读toolStripMenuItem.Text = "朗读";
            this.目标语言朗读toolStripMenuItem.Click += new System.EventHandler(this.目标语言朗读toolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem4.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItem4.Size = new System.Drawing.Size(151, 32);
            this.toolStripMenuItem4.Text = "导出";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labsuccess
            // 
            this.labsuccess.AutoSize = true;
            this.labsuccess.BackColor = System.Drawing.Color.Gainsboro;
            this.labsuccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labsuccess.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.labsuccess.ForeColor = System.Drawing.Color.Black;
            this.labsuccess.Location = new System.Drawing.Point(291, 382);
            this.labsuccess.Name = "labsuccess";
            this.labsuccess.Size = new System.Drawing.Size(82, 23);
            this.labsuccess.TabIndex = 19;
            this.labsuccess.Text = "翻译结果复制成功";
            this.labsuccess.Visible = false;
            // 
            // Copytime
            // 
            this.Copytime.Interval = 1500;
            this.Copytime.Tick += new System.EventHandler(this.Copytime_Tick);
            // 
            // btnTranslate
            // 
            this.btnTranslate.ContextMenuStrip = this.contextMenuStrip3;
            this.btnTranslate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTranslate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTranslate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTranslate.ForeColor = System.Drawing.Color.Black;
            this.btnTranslate.Location = new System.Drawing.Point(468, 148);
            this.btnTranslate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(75, 28);
            this.btnTranslate.TabIndex = 20;
            this.btnTranslate.Text = "翻译";
            this.skinToolTip1.SetToolTip(this.btnTranslate, "Ctrl+T");
            this.btnTranslate.UseVisualStyleBackColor = true;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click_1);
            this.btnTranslate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnTranslate_KeyDown_1);
            // 
            // skinToolTip1
            // 
            this.skinToolTip1.AutoPopDelay = 2000;
            this.skinToolTip1.BackColor = System.Drawing.Color.White;
            this.skinToolTip1.BackColor2 = System.Drawing.Color.White;
            this.skinToolTip1.Border = System.Drawing.Color.White;
            this.skinToolTip1.InitialDelay = 500;
            this.skinToolTip1.Opacity = 0.93D;
            this.skinToolTip1.OwnerDraw = true;
            this.skinToolTip1.ReshowDelay = 800;
            this.skinToolTip1.TipFore = System.Drawing.Color.Black;
            this.skinToolTip1.TitleFore = System.Drawing.Color.Black;
            // 
            // skinToolTip2
            // 
            this.skinToolTip2.AutoPopDelay = 2000;
            this.skinToolTip2.BackColor = System.Drawing.Color.White;
            this.skinToolTip2.BackColor2 = System.Drawing.Color.White;
            this.skinToolTip2.Border = System.Drawing.Color.White;
            this.skinToolTip2.InitialDelay = 500;
            this.skinToolTip2.Opacity = 0.93D;
            this.skinToolTip2.OwnerDraw = true;
            this.skinToolTip2.ReshowDelay = 800;
            this.skinToolTip2.TipFore = System.Drawing.Color.Black;
            this.skinToolTip2.TitleFore = System.Drawing.Color.Black;
            // 
            // skinToolTip3
            // 
            this.skinToolTip3.AutoPopDelay = 2000;
            this.skinToolTip3.BackColor = System.Drawing.Color.White;
            this.skinToolTip3.BackColor2 = System.Drawing.Color.White;
            this.skinToolTip3.Border = System.Drawing.Color.White;
            this.skinToolTip3.InitialDelay = 500;
            this.skinToolTip3.Opacity = 0.93D;
            this.skinToolTip3.OwnerDraw = true;
            this.skinToolTip3.ReshowDelay = 800;
            this.skinToolTip3.TipFore = System.Drawing.Color.Black;
            this.skinToolTip3.TitleFore = System.Drawing.Color.Black;
            // 
            // skinToolTip4
            // 
            this.skinToolTip4.AutoPopDelay = 3000;
            this.skinToolTip4.BackColor = System.Drawing.Color.White;
            this.skinToolTip4.BackColor2 = System.Drawing.Color.White;
            this.skinToolTip4.Border = System.Drawing.Color.White;
            this.skinToolTip4.InitialDelay = 500;
            this.skinToolTip4.Opacity = 0.95D;
            this.skinToolTip4.OwnerDraw = true;
            this.skinToolTip4.ReshowDelay = 800;
            this.skinToolTip4.TipFore = System.Drawing.Color.Black;
            this.skinToolTip4.TitleFore = System.Drawing.Color.Black;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 200;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // cboRuby
            // 
            this.cboRuby.BackColor = System.Drawing.Color.White;
            this.cboRuby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRuby.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboRuby.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRuby.ForeColor = System.Drawing.Color.Black;
            this.cboRuby.FormattingEnabled = true;
            this.cboRuby.Items.AddRange(new object[] {
            "中文"});
            this.cboRuby.Location = new System.Drawing.Point(329, 147);
            this.cboRuby.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboRuby.Name = "cboRuby";
            this.cboRuby.Size = new System.Drawing.Size(121, 28);
            this.cboRuby.TabIndex = 18;
            this.cboRuby.Visible = false;
            // 
            // cboChinese
            // 
            this.cboChinese.BackColor = System.Drawing.Color.White;
            this.cboChinese.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChinese.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboChinese.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChinese.ForeColor = System.Drawing.Color.Black;
            this.cboChinese.FormattingEnabled = true;
            this.cboChinese.Items.AddRange(new object[] {
            "英文"});
            this.cboChinese.Location = new System.Drawing.Point(115, 147);
            this.cboChinese.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboChinese.Name = "cboChinese";
            this.cboChinese.Size = new System.Drawing.Size(121, 28);
            this.cboChinese.TabIndex = 17;
            this.cboChinese.Visible = false;
            // 
            // text_background
            // 
            this.text_background.BackColor = System.Drawing.Color.Gainsboro;
            this.text_background.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_background.Cursor = System.Windows.Forms.Cursors.Default;
            this.text_background.Location = new System.Drawing.Point(2, 379);
            this.text_background.Multiline = true;
            this.text_background.Name = "text_background";
            this.text_background.ReadOnly = true;
            this.text_background.Size = new System.Drawing.Size(701, 27);
            this.text_background.TabIndex = 21;
            this.text_background.TabStop = false;
            this.text_background.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BorderColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionBackColorBottom = System.Drawing.Color.White;
            this.CaptionBackColorTop = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new System.Drawing.Size(705, 407);
            this.CloseBoxSize = new System.Drawing.Size(35, 25);
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.labsuccess);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.cboRuby);
            this.Controls.Add(this.cboChinese);
            this.Controls.Add(this.textContent);
            this.Controls.Add(this.textResultContent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboNowLanguage);
            this.Controls.Add(this.cboTargetLanguage);
            this.Controls.Add(this.text_background);
            this.EffectWidth = 0;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Name = "MainForm";
            this.Radius = 0;
            this.Shadow = false;
            this.ShadowColor = System.Drawing.Color.Gray;
            this.ShadowRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ShadowWidth = 20;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Special = false;
            this.Text = "新云翻译器";
            this.TitleCenter = false;
            this.TitleColor = System.Drawing.Color.Black;
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Deactivate += new System.EventHandler(this.frmMain_Deactivate);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.DoubleClick += new System.EventHandler(this.MainForm_DoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.contextMenuStrip5.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cboNowLanguage;
        private System.Windows.Forms.TextBox textContent;
        private System.Windows.Forms.ComboBox cboTargetLanguage;
        private System.Windows.Forms.NotifyIcon nfTranslation;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textResultContent;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 还原ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 多语言翻译ToolStripMenuItem;
        private System.Windows.Forms.Label labsuccess;
        private System.Windows.Forms.Timer Copytime;
        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private CCWin.SkinToolTip skinToolTip1;
        private CCWin.SkinToolTip skinToolTip3;
        private CCWin.SkinToolTip skinToolTip2;
        private CCWin.SkinToolTip skinToolTip4;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 内核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 百度内核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 有道内核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新云内核ToolStripMenuItem;
        private System.Windows.Forms.ComboBox cboRuby;
        private System.Windows.Forms.ComboBox cboChinese;
        private System.Windows.Forms.ToolStripMenuItem 源语言朗读toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 目标语言朗读toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 换行符StripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反馈ToolStripMenuItem;
        private System.Windows.Forms.TextBox text_background;
    }
}
