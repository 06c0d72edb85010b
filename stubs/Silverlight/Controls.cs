// Stand-in for the Silverlight plug-in: the controls, shapes and storyboards that the apps' XAML
// and code use, holding their state; nothing is drawn.
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public class Panel : UIElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
        internal override IEnumerable<UIElement> Inside => Children;
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class Control : UIElement
    {
        public bool IsEnabled { get; set; } = true;
        internal override string Shows => IsEnabled ? null : "(disabled)";
    }

    public class ContentControl : Control
    {
        object content;

        /// <summary>An element set here while the tree is shown gets its Loaded raised.</summary>
        public object Content
        {
            get => content;
            set
            {
                content = value;
                if (value is UIElement element)
                {
                    element.Parent = this;
                    if (IsShown) Host.RaiseLoaded(element);
                }
            }
        }

        internal override IEnumerable<UIElement> Inside => content is UIElement element ? new[] { element } : base.Inside;
        internal override string Shows => Host.Join(content == null || content is UIElement ? null : Host.Quote(content.ToString()), base.Shows);
    }

    public class UserControl : ContentControl
    {
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;
        internal void OnClick() => Click?.Invoke(this, new RoutedEventArgs());
    }

    public class RadioButton : ContentControl
    {
        /// <summary>
        /// Setting IsChecked to true in code leaves the others in its group checked, unlike
        /// Silverlight, which unchecks them; only the host's click command clears a group.
        /// </summary>
        public bool? IsChecked { get; set; } = false;
        public string GroupName { get; set; }
        internal override string Shows => Host.Join(IsChecked == true ? "(x)" : "( )", base.Shows);
    }

    public class TextBlock : UIElement
    {
        public string Text { get; set; } = "";
        internal override string Shows => Host.Quote(Text);
    }

    public class Image : UIElement
    {
    }

    public class TextBox : Control
    {
        public string Text { get; set; } = "";
        internal override string Shows => Host.Join(Host.Quote(Text), base.Shows);
    }

    public class ComboBox : Control
    {
        public List<object> Items { get; } = new List<object>();
        public object SelectedValue { get; set; }
        internal override string Shows => Host.Join("[" + string.Join(", ", Items) + "]", SelectedValue == null ? null : "selected " + SelectedValue, base.Shows);
    }
}

namespace System.Windows.Shapes
{
    public class Path : UIElement
    {
    }
}

namespace System.Windows.Media.Animation
{
    /// <summary>Animates nothing: Begin raises Completed once its Duration has passed.</summary>
    public class Storyboard
    {
        object pending;

        public Duration Duration { get; set; }
        public event EventHandler Completed;

        public void Begin()
        {
            Stop();
            pending = Deployment.Current.Dispatcher.Schedule(Duration.TimeSpan, () =>
            {
                pending = null;
                Completed?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Stop()
        {
            if (pending != null) Deployment.Current.Dispatcher.Cancel(pending);
            pending = null;
        }
    }
}
