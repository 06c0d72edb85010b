// Stand-in for the Silverlight plug-in: WebClient reads files from the site of origin, the folder
// that the app's assembly sits in (where the XAP would be).
using System.IO;
using System.Windows;

namespace System.Net
{
    public delegate void OpenReadCompletedEventHandler(object sender, OpenReadCompletedEventArgs e);

    public class OpenReadCompletedEventArgs : EventArgs
    {
        internal Stream result;
        internal Exception error;

        /// <summary>Throws the error that the read ended with.</summary>
        public Stream Result => error == null ? result : throw error;
    }

    public class WebClient
    {
        public event OpenReadCompletedEventHandler OpenReadCompleted;

        /// <summary>Completes later on the dispatcher, never inside this call.</summary>
        public void OpenReadAsync(Uri address)
        {
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                var e = new OpenReadCompletedEventArgs();
                try
                {
                    e.result = File.OpenRead(Host.Site(address));
                }
                catch (Exception error)
                {
                    e.error = error;
                }
                OpenReadCompleted?.Invoke(this, e);
            });
        }
    }
}
