/*
 * Checks the currency calculator through its screens: a missing rates file is created with starter
 * rates, edited rates are saved and listed, and kroner are converted by each code's rate and unit.
 */
using Xunit;

public class ValutakalkulatorTests
{
    const string NoFile = "MessageBox [Advarsel]: Tekstfilen Kurser2.txt fantes ikke, så den blir nå overført til siden hvor den utarbeides\n";
    const string Created = "MessageBox [Advarsel]: Tekstfilen Kurser2.txt fantes ikke, så den blir nå opprettet\n";
    const string FormatMessage = "MessageBox []: Du må oppgi tall i riktig format og velge et land\n";

    static string[] Run(string commands) => Apps.Run("002_Valutakalkulator", commands);

    [Fact]
    public void EndreCreatesTheStarterFileAndLagreSavesTheEditedRates()
    {
        // The \\n is sent as a backslash and an n, so the text stays on one command line; screen 9
        // shows it saved as a line break.
        string[] screens = Run("click btnEndre\ntype txtValutakurser USD;10;1\\nSKK;50;100\nclick btnLagre\nclick button3\n"
            + "click btnBeregn\ntype txtKr 100\nselect comboBox1 SKK\nclick btnBeregnValuta\nclick btnEndre\n");
        Assert.StartsWith(Created, screens[1]);
        Assert.Contains("TextBox txtValutakurser \"USD;5,8;1\nSKK;82;100\nDKK;107;100\n\"", screens[1]);
        Assert.Contains("TextBox txtFilinnhold \"Landkode     Kurs \n--------------------\nUSD          10\nSKK          50\n\"", screens[4]);
        Assert.Contains("ComboBox comboBox1 [USD, SKK]", screens[5]);
        // 100 kroner at SKK's rate 50 per unit 100 gives 100 / 50 * 100 = 200,00.
        Assert.Contains("TextBlock txbVaulta \"Valutabeløpet blir 200,00\"", screens[8]);
        // With the file saved, a second Endre shows no message.
        Assert.DoesNotContain("MessageBox", screens[9]);
        Assert.Contains("TextBox txtValutakurser \"USD;10;1\nSKK;50;100\n\"", screens[9]);
    }

    [Fact]
    public void BeregnConvertsKronerWithTheRateAndUnitOfTheChosenCode()
    {
        string[] screens = Run("click btnBeregn\nclick btnBeregn\ntype txtKr 100\nselect comboBox1 USD\nclick btnBeregnValuta\n"
            + "select comboBox1 SKK\nclick btnBeregnValuta\n");
        Assert.StartsWith(NoFile + Created, screens[1]);
        Assert.Contains("      Endre\n", screens[1]);
        Assert.Contains("ComboBox comboBox1 [USD, SKK, DKK]", screens[2]);
        // USD at 5,8 per 1: 100 / 5,8 = 17,24.
        Assert.Contains("TextBlock txbVaulta \"Valutabeløpet blir 17,24\"", screens[5]);
        // SKK at 82 per 100: 100 / 82 * 100 = 121,95.
        Assert.Contains("TextBlock txbVaulta \"Valutabeløpet blir 121,95\"", screens[7]);
    }

    [Fact]
    public void BeregnAsksForANumberAndACurrency()
    {
        string[] screens = Run("click btnEndre\nclick btnBeregn\ntype txtKr 100\nclick btnBeregnValuta\n"
            + "type txtKr hundre\nselect comboBox1 USD\nclick btnBeregnValuta\n");
        // Screen 4 has a number but no chosen country, and screen 7 has a country but text that is
        // no number; both give the same message and no amount.
        Assert.StartsWith(FormatMessage, screens[4]);
        Assert.StartsWith(FormatMessage, screens[7]);
        Assert.Contains("TextBlock txbVaulta \"\"", screens[7]);
    }

    [Fact]
    public void ViseListsCodeAndRateAfterSendingAFirstUserToEndre()
    {
        string[] screens = Run("click button3\nclick button3\n");
        Assert.StartsWith(NoFile + Created, screens[1]);
        Assert.Contains("      Endre\n", screens[1]);
        // The first Vise only creates the file and moves to Endre; the second lists the starter
        // rates.
        Assert.Contains("TextBox txtFilinnhold \"Landkode     Kurs \n--------------------\nUSD          5,8\nSKK          82\nDKK          107\n\"", screens[2]);
    }
}
