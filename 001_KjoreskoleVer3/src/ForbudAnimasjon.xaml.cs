/*
 * Plays Storyboard1 on load, stopping it first so the animation always restarts from the
 * beginning.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace KjoreskoleVer3
{
    public partial class ForbudAnimasjon : UserControl
    {
        public ForbudAnimasjon()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Storyboard1.Stop();
            Storyboard1.Begin();
        }
    }
}
