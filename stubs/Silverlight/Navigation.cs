// Stand-in for the Silverlight plug-in: the navigation framework's Frame and Page. A page is found
// by the name of its XAML file, without regard to case, and is created from its x:Class.
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Frame : ContentControl
    {
        public bool Navigate(Uri source)
        {
            string page = Xaml.Read(source.OriginalString.TrimStart('/')).Attribute(Xaml.Class).Value;
            var content = (Page)Activator.CreateInstance(typeof(Frame).Assembly.GetType(page));
            content.NavigationService = new NavigationService { frame = this };
            content.NavigatedTo(new NavigationEventArgs());
            Content = content;
            return true;
        }
    }

    public class Page : UserControl
    {
        public NavigationService NavigationService { get; internal set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        internal void NavigatedTo(NavigationEventArgs e) => OnNavigatedTo(e);
    }
}

namespace System.Windows.Navigation
{
    public class NavigationService
    {
        internal System.Windows.Controls.Frame frame;

        public bool Navigate(Uri source) => frame.Navigate(source);
    }

    public class NavigationEventArgs : EventArgs
    {
    }
}
