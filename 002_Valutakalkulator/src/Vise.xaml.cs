/*
 * Lists the currency code and rate from each line of the rate file as a plain-text table. If the
 * file is missing it redirects to the editing page. Otherwise it writes a header and appends one
 * row per line until the end of the file or the first empty line.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.IO;
using System.IO.IsolatedStorage;

namespace Valutakalkulator
{
    public partial class Vise : Page
    {
        public Vise()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            IsolatedStorageFile myFile = IsolatedStorageFile.GetUserStoreForApplication();
            //Sjekk om filen finnes
            if (!myFile.FileExists(AppSettings.Filnavn))
            {
                MessageBox.Show("Tekstfilen " + AppSettings.Filnavn + " fantes ikke, så den blir nå overført til siden hvor den utarbeides", "Advarsel", MessageBoxButton.OK);
                this.NavigationService.Navigate(new Uri("/endre.xaml", UriKind.Relative));
            }
            else
            {
                //Lese filen gjennom txtFilinnhold
                using StreamReader tekstfil = new StreamReader(myFile.OpenFile(AppSettings.Filnavn, FileMode.Open, FileAccess.ReadWrite));
                string temp;
                string[] splitData = new string[2];
                // The text is rebuilt on every load, so this assignment replaces any earlier table
                // before the rows are appended.
                txtFilinnhold.Text = "Landkode     Kurs \r\n";
                txtFilinnhold.Text += "--------------------\r\n";
                temp = tekstfil.ReadLine();
                while (temp != null && temp != "")
                {
                    splitData = temp.Split(';');
                    // Only the first two semicolon-separated fields are shown; the units field is
                    // ignored.
                    txtFilinnhold.Text = txtFilinnhold.Text + splitData[0] + "          " + splitData[1] + "\r\n";
                    temp = tekstfil.ReadLine();
                }
                tekstfil.Close();
            }
        }
    }
}
