/*
 * Starts the storyRatt storyboard on load. MainPage creates a new instance each time the second
 * question is shown.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace KjoreskoleVer3
{
    public partial class Unnastyring : UserControl
    {
        public Unnastyring()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            storyRatt.Begin();
        }
    }
}
