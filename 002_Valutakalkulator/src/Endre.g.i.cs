#pragma warning disable 1591

namespace Valutakalkulator {
    public partial class Endre : System.Windows.Controls.Page {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.TextBlock textBlock1;
        internal System.Windows.Controls.TextBox txtValutakurser;
        internal System.Windows.Controls.Button btnLagre;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Valutakalkulator;component/Endre.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.txtValutakurser = ((System.Windows.Controls.TextBox)(this.FindName("txtValutakurser")));
            this.btnLagre = ((System.Windows.Controls.Button)(this.FindName("btnLagre")));
        }
    }
}

#pragma warning restore 1591
