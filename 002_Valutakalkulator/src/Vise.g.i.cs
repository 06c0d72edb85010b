#pragma warning disable 1591

namespace Valutakalkulator {
    public partial class Vise : System.Windows.Controls.Page {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.TextBox txtFilinnhold;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Valutakalkulator;component/Vise.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.txtFilinnhold = ((System.Windows.Controls.TextBox)(this.FindName("txtFilinnhold")));
        }
    }
}

#pragma warning restore 1591
