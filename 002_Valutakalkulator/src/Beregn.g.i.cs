#pragma warning disable 1591

namespace Valutakalkulator {
    public partial class Beregn : System.Windows.Controls.Page {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.TextBlock textBlock1;
        internal System.Windows.Controls.TextBlock textBlock2;
        internal System.Windows.Controls.TextBox txtKr;
        internal System.Windows.Controls.ComboBox comboBox1;
        internal System.Windows.Controls.Button btnBeregnValuta;
        internal System.Windows.Controls.TextBlock txbVaulta;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Valutakalkulator;component/Beregn.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2")));
            this.txtKr = ((System.Windows.Controls.TextBox)(this.FindName("txtKr")));
            this.comboBox1 = ((System.Windows.Controls.ComboBox)(this.FindName("comboBox1")));
            this.btnBeregnValuta = ((System.Windows.Controls.Button)(this.FindName("btnBeregnValuta")));
            this.txbVaulta = ((System.Windows.Controls.TextBlock)(this.FindName("txbVaulta")));
        }
    }
}

#pragma warning restore 1591
