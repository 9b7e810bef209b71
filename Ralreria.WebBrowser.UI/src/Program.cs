/*
 * Starts the application after writing the value 7000 for a given executable name under the
 * Internet Explorer FEATURE_BROWSER_EMULATION key, then shows the first-access form modally. The
 * registry helper repeats the same write or delete in three places: the current user hive, the
 * machine hive, and the machine hive's WOW6432Node view. Each place has its own try block, so a
 * failure in one does not stop the others.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Ralreria.WebBrowser.UI
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Runs before any form is created, so the emulation entry is already in the registry
            // when the first form appears. The name passed here matches the parameter's default.
            EnsureBrowserEmulationEnabled("MegaLaudoCautelar32.exe");

            frmPrimeiroAcesso primeiroAcesso = new frmPrimeiroAcesso();

            // The form is shown modally instead of through Application.Run, so Main returns and
            // the process ends once the dialog closes.
            primeiroAcesso.ShowDialog();      
           
        }

        /// <summary>
        /// With uninstall false, the named value is created or rewritten as a DWord of 7000; with
        /// uninstall true, it is deleted. Any exception, such as a missing key or denied write
        /// access, is swallowed, and the method never reports whether a write succeeded.
        /// </summary>
        public static void EnsureBrowserEmulationEnabled(string exename = "MegaLaudoCautelar32.exe", bool uninstall = false)
        {
            try
            {
                using (var rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", true))
                {
                    if (!uninstall)
                    {
                        // GetValue returns null when the value is absent; dynamic lets the stored
                        // DWord, read back as an int, be compared directly with 7000.
                        dynamic existValue = rk.GetValue(exename);
                        if (existValue == null)
                        {
                            rk.SetValue(exename, 7000u, RegistryValueKind.DWord);
                        }
                        else if (existValue != 7000)
                        {
                            // An existing value holding any other number is removed and then
                            // written again as a DWord, so its kind is reset along with its
                            // number.
                            rk.DeleteValue(exename);
                            rk.SetValue(exename, 7000u, RegistryValueKind.DWord);
                        }
                    }
                    else
                        rk.DeleteValue(exename);
                }
            }
            catch (Exception)
            {
            }

            try
            {
              // Repeats the same steps against the machine hive, which all users of the computer
              // share.
              using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", true))
              {
                    if (!uninstall)
                    {
                        dynamic existValue = rk.GetValue(exename);
                        if (existValue == null)
                        {
                            rk.SetValue(exename, 7000u, RegistryValueKind.DWord);
                        }
                        else if (existValue != 7000)
                        {
                            rk.DeleteValue(exename);
                            rk.SetValue(exename, 7000u, RegistryValueKind.DWord);
                        }
                    }
                    else
                        rk.DeleteValue(exename);
                }
            }
            catch (Exception)
            {
            }
            try
            {
                // WOW6432Node is the registry view that 32-bit programs see on 64-bit Windows, so
                // the entry is written there as well.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", true))
                {
                    if (!uninstall)
                    {
                        dynamic existValue = rk.GetValue(exename);
                        if (existValue == null)
                        {
                            rk.SetValue(exename, 7000u, RegistryValueKind.DWord);
                        }
                        else if (existValue != 7000)
                        {
                            rk.DeleteValue(exename);
                            rk.SetValue(exename, 7000u, RegistryValueKind.DWord);
                        }
                    }
                    else
                        rk.DeleteValue(exename);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
