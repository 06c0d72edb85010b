#pragma warning disable 1591

namespace KjoreskoleVer3 {
    public partial class Unnastyring : System.Windows.Controls.UserControl {
        internal System.Windows.Media.Animation.Storyboard storyRatt;
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Shapes.Path Ratt;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/KjoreskoleVer3;component/Unnastyring.xaml", System.UriKind.Relative));
            this.storyRatt = ((System.Windows.Media.Animation.Storyboard)(this.FindName("storyRatt")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.Ratt = ((System.Windows.Shapes.Path)(this.FindName("Ratt")));
        }
    }
}

#pragma warning restore 1591
