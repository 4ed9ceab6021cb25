/*
 * Reports facts about the executing assembly for display and plays two system sounds that signal
 * an outcome. Every property reflects over the assembly again on each read.
 */
using System;
using System.Reflection;

namespace PrireFen
{
    /// <summary>
    /// 程序集的标题、版本与版权
    /// </summary>
    class SoftwareInformation
    {
        public static string AssemblyTitle
        {
            get { return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))).Title; }
        }

        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public static string AssemblyCopyright
        {
            get { return ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute))).Copyright; }
        }
    }

    /// <summary>
    /// 操作结果的系统提示音
    /// </summary>
    class NNIDSounds
    {
        public static void SoundsBeep()
        {
            // Both sounds follow the system's sound scheme, so which sound is heard depends on the
            // user's settings.
            System.Media.SystemSounds.Beep.Play();
        }

        public static void SoundsHand()
        {
            System.Media.SystemSounds.Hand.Play();
        }
    }
}
