// Stand-in for the Silverlight plug-in: the start that it gives a page (create App, raise Startup,
// show RootVisual) and a user's clicks and typing, as commands on standard input, one a line.
// After the start and after each command it prints the shown tree, then a line "====".
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Controls;

namespace System.Windows
{
    internal static class Host
    {
        internal static bool Started;
        static Application app;
        static readonly Dispatcher dispatcher = Deployment.Current.Dispatcher;

        static void Main()
        {
            Type type = typeof(Host).Assembly.GetTypes().First(t => t.IsSubclassOf(typeof(Application)));
            app = (Application)Activator.CreateInstance(type);
            Guard(app.RaiseStartup);
            Started = true;
            RaiseLoaded(app.RootVisual);
            dispatcher.RunDue();
            Print(app.RootVisual, "");

            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                for (string line; (line = Console.ReadLine()) != null;) lines.Add(line);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();
            while (!lines.IsCompleted)
            {
                if (lines.TryTake(out string line, dispatcher.UntilNext))
                {
                    Guard(() => Execute(line.Split(' ', 3)));
                    dispatcher.RunDue();
                    Print(app.RootVisual, "");
                }
                else dispatcher.RunDue();
            }
            Guard(app.RaiseExit);
        }

        /// <summary>Runs the app's code; what it throws goes to Application.UnhandledException, and
        /// left unhandled, the host prints it and stops, as the plug-in does.</summary>
        internal static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                while (exception is TargetInvocationException && exception.InnerException != null) exception = exception.InnerException;
                if (!app.Report(exception))
                {
                    Console.WriteLine("Unhandled error: " + exception);
                    Environment.Exit(1);
                }
            }
        }

        internal static void RaiseLoaded(UIElement element)
        {
            var inside = element.Inside.ToList();
            Guard(element.OnLoaded);
            foreach (UIElement child in inside) RaiseLoaded(child);
        }

        internal static string Site(Uri address) => IO.Path.Combine(AppContext.BaseDirectory, address.OriginalString.TrimStart('/'));

        internal static string Quote(string text) => "\"" + text.Replace("\r\n", "\n") + "\"";

        internal static string Join(params string[] parts) => string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)));

        static IEnumerable<UIElement> All(UIElement element) => new[] { element }.Concat(element.Inside.SelectMany(All));

        static void Execute(string[] words)
        {
            if (words[0] == "wait" && words.Length == 2 && int.TryParse(words[1], out int ms))
            {
                Wait(TimeSpan.FromMilliseconds(ms));
                return;
            }
            UIElement element = words.Length > 1 ? All(app.RootVisual).FirstOrDefault(e => e.Name == words[1]) : null;
            if (element is Control { IsEnabled: false })
            {
                Console.WriteLine(words[1] + " is disabled");
                return;
            }
            switch (element)
            {
                // A click only sets IsChecked and raises no Checked or Click event, as Silverlight
                // would; radio buttons with no GroupName form one group across the whole tree, not
                // one per parent.
                case RadioButton radio when words[0] == "click":
                    foreach (RadioButton other in All(app.RootVisual).OfType<RadioButton>())
                        if (other.GroupName == radio.GroupName) other.IsChecked = false;
                    radio.IsChecked = true;
                    break;
                case Button button when words[0] == "click":
                    button.OnClick();
                    break;
                // The text is replaced at once and no TextChanged event is raised, unlike
                // Silverlight's TextBox.
                case TextBox box when words[0] == "type" && words.Length == 3:
                    box.Text = words[2].Replace("\\n", "\n");
                    break;
                case ComboBox list when words[0] == "select" && words.Length == 3:
                    // Selecting raises no SelectionChanged event, unlike Silverlight's ComboBox.
                    list.SelectedValue = list.Items.FirstOrDefault(item => item.ToString() == words[2]);
                    break;
                case Slider slider when words[0] == "slide" && words.Length == 3 && double.TryParse(words[2], CultureInfo.InvariantCulture, out double value):
                    slider.RaiseMouse(UIElement.MouseLeftButtonDownEvent);
                    slider.Value = value;
                    slider.RaiseMouse(UIElement.MouseLeftButtonUpEvent);
                    break;
                default:
                    Console.WriteLine("cannot do: " + string.Join(" ", words));
                    break;
            }
        }

        /// <summary>Lets the dispatcher run its timers for that long.</summary>
        static void Wait(TimeSpan time)
        {
            DateTime end = DateTime.UtcNow + time;
            for (TimeSpan left; (left = end - DateTime.UtcNow) > TimeSpan.Zero;)
            {
                TimeSpan next = dispatcher.UntilNext;
                Thread.Sleep(next >= TimeSpan.Zero && next < left ? next : left);
                dispatcher.RunDue();
            }
        }

        static void Print(UIElement element, string indent)
        {
            Console.WriteLine(indent + Join(element.GetType().Name, element.Name, element.Shows));
            foreach (UIElement child in element.Inside) Print(child, indent + "  ");
            if (indent == "") Console.WriteLine("====");
        }
    }
}
