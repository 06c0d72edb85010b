/*
 * Checks the five-question quiz app through its screens, where screens[0] is the start and
 * screens[n] follows the nth command: moving between questions, keeping checked answers, the final
 * score, and a question file that fails to load.
 */
using Xunit;

public class KjoreskoleVer3Tests
{
    static string[] Run(string commands, Action<string> prepareSite = null) => Apps.Run("001_KjoreskoleVer3", commands, prepareSite);

    [Fact]
    public void StartShowsTheFirstQuestionAndEachQuestionsAnimation()
    {
        string[] screens = Run("click btnNeste\nclick btnNeste\nclick btnNeste\n");
        Assert.Contains("TextBlock lblSporsmolnr \"1 av 5\"", screens[0]);
        Assert.Contains("lblSporsmol \"Hva betyr et rundt skilt med rød kant og hvit bunn?\"", screens[0]);
        Assert.Contains("RadioButton rb4 ( ) \"Envegskjøring\"", screens[0]);
        // Animation names stand alone on a line indented six spaces, so each question's animation
        // is matched by its whole line.
        Assert.Contains("      ForbudAnimasjon\n", screens[0]);
        Assert.Contains("      Unnastyring\n", screens[1]);
        Assert.Contains("      Fareskilt\n", screens[2]);
        Assert.Contains("\"4 av 5\"", screens[3]);
        // After three Neste, the fourth question's ContentControl prints no text of its own and
        // holds a StackPanel.
        Assert.Contains("ContentControl ContentControlAnimasjon \"\"\n    StackPanel", screens[3]);
    }

    [Fact]
    public void CheckedAnswerComesBackAndMovesStopAtTheEnds()
    {
        string[] screens = Run("click rb3\nclick btnNeste\nclick btnForrige\nclick btnForrige\n"
            + "click btnNeste\nclick btnNeste\nclick btnNeste\nclick btnNeste\nclick btnNeste\n");
        // Forrige from question 1 stays there with rb3 still checked; of the five later Neste, the
        // fourth reaches question 5 and the fifth stays on it.
        Assert.Contains("\"1 av 5\"", screens[3]);
        Assert.Contains("RadioButton rb3 (x)", screens[3]);
        Assert.Contains("RadioButton rb3 (x)", screens[4]);
        Assert.Contains("\"5 av 5\"", screens[8]);
        Assert.Contains("\"5 av 5\"", screens[9]);
    }

    [Fact]
    public void FerdigCountsTheStoredAnswersAndDisablesMoving()
    {
        // Question 3's answer is only checked, not stored by Neste; Ferdig stores it.
        string[] screens = Run("click rb1\nclick btnNeste\nclick rb1\nclick btnNeste\nclick rb3\nclick btnFerdig\n");
        string summary = screens[6];
        Assert.Contains("På spørsmål 1 var riktig svar 1. Du svarte 1\n", summary);
        Assert.Contains("På spørsmål 2 var riktig svar 2. Du svarte 1\n", summary);
        Assert.Contains("På spørsmål 3 var riktig svar 3. Du svarte 3\n", summary);
        // Two of the three answers match, and questions 4 and 5, never answered, count as wrong: 2
        // of 5 gives 40 percent.
        Assert.Contains("Du fikk  2 rette og 3 var feil, dvs 40 prosent er riktig", summary);
        Assert.Contains("Button btnForrige \"Forrige\" (disabled)", summary);
        Assert.Contains("Button btnNeste \"Neste\" (disabled)", summary);
        Assert.DoesNotContain("Button btnFerdig \"Ferdig\" (disabled)", summary);
    }

    [Fact]
    public void ABrokenQuestionLineIsReportedToThePageAndTheAppRunsOn()
    {
        string[] screens = Run("click btnFerdig\n",
            site => File.WriteAllText(Path.Combine(site, "Sporsmol.txt"), "Hva nå?;ja;nei\n"));
        // A line with only three semicolon-separated parts fails to load, and the error reaches
        // the start screen as page script while the app keeps running.
        Assert.StartsWith("page script: throw new Error(\"Unhandled Error in Silverlight Application Index was outside", screens[0]);
        // With no question loaded, Ferdig still gives its summary.
        Assert.Contains("\nDu fikk  0 rette og 0 var feil, dvs 0 prosent er riktig\"", screens[1]);
    }
}
