/*
 * Prepares a working folder on drive D. JudgeFile looks for a leftover upgrade executable under
 * my_img_tra on drives D, E, F and H through N, deletes only the first one it finds, and then
 * calls CreatenewFile on every branch. CreatenewFile either empties the data text file in the D
 * folder or, if the folder is missing, creates the folder without that file.
 */
using System.IO;//引用系统文件IO类
using System.Text;//字节流IO类
using System.Windows.Forms;
using System.Drawing;//引用Color类
using System.Net;//Http引用
using Newtonsoft.Json;//JSON格式转换引用
using System.Reflection;//需要标记特性的源警告
using System.Runtime.InteropServices;//用于dll方法
using System.Media;//系统提示音banner.
using System.Threading;//线程
using System.Threading.Tasks;//命名空间
using System.Xml.Serialization;//序列化xml
using System.Drawing.Text;//字体控件类

namespace NewCloudTranslation
{
    /// <summary>
    /// Holds no fields; every effect of its methods is on the file system.
    /// </summary>
    class JudgeUse//专门用于判断是否是第一次启用，从而创建文件夹
    {
        /// <summary>
        /// The drives are tested as one else-if chain in a fixed order, so if several drives hold
        /// the upgrade file, only the earliest one in the chain is deleted; if File.Delete throws,
        /// CreatenewFile is not reached.
        /// </summary>
        public void JudgeFile()//判断用到的数据文件是否存在
        {
            //1-首先判断D盘
            if (File.Exists(@"D://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"D://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //2-其次判断E盘
            else if (File.Exists(@"E://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"E://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //3-然后判断F盘
            else if (File.Exists(@"F://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"F://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //4-H盘
            else if (File.Exists(@"H://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"H://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //5-I盘  
            else if (File.Exists(@"I://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"I://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //6-J盘
            else if (File.Exists(@"J://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"J://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //7-K盘
            else if (File.Exists(@"K://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"K://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //8-L盘
            else if (File.Exists(@"L://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"L://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //9-M盘  
            else if (File.Exists(@"M://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"M://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            //10-N盘
            else if (File.Exists(@"N://my_img_tra/NewCloudTranslationUpgrade.exe"))
            {
                File.Delete(@"N://my_img_tra/NewCloudTranslationUpgrade.exe");
                CreatenewFile();
            }
            else
            {
                // With no upgrade file on any listed drive, the folder set-up still runs, so a
                // call that does not throw makes exactly one CreatenewFile call.
                CreatenewFile();
            }
        }
        /// <summary>
        /// Only drive D is used here, whichever drive held the upgrade file.
        /// </summary>
        public void CreatenewFile()//如果文件不存在则创建
        {

            if (System.IO.Directory.Exists(@"D://my_img_tra/"))//判断文件夹是否存在
            {
                // WriteAllText creates or overwrites the file with no content, so earlier data is
                // discarded each time the folder already exists.
                System.IO.File.WriteAllText(@"D://my_img_tra/my_img_tra.txt", "", System.Text.Encoding.Default);//如果存在则清空数据文件
            }
            else
            {
                // On a run where the folder is missing, only the folder is made; the text file
                // first appears on a later run, once the folder exists.
                System.IO.Directory.CreateDirectory(@"D://my_img_tra/");//创建文件夹
            }
        }
    }

}
