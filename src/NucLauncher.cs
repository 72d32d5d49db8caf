/*
 * Hands a fixed web address to the Windows shell so its registered handler opens it, and exits
 * with code 0. If the shell raises a Win32Exception, a message box shows the address instead and
 * the exit code is 1.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

internal static class RelaySettings
{
    internal const string Url = "https://trainer-web.example/";
}

internal static class NucWebLauncher
{
    [STAThread]
    private static int Main()
    {
        try
        {
            var startInfo = new ProcessStartInfo(RelaySettings.Url)
            {
                UseShellExecute = true,
            };
            // The using block only releases the returned Process handle; Process.Start can return
            // null when an existing browser process takes the address, and disposing null inside
            // using is harmless.
            using (Process.Start(startInfo))
            {
            }
            return 0;
        }
        catch (System.ComponentModel.Win32Exception)
        {
            MessageBox.Show(
                "Open this address in your browser:\n\n" + RelaySettings.Url,
                "Roadbook Trainer",
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
            return 1;
        }
    }
}
