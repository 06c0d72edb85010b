/*
 * Shows the rate file for editing and saves it back. On load it creates the file if it is missing,
 * seeding it with three lines in the form code;rate;units, and then puts the whole file into the
 * text box. Saving writes the text box back over the file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.IO;
using System.IO.IsolatedStorage;

namespace Valutakalkulator
{
    public partial class Endre : Page
    {
        public Endre()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            IsolatedStorageFile myFile = IsolatedStorageFile.GetUserStoreForApplication();
            if (!myFile.FileExists(AppSettings.Filnavn))
            {
                //Opprettelse av filen og overføre litt innhold
                MessageBox.Show("Tekstfilen " + AppSettings.Filnavn + " fantes ikke, så den blir nå opprettet", "Advarsel", MessageBoxButton.OK);
                // CreateNew is reached only after the existence check, so it does not meet an
                // existing file here.
                StreamWriter utfil = new StreamWriter(new IsolatedStorageFileStream(AppSettings.Filnavn, FileMode.CreateNew, myFile));
                utfil.WriteLine("USD;5,8;1");
                utfil.WriteLine("SKK;82;100");
                utfil.WriteLine("DKK;107;100");
                utfil.Close();
            }
            //Innhold overføres til TextBoxen
            StreamReader tekstfil = new StreamReader(myFile.OpenFile(AppSettings.Filnavn, FileMode.Open, FileAccess.ReadWrite));
            txtValutakurser.Text = tekstfil.ReadToEnd();
            tekstfil.Close();
        }
        private void btnLagre_Click(object sender, RoutedEventArgs e)
        {
            IsolatedStorageFile myFile = IsolatedStorageFile.GetUserStoreForApplication();
            // FileMode.Create replaces the whole file. WriteLine adds a newline after the text,
            // which can leave an empty line where the other pages stop reading.
            StreamWriter utfil = new StreamWriter(new IsolatedStorageFileStream(AppSettings.Filnavn, FileMode.Create, myFile));
            utfil.WriteLine(txtValutakurser.Text);
            utfil.Close();
        }
    }
}
