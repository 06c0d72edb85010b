// Stand-in for the Silverlight plug-in: the application, the element base and the dispatcher of
// System.Windows. It renders nothing; the host (Host.cs) prints what a user would see.
using System.Collections.Generic;
using System.Threading;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }
        public UIElement RootVisual { get; set; }
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>Reads the embedded XAML that "/Assembly;component/X.xaml" names onto the component.</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string path = resourceLocator.OriginalString;
            Xaml.Load(component, path.Substring(path.IndexOf(";component/") + 11));
        }

        internal void RaiseStartup() => Startup?.Invoke(this, new StartupEventArgs());
        internal void RaiseExit() => Exit?.Invoke(this, EventArgs.Empty);

        /// <summary>Hands an exception to the app's handler; true when the app marked it handled.</summary>
        internal bool Report(Exception exception)
        {
            var e = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
            UnhandledException?.Invoke(this, e);
            return e.Handled;
        }
    }

    public enum MessageBoxButton
    {
        OK,
    }

    public enum MessageBoxResult
    {
        None,
        OK,
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText) => Show(messageBoxText, "", MessageBoxButton.OK);

        /// <summary>Prints the message and answers OK.</summary>
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Console.WriteLine("MessageBox [" + caption + "]: " + messageBoxText);
            return MessageBoxResult.OK;
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; internal set; }
        public bool Handled { get; set; }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();
        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    /// <summary>The one UI thread's queue: work to run now, and work that is due later (timers).</summary>
    public class Dispatcher
    {
        class Job
        {
            internal DateTime Due;
            internal Action Work;
        }

        readonly List<Job> jobs = new List<Job>();

        public void BeginInvoke(Action a) => Schedule(TimeSpan.Zero, a);

        internal object Schedule(TimeSpan delay, Action work)
        {
            var job = new Job { Due = DateTime.UtcNow + delay, Work = work };
            jobs.Add(job);
            return job;
        }

        internal void Cancel(object job) => jobs.Remove((Job)job);

        /// <summary>Time until the next job is due; infinite when there is none.</summary>
        internal TimeSpan UntilNext
        {
            get
            {
                Job next = Next();
                if (next == null) return Timeout.InfiniteTimeSpan;
                TimeSpan left = next.Due - DateTime.UtcNow;
                return left > TimeSpan.Zero ? left : TimeSpan.Zero;
            }
        }

        /// <summary>Runs every job that is due, earliest first, with those that they queue in turn.</summary>
        internal void RunDue()
        {
            for (Job job = Next(); job != null && job.Due <= DateTime.UtcNow; job = Next())
            {
                jobs.Remove(job);
                Host.Guard(job.Work);
            }
        }

        Job Next()
        {
            Job first = null;
            foreach (Job job in jobs)
                if (first == null || job.Due < first.Due) first = job;
            return first;
        }
    }

    public struct Duration
    {
        public Duration(TimeSpan timeSpan)
        {
            TimeSpan = timeSpan;
        }

        public TimeSpan TimeSpan { get; }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEvent
    {
    }

    public class UIElement
    {
        public static readonly RoutedEvent MouseLeftButtonDownEvent = new RoutedEvent();
        public static readonly RoutedEvent MouseLeftButtonUpEvent = new RoutedEvent();
        readonly List<(RoutedEvent, Delegate)> handlers = new List<(RoutedEvent, Delegate)>();
        internal readonly Dictionary<string, object> names = new Dictionary<string, object>();
        internal UIElement Parent;

        public string Name { get; set; }
        public event RoutedEventHandler Loaded;

        /// <summary>Finds an x:Name of the XAML that this element was loaded from.</summary>
        public object FindName(string name)
        {
            names.TryGetValue(name, out object found);
            return found;
        }

        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo) => handlers.Add((routedEvent, handler));

        internal void RaiseMouse(RoutedEvent routedEvent)
        {
            foreach (var (e, handler) in handlers.ToArray())
                if (e == routedEvent) ((Input.MouseButtonEventHandler)handler)(this, new Input.MouseButtonEventArgs());
        }

        /// <summary>The elements directly inside this one.</summary>
        internal virtual IEnumerable<UIElement> Inside => new UIElement[0];

        /// <summary>What a user sees of the element, as the host prints it.</summary>
        internal virtual string Shows => null;

        internal virtual void OnLoaded() => Loaded?.Invoke(this, new RoutedEventArgs());

        internal bool IsShown
        {
            get
            {
                UIElement top = this;
                while (top.Parent != null) top = top.Parent;
                return Host.Started && top == Application.Current.RootVisual;
            }
        }
    }
}

namespace System.Windows.Input
{
    public class MouseButtonEventArgs : RoutedEventArgs
    {
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}

namespace System.Windows.Ink
{
    /// <summary>Only for the apps' using of this namespace.</summary>
    public class Stroke
    {
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        /// <summary>Prints the script that the page's browser would be handed.</summary>
        public object Eval(string code)
        {
            Console.WriteLine("page script: " + code);
            return null;
        }
    }
}
