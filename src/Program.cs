/*
 * Sets the main thread's UI culture from the saved language setting and gives the same culture to
 * StringLib so its lookups match. It then starts the Windows Forms message loop with MainForm.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using GraphViewer.Properties;

namespace GraphViewer
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            #region Language 추가
            Settings.Default.langCultureInfo = "en-US";

            string culture = "en-US";
            if (Settings.Default.langCultureInfo.Length > 0)
            {
                // The culture is set before MainForm is built so that form resources and StringLib
                // strings load in that language.
                Thread.CurrentThread.CurrentUICulture =
                    new System.Globalization.CultureInfo(Settings.Default.langCultureInfo);
                // StringLib passes this culture to every ResourceManager.GetString call.
                StringLib.Culture = Thread.CurrentThread.CurrentUICulture;
            }
            else
            {
                // An empty setting falls back to en-US, and that value is written back to the
                // setting.
                culture = "en-US";
                Thread.CurrentThread.CurrentUICulture =
                    new System.Globalization.CultureInfo(culture);
                StringLib.Culture = Thread.CurrentThread.CurrentUICulture;
                Settings.Default.langCultureInfo = culture;
            }
            #endregion Language 추가
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
