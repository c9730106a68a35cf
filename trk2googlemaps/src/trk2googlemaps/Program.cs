/*
 * Runs the main form in a loop so the application can start again in a newly chosen UI language. A
 * marker file in the temp folder decides whether to loop. It is deleted before the first run, so a
 * leftover file cannot cause a restart. If it exists when Form1 closes, it is deleted and the loop
 * reloads settings and opens a fresh form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;

namespace trk2googlemaps
{
    static class Program
    {
        /// <summary> 
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string strFile = Path.GetTempPath() + "t2g__rebo.ot";
            File.Delete(strFile);

            while (true)
            {
                CultureInfo[] cia = CultureInfo.GetCultures(CultureTypes.AllCultures);

                Properties.Settings.Default.Reload();
                int nLanguage = Properties.Settings.Default.Language;

                foreach (CultureInfo ci in cia)
                {
                    // If no culture's LCID matches the setting, the UI culture stays as it was.
                    if (nLanguage == ci.LCID)
                    {
                        Thread.CurrentThread.CurrentUICulture = ci;
                    }
                }

                Application.Run(new Form1());
				
                if (File.Exists(strFile) == false)
                    break;

                File.Delete(strFile);
            }

            File.Delete(strFile);
        }
    }
}
