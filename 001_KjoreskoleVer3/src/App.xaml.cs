/*
 * Starts the application with MainPage as its root visual, and sends any unhandled exception to
 * the hosting web page. The constructor subscribes the Startup, Exit and UnhandledException
 * handlers before InitializeComponent runs. When no debugger is attached, a failure is marked
 * handled and ReportErrorToDOM is queued on the dispatcher. ReportErrorToDOM rethrows the failure
 * as a JavaScript Error in the browser.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace KjoreskoleVer3
{
    public partial class App : Application
    {

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Called when the Application is first loaded.

            //Start with MainPage
            this.RootVisual = new MainPage();

        }

        private void Application_Exit(object sender, EventArgs e)
        {
            // Called when the Application is closed
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Called when any unhandled exception is thrown within the application.
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                // With a debugger attached this line is skipped, so the exception stays unhandled
                // and the debugger sees it.
                e.Handled = true;  // Don't show the standard dialog
                Deployment.Current.Dispatcher.BeginInvoke(delegate
                {
                    ReportErrorToDOM(e);
                    
                });
            }            
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;

                // The text goes inside a double-quoted JavaScript string, so double quotes become
                // single quotes and CRLF becomes the two characters backslash and n, which keeps
                // the literal on one line.
                errorMsg = errorMsg.Replace('\"', '\'').Replace("\r\n", @"\n");

                // Any exception from building or evaluating the script is caught and ignored
                // below.
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
