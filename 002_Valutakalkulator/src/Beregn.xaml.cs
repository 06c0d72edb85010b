/*
 * Converts an amount in kroner into a chosen currency, using rates stored in the isolated-storage
 * text file named by AppSettings.Filnavn. On load the page checks that the file exists. If it does
 * not, the user is sent to the editing page; otherwise the combo box is filled with the first
 * three characters of each line. The calculate button rereads the file from the start and uses the
 * first line whose first field matches the selection.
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
    public partial class Beregn : Page
    {
        public Beregn()
        {
            InitializeComponent();
        }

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
            } else
                FyllComboBox();
        }

        /// <summary>
        /// Clearing first keeps repeated loads from duplicating entries. Reading stops at the end
        /// of the file or at the first empty line, so lines after a blank one never appear.
        /// </summary>
        private void FyllComboBox()
        {
            comboBox1.Items.Clear();
            string inData;
            IsolatedStorageFile isoFile = IsolatedStorageFile.GetUserStoreForApplication();
            using StreamReader tekstfil = new StreamReader(isoFile.OpenFile(AppSettings.Filnavn, FileMode.Open, FileAccess.ReadWrite));
            inData = tekstfil.ReadLine();
            while (inData != null && inData != "")
            {
                comboBox1.Items.Add(inData.Substring(0, 3));
                inData = tekstfil.ReadLine();
            }
            tekstfil.Close();
        }

        private void btnBeregnValuta_Click(object sender, RoutedEventArgs e)
        {
            string temp, valgt;
            float kurs, beloepKr, svar;
            byte andel;
            string[] splitData = new string[2];

            IsolatedStorageFile isoFile = IsolatedStorageFile.GetUserStoreForApplication();
            StreamReader tekstfil = new StreamReader(isoFile.OpenFile(AppSettings.Filnavn, FileMode.Open, FileAccess.ReadWrite));
            try
            {
                //Vekslerutine
                //Hente beløpet i kroner fra TextBox-en.
                beloepKr = float.Parse(txtKr.Text);
                //Hente valgt valuta
                valgt = comboBox1.SelectedValue.ToString();
                //Åpne filen og bla til der datene finnes og utfør beregn
                temp = tekstfil.ReadLine();
                // Each line before the match is fully parsed too, because kurs and andel are read
                // before the code comparison.
                while (temp != null)
                {

                    splitData = temp.Split(';');
                    kurs = float.Parse(splitData[1]);
                    andel = byte.Parse(splitData[2]);

                    // The comparison is exact, so a first field longer than three characters never
                    // equals its truncated combo box entry.
                    if (splitData[0] == valgt)
                    {
                        // Under a culture that reads the comma as the decimal separator, 100
                        // kroner with the seeded line USD;5,8;1 gives 100 / 5.8 * 1, about 17.24,
                        // and SKK;82;100 gives about 121.95.
                        svar = beloepKr / kurs * andel;
                        txbVaulta.Text = "Valutabeløpet blir " + svar.ToString("#,##0.00");
                        break;
                    }
                    temp = tekstfil.ReadLine();
                }
                tekstfil.Close();
            }
            catch (Exception)
            {
                tekstfil.Close();
                MessageBox.Show("Du må oppgi tall i riktig format og velge et land");
            }
        }
    }
}
