#pragma warning disable 1591

namespace Valutakalkulator {
    public partial class MainPage : System.Windows.Controls.UserControl {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.Frame frame1;
        internal System.Windows.Controls.Button btnBeregn;
        internal System.Windows.Controls.Button btnEndre;
        internal System.Windows.Controls.Button button3;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Valutakalkulator;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.frame1 = ((System.Windows.Controls.Frame)(this.FindName("frame1")));
            this.btnBeregn = ((System.Windows.Controls.Button)(this.FindName("btnBeregn")));
            this.btnEndre = ((System.Windows.Controls.Button)(this.FindName("btnEndre")));
            this.button3 = ((System.Windows.Controls.Button)(this.FindName("button3")));
        }
    }
}

#pragma warning restore 1591
