/*
 * Starts the updater by its bare file name and does not wait for it to finish. If the file is
 * missing, Process.Start throws.
 */
using System.Diagnostics;

namespace NewCloudTranslation
{
    /// <summary>
    /// 启动时运行同目录下的更新程序
    /// </summary>
    class JudgeUpdate
    {
        public static void StartFile()
        {
            Process.Start("SoftwareUpdate.exe");
        }
    }
}
