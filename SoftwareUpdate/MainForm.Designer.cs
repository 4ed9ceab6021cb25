namespace SoftwareUpdate
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LocalVersions;
        private System.Windows.Forms.Label LatestVersions;
        private System.Windows.Forms.Label LatestVersion;
        private System.Windows.Forms.Label LocalVersion;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ProgressBar pgrBoxUpdate;
        private System.Windows.Forms.Button formclose;
        private System.Windows.Forms.Label labNNID;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LocalVersions = new System.Windows.Forms.Label();
            this.LatestVersions = new System.Windows.Forms.Label();
            this.LatestVersion = new System.Windows.Forms.Label();
            this.LocalVersion = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.pgrBoxUpdate = new System.Windows.Forms.ProgressBar();
            this.formclose = new System.Windows.Forms.Button();
            this.labNNID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LocalVersions
            // 
            this.LocalVersions.AutoSize = true;
            this.LocalVersions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LocalVersions.Location = new System.Drawing.Point(39, 23);
            this.LocalVersions.Name = "LocalVersions";
            this.LocalVersions.Size = new System.Drawing.Size(84, 20);
            this.LocalVersions.TabIndex = 0;
            this.LocalVersions.Text = "本地版本：";
            // 
            // LatestVersions
            // 
            this.LatestVersions.AutoSize = true;
            this.LatestVersions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LatestVersions.Location = new System.Drawing.Point(39, 61);
            this.LatestVersions.Name = "LatestVersions";
            this.LatestVersions.Size = new System.Drawing.Size(84, 20);
            this.LatestVersions.TabIndex = 1;
            this.LatestVersions.Text = "最新版本：";
            // 
            // LatestVersion
            // 
            this.LatestVersion.AutoSize = true;
            this.LatestVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LatestVersion.Location = new System.Drawing.Point(129, 61);
            this.LatestVersion.Name = "LatestVersion";
            this.LatestVersion.Size = new System.Drawing.Size(25, 20);
            this.LatestVersion.TabIndex = 3;
            this.LatestVersion.Text = "    ";
            // 
            // LocalVersion
            // 
            this.LocalVersion.AutoSize = true;
            this.LocalVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LocalVersion.Location = new System.Drawing.Point(129, 23);
            this.LocalVersion.Name = "LocalVersion";
            this.LocalVersion.Size = new System.Drawing.Size(25, 20);
            this.LocalVersion.TabIndex = 2;
            this.LocalVersion.Text = "    ";
            // 
            // btnUpdate
            // 
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Location = new System.Drawing.Point(43, 150);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 35);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "查找更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // pgrBoxUpdate
            // 
            this.pgrBoxUpdate.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.pgrBoxUpdate.Location = new System.Drawing.Point(43, 102);
            this.pgrBoxUpdate.Name = "pgrBoxUpdate";
            this.pgrBoxUpdate.Size = new System.Drawing.Size(300, 25);
            this.pgrBoxUpdate.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgrBoxUpdate.TabIndex = 5;
            // 
            // formclose
            // 
            this.formclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.formclose.Location = new System.Drawing.Point(258, 150);
            this.formclose.Name = "formclose";
            this.formclose.Size = new System.Drawing.Size(85, 35);
            this.formclose.TabIndex = 6;
            this.formclose.Text = "关闭";
            this.formclose.UseVisualStyleBackColor = true;
            this.formclose.Click += new System.EventHandler(this.formclose_Click);
            // 
            // labNNID
            // 
            this.labNNID.AutoSize = true;
            this.labNNID.Location = new System.Drawing.Point(106, 203);
            this.labNNID.Name = "labNNID";
            this.labNNID.Size = new System.Drawing.Size(48, 20);
            this.labNNID.TabIndex = 7;
            this.labNNID.Text = "NNID";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(388, 244);
            this.ControlBox = false;
            this.Controls.Add(this.labNNID);
            this.Controls.Add(this.formclose);
            this.Controls.Add(this.pgrBoxUpdate);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.LatestVersion);
            this.Controls.Add(this.LocalVersion);
            this.Controls.Add(this.LatestVersions);
            this.Controls.Add(this.LocalVersions);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search update";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown_1);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
