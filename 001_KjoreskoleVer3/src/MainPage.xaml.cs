/*
 * Runs a multiple-choice quiz. On load it downloads Sporsmol.txt asynchronously, parses each
 * semicolon-separated line into a Test in SporsmolTab, then shows the first question. Neste and
 * Forrige save the checked radio button into the current entry's Svar, move tabnr and redraw
 * through VisSporsmol. VisSporsmol restores a saved answer and shows an animation for the first
 * three questions. Ferdig saves the last answer, compares every Svar with RettSvar, and writes a
 * per-question report and a score into the animation area.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.IO;

namespace KjoreskoleVer3
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Count of entries actually parsed. It stays 0 until the download completes, and it bounds
        /// both navigation and scoring.
        /// </summary>
        int AntSporsmol = 0;
        /// <summary>
        /// Holds at most 100 entries; only indexes below AntSporsmol are filled and the rest remain
        /// null.
        /// </summary>
        Test[] SporsmolTab = new Test[100];
        /// <summary>
        /// Index of the question on screen and the slot an answer is saved into. The buttons keep
        /// it between 0 and AntSporsmol-1.
        /// </summary>
        int tabnr = 0;

        public MainPage()
        {
            InitializeComponent();
        }
        //======================	Fyller Sporsmoltabellen fra Sporsmol.txt
        private void FyllSporsmolTab()
        {
            // Reading and parsing happen later, in client_OpenReadCompleted.
            WebClient client = new WebClient();
            client.OpenReadAsync(new Uri("Sporsmol.txt", UriKind.Relative));
            client.OpenReadCompleted += new OpenReadCompletedEventHandler(client_OpenReadCompleted);
        }

        /// <summary>
        /// Each line needs six ';'-separated fields: the question, four alternatives and the
        /// correct alternative number. For example, 'Q;A;B;C;D;2' gives RettSvar 2. A line with
        /// fewer fields throws at the indexing, and a non-numeric sixth field throws from
        /// int.Parse.
        /// </summary>
        void client_OpenReadCompleted(object sender , OpenReadCompletedEventArgs e)
        {
            int i = 0;
            string line;
            string[] items = new string[6];

            //======================== Leser fra tekstfilen ========================
            StreamReader sr = new StreamReader(e.Result);
            line = sr.ReadLine();  // leser en linje med tekst fra Sporsmol.txt

            // Reading stops at end of file or at the first empty line, so any lines after a blank
            // line are ignored.
            while (line != null && line != "") // Så lenge linjen eksisterer
            {
                items = line.Split(';');
                SporsmolTab[i] = new Test();
                SporsmolTab[i].Sporsmol = items[0];
                SporsmolTab[i].Alt1 = items[1];
                SporsmolTab[i].Alt2 = items[2];
                SporsmolTab[i].Alt3 = items[3];
                SporsmolTab[i].Alt4 = items[4];
                SporsmolTab[i].RettSvar = int.Parse(items[5]);
                // 0 means unanswered and matches no radio button.
                SporsmolTab[i].Svar = 0;
                line = sr.ReadLine(); // Leser en ny linje
                i = i + 1;
            }
            sr.Close();
            // i is now the number of parsed lines: 12 lines give AntSporsmol 12 and entries 0–11.
            AntSporsmol = i;

            // tabnr is still 0 here, so the question text and the restored checked state refer to
            // the same entry.
            VisSporsmol(0);
        }
        private void VisSporsmol(int nr)
        {
            // Numbering comes from tabnr; with tabnr 0 and 12 questions it shows '1 av 12'.
            lblSporsmolnr.Text = (tabnr + 1).ToString() + " av " + AntSporsmol.ToString();
            lblSporsmol.Text = SporsmolTab[nr].Sporsmol;
            rb1.Content = SporsmolTab[nr].Alt1;
            rb2.Content = SporsmolTab[nr].Alt2;
            rb3.Content = SporsmolTab[nr].Alt3;
            rb4.Content = SporsmolTab[nr].Alt4;

            // Huker av om det foreligger svar for spørsmålet--------
            if (SporsmolTab[tabnr].Svar == 1)
                rb1.IsChecked = true;
            else
                rb1.IsChecked = false;

            if (SporsmolTab[tabnr].Svar == 2)
                rb2.IsChecked = true;
            else
                rb2.IsChecked = false;

            if (SporsmolTab[tabnr].Svar == 3)
                rb3.IsChecked = true;
            else
                rb3.IsChecked = false;

            if (SporsmolTab[tabnr].Svar == 4)
                rb4.IsChecked = true;
            else
                rb4.IsChecked = false;

            // Visning av animasjoner -----------
            switch (nr)
            {
                // Each visit creates a new animation control, so its Loaded handler runs and the
                // animation starts again.
                case 0:
                    ContentControlAnimasjon.Content = new ForbudAnimasjon();
                    break;
                case 1:
                    ContentControlAnimasjon.Content = new Unnastyring();
                    break;
                case 2:
                    ContentControlAnimasjon.Content = new Fareskilt();
                    break;
                default:
                    // Any later question clears the area with an empty string.
                    ContentControlAnimasjon.Content ="";
                    break;
            }

        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Questions are requested only once the page has loaded.
            FyllSporsmolTab();
        }

        /// <summary>
        /// If no radio button is checked, Svar keeps its earlier value, so moving on never clears a
        /// saved answer.
        /// </summary>
        private void btnNeste_Click(object sender, RoutedEventArgs e)
        {
            //--- Registrerer avkrysset svar ------
            if (rb1.IsChecked == true) SporsmolTab[tabnr].Svar = 1;
                else if (rb2.IsChecked == true) SporsmolTab[tabnr].Svar = 2;
                    else if (rb3.IsChecked == true) SporsmolTab[tabnr].Svar = 3;
                        else if (rb4.IsChecked == true) SporsmolTab[tabnr].Svar = 4;

            // On the last question tabnr stays put, so Neste only redraws that question.
            if (tabnr < AntSporsmol-1) tabnr = tabnr + 1;
            VisSporsmol(tabnr);
        }

        private void btnForrige_Click(object sender, RoutedEventArgs e)
        {
            //--- Registrerer avkrysset svar ------
            if (rb1.IsChecked == true) SporsmolTab[tabnr].Svar = 1;
            else if (rb2.IsChecked == true) SporsmolTab[tabnr].Svar = 2;
            else if (rb3.IsChecked == true) SporsmolTab[tabnr].Svar = 3;
            else if (rb4.IsChecked == true) SporsmolTab[tabnr].Svar = 4;

            // On the first question tabnr stays at 0 and the same question is redrawn.
            if (tabnr > 0) tabnr = tabnr - 1;
            VisSporsmol(tabnr);
        }

        /// <summary>
        /// The answer on screen is saved first, as Neste and Forrige do, so it is counted too.
        /// </summary>
        private void btnFerdig_Click(object sender, RoutedEventArgs e)
        {
            int i, prosent;
            int rette = 0;
            int antfeil = 0;
            //--- Registrerer avkrysset svar ------
            if (rb1.IsChecked == true) SporsmolTab[tabnr].Svar = 1;
            else if (rb2.IsChecked == true) SporsmolTab[tabnr].Svar = 2;
            else if (rb3.IsChecked == true) SporsmolTab[tabnr].Svar = 3;
            else if (rb4.IsChecked == true) SporsmolTab[tabnr].Svar = 4;
            // === Tar bort animasjoner -----
            ContentControlAnimasjon.Content = "";

            //--- Sjekker rett - galt --------
            for (i = 0; i < AntSporsmol; i++)
            {
                // An unanswered question keeps Svar 0 and so counts as wrong unless its RettSvar
                // is also 0. Every question lands in exactly one counter, so rette plus antfeil
                // equals AntSporsmol.
                if (SporsmolTab[i].Svar == SporsmolTab[i].RettSvar) rette = rette + 1;
                else antfeil = antfeil + 1;
                // The content starts as a string and grows one line per question. For example, an
                // unanswered second question with answer 3 adds 'På spørsmål 2 var riktig svar 3.
                // Du svarte 0'.
                ContentControlAnimasjon.Content = ContentControlAnimasjon.Content +
                                "På spørsmål " + (i+1).ToString() + 
                                " var riktig svar " + SporsmolTab[i].RettSvar.ToString() +
                                ". Du svarte " + SporsmolTab[i].Svar.ToString() + "\r\n";
            }
            // Integer division rounds down, e.g. 2 right of 3 gives 66. With no questions loaded
            // the score is 0.
            prosent = AntSporsmol == 0 ? 0 : rette * 100 / AntSporsmol;
            ContentControlAnimasjon.Content = ContentControlAnimasjon.Content + 
                        "\r\nDu fikk  " + rette.ToString() + " rette og " + antfeil.ToString() +
                        " var feil, dvs " + prosent.ToString() + " prosent er riktig";

            // Neste and Forrige would call VisSporsmol and replace this report, so both are
            // disabled.
            btnForrige.IsEnabled = false;
            btnNeste.IsEnabled = false;
        }
    }
}
