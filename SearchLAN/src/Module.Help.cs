using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

internal partial class Module
{
    /// <summary>
    /// Why the last DownloadVersion on this thread failed, for the update check to tell the user.
    /// </summary>
    [ThreadStatic]
    internal static string DownloadError;

    /// <summary>
    /// Reads an address from SearchLAN.exe.config (appSettings). The file is read on every call
    /// and always the program's own one, also when another process (a test runner) hosts the
    /// program, so a changed address takes effect at once.
    /// </summary>
    internal static string GetSetting(string name)
    {
        KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(typeof(Module).Assembly.Location).AppSettings.Settings[name];
        return setting == null ? null : setting.Value;
    }

    /// <summary>
    /// Opens the address in the system's browser as ShellExecute does; like ShellExecute, a
    /// failure is not reported.
    /// </summary>
    internal static void OpenURL(string url)
    {
        try
        {
            WindowsShell.Shell.Open(url);
        }
        catch (Win32Exception)
        {
        }
    }

    public static partial void LSOpenURLSMN()
    {
        OpenURL(GetSetting("WebsiteUrl"));
    }

    /// <summary>
    /// No menu item calls this one; it opens the support address, where the contact form is.
    /// </summary>
    public static partial void LSOpenURLCF()
    {
        OpenURL(GetSetting("SupportUrl"));
    }

    public static partial void LSOpenURLSupport()
    {
        OpenURL(GetSetting("SupportUrl"));
    }

    public static unsafe partial void LSOpenURL(sbyte* pszUrl)
    {
        OpenURL(new string(pszUrl));
    }

    /// <summary>
    /// The registered user's name; empty, as no key is ever accepted.
    /// </summary>
    public static unsafe partial sbyte* LSGetUsername()
    {
        return NativeString("LSGetUsername", "");
    }

    /// <summary>
    /// The licence check: this copy is unregistered.
    /// </summary>
    public static partial int LSRegistered()
    {
        return 0;
    }

    public static partial void LSOpenURLOrder()
    {
        OpenURL(GetSetting("OrderUrl"));
    }

    public static partial void LSOpenURLHelp()
    {
        OpenURL(GetSetting("HelpUrl"));
    }

    /// <summary>
    /// Asks for a user name and a registration key, and refuses every key.
    /// </summary>
    public static partial void LSEnterKey()
    {
        using (Form dialog = new Form())
        {
            dialog.Text = "Enter key";
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.MaximizeBox = false;
            dialog.MinimizeBox = false;
            dialog.ShowInTaskbar = false;
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ClientSize = new Size(300, 130);
            dialog.Controls.Add(new Label { Text = "User name", Location = new Point(10, 15), AutoSize = true });
            dialog.Controls.Add(new TextBox { Name = "userName", Location = new Point(90, 12), Width = 200 });
            dialog.Controls.Add(new Label { Text = "Key", Location = new Point(10, 50), AutoSize = true });
            dialog.Controls.Add(new TextBox { Name = "key", Location = new Point(90, 47), Width = 200 });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 95) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 95) };
            dialog.Controls.Add(ok);
            dialog.Controls.Add(cancel);
            dialog.AcceptButton = ok;
            dialog.CancelButton = cancel;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("The registration key is not valid. The program stays unregistered.", "Enter key", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// The text that the program shows while it is unregistered.
    /// </summary>
    public static unsafe partial sbyte* GetUnregisteredString()
    {
        return NativeString("GetUnregisteredString", "This copy is unregistered.");
    }

    /// <summary>
    /// Reads the newest version number from the update address (UpdateUrl, a file: or http:
    /// address); null when it can't be read, with the reason in DownloadError.
    /// </summary>
    public static unsafe partial sbyte* DownloadVersion()
    {
        try
        {
            using (WebClient client = new WebClient())
            {
                return NativeString("DownloadVersion", client.DownloadString(GetSetting("UpdateUrl")).Trim());
            }
        }
        catch (Exception ex)
        {
            DownloadError = ex.Message;
            return null;
        }
    }
}
