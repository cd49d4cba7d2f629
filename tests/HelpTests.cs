/*
 * Checks Form1's Help menu and help link. The web pages reach a fake xdg-open put first on PATH,
 * key entry refuses a made-up key, the update check reads a version file named in the app config,
 * and About and the popup show their texts. Handlers that open a modal dialog run from a task, so
 * the test thread can find, read and close the dialog with TakeDialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using SearchLAN;
using Xunit;

public class HelpTests
{
	/// <summary>
	/// Starts a Form1 handler on the UI thread without waiting, for steps that open a dialog.
	/// </summary>
	private static Task Start(Form1 form, string handler)
	{
		// Task.Run keeps the blocking ShowDialog off the test thread; the task ends when the
		// dialog closes.
		return Task.Run(() => Ui.Run(() => Ui.Click(form, handler)));
	}

	/// <summary>
	/// Waits for the next modal dialog, returns what it shows (a message box's message, or the
	/// texts of its controls), lets fill work on it and closes it with OK.
	/// </summary>
	private static string TakeDialog(Action<Form> fill = null)
	{
		Form dialog = null;
		// Modal, visible and with a handle, so the Invoke below has a window to run on.
		Assert.True(Ui.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.IsHandleCreated)) != null));
		// A message box's text is read from its msgbox_text member; other dialogs give their
		// controls' texts joined by newlines.
		string text = dialog.GetType().Name == "MessageBoxForm"
			? Ui.Get<string>(dialog, "msgbox_text")
			: string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text));
		// The fill and the DialogResult run on the dialog's own thread; setting DialogResult on a
		// modal form closes it.
		dialog.Invoke((MethodInvoker)(() =>
		{
			fill?.Invoke(dialog);
			dialog.DialogResult = DialogResult.OK;
		}));
		// Waiting until it is gone keeps the next TakeDialog from picking up the same dialog.
		Assert.True(Ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(dialog)));
		return text;
	}

	[Fact]
	public void HelpAddressesReachTheBrowser()
	{
		string folder = Path.Combine(Path.GetTempPath(), "HelpTests" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		string log = Path.Combine(folder, "log");
		// The script appends its first argument to log, so each opened address can be looked up.
		File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + log + "\"\n");
		System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(folder, "xdg-open") + "\"").WaitForExit();
		string path = Environment.GetEnvironmentVariable("PATH");
		Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
		Form1 form = Ui.Run(() => new Form1());
		try
		{
			string[][] items = { new[] { "menuItem29_Click", "HelpUrl" }, new[] { "menuItem132_Click", "WebsiteUrl" }, new[] { "menuItem131_Click", "SupportUrl" }, new[] { "menuItem130_Click", "OrderUrl" } };
			foreach (string[] item in items)
			{
				string url = Module.GetSetting(item[1]);
				// Every page address in the settings points at 127.0.0.1.
				Assert.StartsWith("http://127.0.0.1", url);
				Ui.Run(() => Ui.Click(form, item[0]));
				Assert.True(Ui.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Contains(url)), item[0]);
			}
		}
		finally
		{
			Environment.SetEnvironmentVariable("PATH", path);
			Ui.Run(() => form.Dispose());
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public async Task EnterKeyRefusesTheKey()
	{
		Form1 form = Ui.Run(() => new Form1());
		Task step = Start(form, "menuItem108_Click");
		TakeDialog(dialog =>
		{
			dialog.Controls["userName"].Text = "User";
			dialog.Controls["key"].Text = "1234-5678-9ABC";
		});
		// The first dialog takes the name and key; the second is the refusal message.
		Assert.Contains("not valid", TakeDialog());
		await step;
		Assert.Equal(0, Module.LSRegistered());
		Ui.Run(() => form.Dispose());
	}

	[Fact]
	public void UpdateCheckTellsNewerSameOrFailure()
	{
		string folder = Path.Combine(Path.GetTempPath(), "HelpTests" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		string config = typeof(Form1).Assembly.Location + ".config";
		string saved = File.ReadAllText(config);
		Form1 form = Ui.Run(() => new Form1());
		try
		{
			string version = Path.Combine(folder, "version.txt");
			// Points UpdateUrl at version.txt as a file URI; finally writes the saved config back.
			// "1.3" is newer than the running 1.2, "1.2" equals it, and a missing file is a
			// failure.
			File.WriteAllText(config, Regex.Replace(saved, "key=\"UpdateUrl\" value=\"[^\"]*\"", "key=\"UpdateUrl\" value=\"" + new Uri(version).AbsoluteUri + "\""));
			File.WriteAllText(version, "1.3\n");
			Ui.Run(() => Ui.Click(form, "menuItem15_Click"));
			Assert.Contains("newer version of Search My Network (1.3)", TakeDialog());
			File.WriteAllText(version, "1.2");
			Ui.Run(() => Ui.Click(form, "menuItem15_Click"));
			Assert.Contains("newest version", TakeDialog());
			File.Delete(version);
			Ui.Run(() => Ui.Click(form, "menuItem15_Click"));
			Assert.StartsWith("Unable to check for updates: ", TakeDialog());
		}
		finally
		{
			File.WriteAllText(config, saved);
			Ui.Run(() => form.Dispose());
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public async Task AboutShowsVersionAndState()
	{
		Form1 form = Ui.Run(() => new Form1());
		Task step = Start(form, "menuItem30_Click");
		string text = TakeDialog();
		await step;
		Assert.Contains("Version 1.2", text);
		Assert.Contains("This copy is unregistered.", text);
		Ui.Run(() => form.Dispose());
	}

	[Fact]
	public void HelpLinkShowsItsTextInAPopup()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				Ui.Call(form, "linkLabel1_LinkClicked", null, null);
				string text = Ui.Get<SkySoftware.ShellObjects.ShellPopupNotification>(form, "shellPopupNotification1").TextString;
				Assert.Contains("mask", text);
				// The popup is the only open form with a single control that shows the help text.
				Form popup = Application.OpenForms.Cast<Form>().Single(f => f.Controls.Count == 1 && f.Controls[0].Text == text);
				Assert.Equal(System.Drawing.Color.LightBlue, popup.BackColor);
				// Clicking the popup's control closes the popup.
				Ui.Call(popup.Controls[0], "OnClick", EventArgs.Empty);
				Assert.DoesNotContain(popup, Application.OpenForms.Cast<Form>());
			}
		});
	}
}
