#pragma warning disable 1591

namespace KjoreskoleVer3 {
    public partial class ForbudAnimasjon : System.Windows.Controls.UserControl {
        internal System.Windows.Media.Animation.Storyboard Storyboard1;
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.TextBlock textBlock;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/KjoreskoleVer3;component/ForbudAnimasjon.xaml", System.UriKind.Relative));
            this.Storyboard1 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("Storyboard1")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.textBlock = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock")));
        }
    }
}

#pragma warning restore 1591
