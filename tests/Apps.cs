/*
 * Runs an app's built program with all commands written to standard input at once, requires exit
 * code 0 and splits what it printed into screens on the separator line.
 */
using System.Diagnostics;
using Xunit;

/// <summary>Runs an app's built program as a user would, with commands on standard input.</summary>
static class Apps
{
    /// <summary>The screens that the app printed: the start, then one a command.</summary>
    internal static string[] Run(string folder, string commands, Action<string> prepareSite = null)
    {
        string config = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
        string site = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../..", folder, "bin", config, "net10.0"));
        if (prepareSite != null)
        {
            // Only top-level files are copied, so prepareSite changes a temporary copy and never
            // the shared build.
            string copy = Directory.CreateTempSubdirectory().FullName;
            foreach (string file in Directory.GetFiles(site)) File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            prepareSite(copy);
            site = copy;
        }
        // Substring(4) drops the number prefix: 001_KjoreskoleVer3 runs KjoreskoleVer3.dll.
        var start = new ProcessStartInfo("dotnet", Path.Combine(site, folder.Substring(4) + ".dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        // A Norwegian locale gives decimal commas, which expected text such as 17,24 needs.
        start.Environment["LANG"] = start.Environment["LC_ALL"] = "nb_NO.UTF-8";
        // A fresh data folder per run keeps files saved by one test out of the next.
        start.Environment["XDG_DATA_HOME"] = Directory.CreateTempSubdirectory().FullName;
        using var process = Process.Start(start);
        process.StandardInput.Write(commands);
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        return output.Split("====\n");
    }
}
