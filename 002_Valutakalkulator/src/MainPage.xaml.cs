/*
 * Hosts the navigation frame and three buttons that load the calculating, editing and listing
 * pages into it; each page then reads the shared rate file on its own.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Valutakalkulator
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void btnBeregn_Click(object sender, RoutedEventArgs e)
        {
            this.frame1.Navigate(new Uri("/Beregn.xaml", UriKind.Relative));
        }

        private void btnEndre_Click(object sender, RoutedEventArgs e)
        {
            this.frame1.Navigate(new Uri("/Endre.xaml", UriKind.Relative));
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            this.frame1.Navigate(new Uri("/Vise.xaml", UriKind.Relative));
        }
    }
}
