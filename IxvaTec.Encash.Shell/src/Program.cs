using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using log4net;
using IxvaTec.Encash.Shell.Properties;

namespace IxvaTec.Encash.Shell {
    static class Program {
        // Create a logger for use in this class
        private static readonly ILog Log = LogManager.GetLogger(typeof(Program));
        static SplashAuthentication enterSystemFrm = null;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);           

            //Handle application exit
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            //Handle any exception (using this method exceptions from background workers are not cought)
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            //Handle errors in back ground threads
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            //Handle background worker events
            enterSystemFrm = new SplashAuthentication();
            // The handler is attached before ShowDialog, which blocks until the splash closes.
            enterSystemFrm.backgroundWorker.DoWork += backgroundWorker_DoWork;
            
            DialogResult dialogResult = enterSystemFrm.ShowDialog();
            
            // Only an OK result opens the main window; any other result ends Main and the
            // application exits.
            if (dialogResult == DialogResult.OK) {
                Application.Run(new MainForm(enterSystemFrm.SelectedClientId));
            }            
        }

        /// <summary>
        /// Boot the system in a different thread, so the GUI applications doesnt stop responding.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            // Runs on the worker thread. The result is handed on through e.Result, and an
            // exception thrown here goes to the worker's completed event, not to the handlers
            // below.
            e.Result = new Bootstrapper().Boot();
        }



        static void Application_ApplicationExit(object sender, EventArgs e) {

        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            // ExceptionObject is not always an Exception; the cast then passes null.
            HandleExeption(e.ExceptionObject as Exception);
        }
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
            HandleExeption(e.Exception);
        }
        private static void HandleExeption(Exception ex) {
            // The error is logged before the dialog, which blocks until it is dismissed.
            Log.Fatal("", ex);
            MessageBox.Show(Localization.txtUnhandledException + ex.ToString(), Localization.titleErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
