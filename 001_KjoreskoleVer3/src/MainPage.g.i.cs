#pragma warning disable 1591

namespace KjoreskoleVer3 {
    public partial class MainPage : System.Windows.Controls.UserControl {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.TextBlock lblSporsmolnr;
        internal System.Windows.Controls.TextBlock lblSporsmol;
        internal System.Windows.Controls.RadioButton rb1;
        internal System.Windows.Controls.RadioButton rb2;
        internal System.Windows.Controls.RadioButton rb3;
        internal System.Windows.Controls.RadioButton rb4;
        internal System.Windows.Controls.ContentControl ContentControlAnimasjon;
        internal System.Windows.Controls.Button btnForrige;
        internal System.Windows.Controls.Button btnNeste;
        internal System.Windows.Controls.Button btnFerdig;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/KjoreskoleVer3;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.lblSporsmolnr = ((System.Windows.Controls.TextBlock)(this.FindName("lblSporsmolnr")));
            this.lblSporsmol = ((System.Windows.Controls.TextBlock)(this.FindName("lblSporsmol")));
            this.rb1 = ((System.Windows.Controls.RadioButton)(this.FindName("rb1")));
            this.rb2 = ((System.Windows.Controls.RadioButton)(this.FindName("rb2")));
            this.rb3 = ((System.Windows.Controls.RadioButton)(this.FindName("rb3")));
            this.rb4 = ((System.Windows.Controls.RadioButton)(this.FindName("rb4")));
            this.ContentControlAnimasjon = ((System.Windows.Controls.ContentControl)(this.FindName("ContentControlAnimasjon")));
            this.btnForrige = ((System.Windows.Controls.Button)(this.FindName("btnForrige")));
            this.btnNeste = ((System.Windows.Controls.Button)(this.FindName("btnNeste")));
            this.btnFerdig = ((System.Windows.Controls.Button)(this.FindName("btnFerdig")));
        }
    }
}

#pragma warning restore 1591
