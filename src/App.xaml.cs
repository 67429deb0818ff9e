/*
 * Sets the engine's language before anything else, then creates the main window, passes its
 * callback and the command-line arguments to MppApi.Initialize, and shows the window; on exit the
 * engine is uninitialized.
 */
using BranoTra.Model;
using System.Windows;
using Core = BranoTra.Model.Core;

namespace BranoTra
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            MppApi.SELECT_LANGUAGE language = new MppApi.SELECT_LANGUAGE();
            language.strSelectLanguage = Core.MppApiStringTable.MppApi_GetLanguage();
            language.bRtlFlg = Core.MppApiStringTable.MppApi_GetRTLFlg();
            // The language is stored before MainWindow is constructed and before Initialize, so it
            // is already set when either of them runs.
            MppApi.SelectLanguage = language;

            MainWindow window = new MainWindow();
            MppApi.Initialize(window._CallBackDll, e.Args);
            window.Show();
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            MppApi.UnInitialize();
        }
    }
}
