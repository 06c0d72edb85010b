#pragma warning disable 1591

namespace KjoreskoleVer3 {
    public partial class Fareskilt : System.Windows.Controls.UserControl {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.Image image;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/KjoreskoleVer3;component/Fareskilt.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.image = ((System.Windows.Controls.Image)(this.FindName("image")));
        }
    }
}

#pragma warning restore 1591
