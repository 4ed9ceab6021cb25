// Stand-in for the 新云翻译器 2.2.2 setup program served as the update: it installs nothing and only
// records in its working folder that it ran.
using System;
using System.IO;

class Setup
{
    static void Main()
    {
        File.AppendAllText("NewCloudTranslator2_2_2_Setup.log", "ran " + DateTime.Now.ToString("s") + Environment.NewLine);
    }
}
