using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Videoavspilling
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void btnSpill_Click(object sender, RoutedEventArgs e)
        {
            //startknapp
            Akvarium2_mp4.Play();
            storyVideo.Begin();
        }

        private void btnStopp_Click(object sender, RoutedEventArgs e)
        {
            //stoppknapp
            Akvarium2_mp4.Stop();
        }

        private void btnPause_Click(object sender, RoutedEventArgs e)
        {
            //pauseknapp
            Akvarium2_mp4.Pause();
        }

        /// <summary>
        /// The storyboard acts as a repeating timer: each Completed pass refreshes the slider and
        /// time label, then restarts it.
        /// </summary>
        private void OppdaterSlider(object sender, EventArgs e)
        {
            //regner ut posisjonen i filmen i ms
            long ms = (long)Akvarium2_mp4.Position.TotalMilliseconds;
            //henter data til slideren
            VideoSlider.Value = ms;
            //henter data til tidsvisning
            txbSpilletid.Text = Akvarium2_mp4.Position.Minutes.ToString() + ":" + Akvarium2_mp4.Position.Seconds.ToString() + ":" + Akvarium2_mp4.Position.Milliseconds.ToString();
            //repeterer timeren
            storyVideo.Begin();
        }

        /// <summary>
        /// Slider units are milliseconds, so a 90 second clip gives a maximum of 90000.
        /// </summary>
        private void Akvarium2_mp4_MediaOpened(object sender, RoutedEventArgs e)
        {
            VideoSlider.Maximum = Akvarium2_mp4.NaturalDuration.TimeSpan.TotalMilliseconds;
        }

        private void VideoSlider_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //mulighet til å skulle frem og tilbake på filmen - lengden avhenger av størrelsesfordelingen på sliderens merking
            Akvarium2_mp4.Position = TimeSpan.FromMilliseconds(VideoSlider.Value);
            //når du har valgt, slippes sliderknappen opp og timeren kjøres igang igjen
            storyVideo.Begin();
        }

        /// <summary>
        /// The timer stops while dragging so its updates do not pull the thumb back to the playing
        /// position.
        /// </summary>
        private void VideoSlider_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //får storyboarden til å stoppe når vi nede på venstre museknapp
            storyVideo.Stop();
        }

        private void btnFrem_Click(object sender, RoutedEventArgs e)
        {
            //hvis brukeren vil hoppe fram 5 sekunder
            Akvarium2_mp4.Position = TimeSpan.FromMilliseconds(Akvarium2_mp4.Position.TotalMilliseconds + 5 * 1000);
        }

        private void VideoSlider_Loaded(object sender, RoutedEventArgs e)
        {
            //metodekall som får sliderknappen til å reagere på true uansett om man slipper knappen i sliderslanen
            //eller utenfor - i dette tilfellet utenfor
            VideoSlider.AddHandler(UserControl.MouseLeftButtonDownEvent, new MouseButtonEventHandler(VideoSlider_MouseLeftButtonDown), true);
            VideoSlider.AddHandler(UserControl.MouseLeftButtonUpEvent, new MouseButtonEventHandler(VideoSlider_MouseLeftButtonUp), true);
        }

        private void btnTilbake_Click(object sender, RoutedEventArgs e)
        {
            //hvis brukeren vil hoppe tilbake 5 sekunder
            if (Akvarium2_mp4.Position.TotalMilliseconds - 5 * 1000 < 0)
                Akvarium2_mp4.Position = TimeSpan.FromMilliseconds(0);
            else
                Akvarium2_mp4.Position = TimeSpan.FromMilliseconds(Akvarium2_mp4.Position.TotalMilliseconds - 5 * 1000);
        }
    }
}
