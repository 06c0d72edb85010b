#pragma warning disable 1591

namespace Videoavspilling {
    public partial class MainPage : System.Windows.Controls.UserControl {
        internal System.Windows.Media.Animation.Storyboard storyVideo;
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.MediaElement Akvarium2_mp4;
        internal System.Windows.Controls.Button btnSpill;
        internal System.Windows.Controls.Button btnStopp;
        internal System.Windows.Controls.Button btnPause;
        internal System.Windows.Controls.Slider VideoSlider;
        internal System.Windows.Controls.TextBlock txbSpilletid;
        internal System.Windows.Controls.Button btnTilbake;
        internal System.Windows.Controls.Button btnFrem;
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/Videoavspilling;component/MainPage.xaml", System.UriKind.Relative));
            this.storyVideo = ((System.Windows.Media.Animation.Storyboard)(this.FindName("storyVideo")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.Akvarium2_mp4 = ((System.Windows.Controls.MediaElement)(this.FindName("Akvarium2_mp4")));
            this.btnSpill = ((System.Windows.Controls.Button)(this.FindName("btnSpill")));
            this.btnStopp = ((System.Windows.Controls.Button)(this.FindName("btnStopp")));
            this.btnPause = ((System.Windows.Controls.Button)(this.FindName("btnPause")));
            this.VideoSlider = ((System.Windows.Controls.Slider)(this.FindName("VideoSlider")));
            this.txbSpilletid = ((System.Windows.Controls.TextBlock)(this.FindName("txbSpilletid")));
            this.btnTilbake = ((System.Windows.Controls.Button)(this.FindName("btnTilbake")));
            this.btnFrem = ((System.Windows.Controls.Button)(this.FindName("btnFrem")));
        }
    }
}

#pragma warning restore 1591
