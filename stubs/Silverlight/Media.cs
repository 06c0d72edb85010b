// Stand-in for the Silverlight plug-in: a MediaElement that decodes nothing and shows no picture.
// It reads its video's length with TagLibSharp and keeps a clock that runs on with real time while
// it plays; and the Slider that the app moves with it.

namespace System.Windows.Controls
{
    public class MediaElement : UIElement
    {
        string state = "Closed";
        TimeSpan at;
        DateTime since;

        public Uri Source { get; set; }
        public bool AutoPlay { get; set; } = true;
        public Duration NaturalDuration { get; private set; }
        public event RoutedEventHandler MediaOpened;

        /// <summary>Runs on while playing and stops at the end; a new one is kept within 0 and the length.</summary>
        public TimeSpan Position
        {
            get
            {
                TimeSpan position = state == "Playing" ? at + (DateTime.UtcNow - since) : at;
                return position < NaturalDuration.TimeSpan ? position : NaturalDuration.TimeSpan;
            }
            set
            {
                at = value < TimeSpan.Zero ? TimeSpan.Zero : value < NaturalDuration.TimeSpan ? value : NaturalDuration.TimeSpan;
                since = DateTime.UtcNow;
            }
        }

        public void Play()
        {
            Position = Position;
            state = "Playing";
        }

        public void Pause()
        {
            Position = Position;
            state = "Paused";
        }

        public void Stop()
        {
            Position = TimeSpan.Zero;
            state = "Stopped";
        }

        /// <summary>Once shown, it opens Source from the site of origin.</summary>
        internal override void OnLoaded()
        {
            base.OnLoaded();
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                using (var file = TagLib.File.Create(Host.Site(Source))) NaturalDuration = new Duration(file.Properties.Duration);
                state = "Stopped";
                MediaOpened?.Invoke(this, new RoutedEventArgs());
                if (AutoPlay) Play();
            });
        }

        internal override string Shows => Host.Join(state, Position.ToString(@"m\:ss\.fff"), "of", NaturalDuration.TimeSpan.ToString(@"m\:ss\.fff"));
    }

    public class Slider : Control
    {
        public double Value { get; set; }
        public double Maximum { get; set; } = 1;
        internal override string Shows => Host.Join("value " + Value, "of " + Maximum, base.Shows);
    }
}
