using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace datalogger
{
    static class Program
    {
        [DllImport("user32.dll", EntryPoint =
            "SetProcessDPIAware")]
        private static extern bool SetProcessDPIAware();
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Version.Major 6 or higher means Vista or later, where SetProcessDPIAware exists in
            // user32; calling it on older Windows, or off Windows (where Major is the kernel's), would fail.
            if (System.Environment.OSVersion.Platform == PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6)//判断操作系统是否是Windows Vista以上的版本  
            {
                SetProcessDPIAware();//是，则执行  
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Forces en-US so number and date formatting stay fixed regardless of the machine's
            // regional settings.
            Application.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
            if (args.Length > 0 && args[0] == "main_form")
                Application.Run(new main_form());
            else
                Application.Run(new russia());
        }
    }
}
