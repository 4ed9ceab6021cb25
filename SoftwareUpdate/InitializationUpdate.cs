/*
 * Checks for an update and installs it. Initialization runs four steps in a fixed order, and they
 * share state through the public fields. NowVersion reads the local executable's file version into
 * localversion. DownloadCheckUpdateXml fetches the update XML into the Update folder, and
 * LatestVersion turns the existence of that file into latesversion. DownloadInstall compares the
 * two strings and, when they differ, downloads the setup program and hands it to InstallProgram.
 * Later steps overwrite nnidtext, so it ends up holding the status of the last step that set it.
 */
using System.Collections;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace SoftwareUpdate
{
    class InitializationUpdate
    {
        /// <summary>
        /// One shared instance serves every download; DownloadFile blocks until the file is written
        /// or throws.
        /// </summary>
        public WebClient client = new WebClient();
        public ArrayList downlist = new ArrayList();
        public string localversion = null;       //当前程序的版本号          
        public string latesversion = null;       //服务器上的版本号          
        public string nnidtext = null;

        public void Initialization()
        {
            // Order matters: DownloadInstall compares values that NowVersion and LatestVersion
            // must already have set.
            NowVersion();
            DownloadCheckUpdateXml();
            LatestVersion();
            DownloadInstall();
        }

        public void NowVersion()   //获取当前程序的版本号
        {
            // The relative path is resolved against the process's current working directory.
            FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo("新云翻译器.exe");
            localversion = fileVersion.FileVersion;      
            
        }

        public void DownloadCheckUpdateXml()
        {
            try
            {
                client.DownloadFile("http://updates.example/NewcloudTranslator222.XML", "Update/NewcloudTranslator222.XML");
            }
            catch
            {
                // Any exception is swallowed here; LatestVersion then simply finds no file.
                nnidtext = "没有检测到更新";
            }
        }

        public void LatestVersion()  //获取服务器上的版本号
        {

            if (File.Exists("Update/NewcloudTranslator222.XML"))
            {
                // The XML's content is never read; its existence alone sets the latest version to
                // this fixed string.
                latesversion = "2.2.2.0";
            }
            else if (!File.Exists("Update/NewcloudTranslator222.XML"))
            {
                nnidtext = "检查更新失败";
       
            }
        }

        public void DownloadInstall()
        {

            if (localversion == latesversion)
            {
                nnidtext = "恭喜你，已经更新到最新版本";
            }
            else if (localversion != latesversion && File.Exists("Update/NewcloudTranslator222.XML"))
            {
                nnidtext = "发现新版本，即将下载更新补丁";
                try
                {
                    client.DownloadFile("http://updates.example/NewCloudTranslator2_2_2_Setup.exe", "Update/NewCloudTranslator2_2_2_Setup.exe");
                }
                catch { }

                //文件是否存在是关键，下载位数是枝节，下载的文件不一定要成功哦！                  
                if (File.Exists("Update/NewCloudTranslator2_2_2_Setup.exe"))
                {
                    InstallProgram install = new InstallProgram(); //实例化啊，对象，才能调用方法
                    install.InstallandDelete();
                }
                else if (!File.Exists("Update/NewCloudTranslator2_2_2_Setup.exe"))
                {

                    // i takes the values 1 and 2, so the mirror is tried at most twice, stopping
                    // early once the file appears.
                    for (int i = 1; i < 3 && !File.Exists("Update/NewCloudTranslator2_2_2_Setup.exe"); i++)    //再尝试下载2次
                    {
                        try
                        {
                            client.DownloadFile("http://mirror.example/NewCloudTranslator2_2_2_Setup.exe", "Update/NewCloudTranslator2_2_2_Setup.exe");   //将文件下载到Update文件夹
                        }
                        catch { }
                    }
                    if (File.Exists("Update/NewCloudTranslator2_2_2_Setup.exe"))
                    {
                        new InstallProgram().InstallandDelete();
                    }
                    else
                    {
                        nnidtext = "下载失败，请检查您的网络连接是否正常";
                    }
                }
            }
        }

    }
}
