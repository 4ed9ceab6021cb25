/*
 * Installs the downloaded update. InstallandDelete first kills every running 新云翻译器 process, then
 * starts the setup executable and blocks until it exits. JudgeInstall then deletes the setup file
 * and the update XML.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SoftwareUpdate
{
    class InstallProgram
    {
        public void InstallandDelete()
        {
            KillProgram();
            Process.Start("Update/NewCloudTranslator2_2_2_Setup.exe").WaitForExit();
            JudgeInstall();
        }

        public void JudgeInstall()
        {
            // Both branches delete the two files on the first pass, and the loop returns at the
            // first process with any other name.
            foreach (Process pro in Process.GetProcesses())
            {
                if (pro.ProcessName == "NewCloudTranslator2_2_2_Setup")
                {
                    pro.Kill();
                    File.Delete("Update/NewCloudTranslator2_2_2_Setup.exe");
                    File.Delete("Update/NewcloudTranslator222.XML");
                }
                else
                {
                    File.Delete("Update/NewCloudTranslator2_2_2_Setup.exe");
                    File.Delete("Update/NewcloudTranslator222.XML");
                    return;
                }
            }
        }

        public void KillProgram()
        {
            foreach (Process pro in Process.GetProcesses())
            {
                if (pro.ProcessName == "新云翻译器")
                {
                    pro.Kill();
                }
            }
        }
    }
}
