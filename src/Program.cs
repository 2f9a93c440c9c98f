/*
 * Prints 10 or 11 as the Windows major version from the registry build number, e.g. build 22631
 * prints 11 and 19045 prints 10.
 */
using System;
using Microsoft.Win32;


namespace GetVersion
{
    class Program
    {
        static void Main(string[] args)
        {
            int majorVersion = 10;
            // A null or non-numeric result leaves currentBuild at 0, so 10 is printed.
            int.TryParse(GetOSVersion(), out int currentBuild);
            if (currentBuild >= 22000) 
            {
                majorVersion = 11;
            }
            Console.WriteLine("{0}", majorVersion);
      
        }
        static string GetOSVersion()
        {
            string ret = null;
            try
            {
                // Matching OS bitness lets a 32-bit process read the 64-bit registry view.
                RegistryView view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
                RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                ret = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion").GetValue("CurrentBuild", "").ToString();
                baseKey.Close();
            }
            catch
            { }
            // Stays null if any step above throws, such as a missing key.
            return ret;
        }
    }
}
