/*
 * User control that only loads its XAML content; it has no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace KjoreskoleVer3
{
    public partial class Fareskilt : UserControl
    {
        public Fareskilt()
        {
            InitializeComponent();
        }
    }
}
