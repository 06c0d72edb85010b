/*
 * Holds the isolated-storage file name that every page reads and writes.
 */
namespace Valutakalkulator
{
    public class AppSettings
    {
        public AppSettings()
        {
        }
        internal static string Filnavn = "Kurser2.txt";
    }
}
