using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace NewCloudTranslation
{
    /// <summary>
    /// 关于窗体：显示程序集的标题、版本与版权
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Text = "关于 " + AssemblyTitle;
            ClientSize = new Size(320, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Label labInformation = new Label();
            labInformation.Location = new Point(20, 20);
            labInformation.Size = new Size(280, 80);
            labInformation.Text = AssemblyTitle + "\r\n版本 " + assembly.GetName().Version + "\r\n"
                + ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            Button btnOK = new Button();
            btnOK.Location = new Point(122, 110);
            btnOK.Text = "确定";
            // When the form is opened with ShowDialog, this DialogResult makes a click close it,
            // and AcceptButton lets Enter do the same.
            btnOK.DialogResult = DialogResult.OK;
            Controls.Add(labInformation);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public string AssemblyTitle
        {
            get { return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))).Title; }
        }
    }
}
