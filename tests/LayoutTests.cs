/*
 * Checks the main window's layout and the collapsible pane. Each test runs inside Ui.Run, so its
 * controls are made and touched on one thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Control1;
using SearchLAN;
using Xunit;

public class LayoutTests
{
	[Fact]
	public void Form1OpensWithItsTabsAndMenus()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Application.DoEvents();
				// Only visible top-level menus count, and access-key ampersands are stripped, so
				// "&File" compares as "File".
				string[] menus = form.Menu.MenuItems.Cast<MenuItem>().Where(m => m.Visible).Select(m => m.Text.Replace("&", "")).ToArray();
				Assert.Equal(new[] { "File", "View", "Search", "Report", "Help" }, menus);
				TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
				Assert.Equal(new[] { "Search parameters", "Network view", "Reports" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text).Take(3).ToArray());
				Assert.True(Ui.Get<ToolBar>(form, "toolBar1").Visible);
				Assert.True(Ui.Get<StatusBar>(form, "statusBar1").Visible);
				form.Close();
			}
		});
	}

	[Fact]
	public void PaneMinimisesToItsCaptionAndRestores()
	{
		Ui.Run(() =>
		{
			using (Form host = new Form())
			{
				Control1Control pane = new Control1Control();
				pane.Size = new System.Drawing.Size(200, 128);
				host.Controls.Add(pane);
				host.Show();
				Assert.False(pane.Minimized);
				Ui.Click(pane, "ControlLinkLabel1_DoubleClick");
				Assert.True(pane.Minimized);
				// Minimising shrinks the pane to a 20-pixel caption while NormalHeight keeps the
				// 128 set above, and clearing Minimized goes back to that height.
				Assert.Equal(20, pane.Height);
				Assert.Equal(128, pane.NormalHeight);
				pane.Minimized = false;
				Assert.Equal(128, pane.Height);
				Assert.False(pane.Minimized);
			}
		});
	}
}
