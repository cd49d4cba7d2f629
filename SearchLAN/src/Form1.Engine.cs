using System;
using System.Windows.Forms;
using SkySoftware.FolderViewControl;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// While false, UpdateStatusbar leaves the status bar to the search progress.
		/// </summary>
		private bool bUpdateStatusbarEnabled = true;

		/// <summary>
		/// The engine, the status block it reports to and the receiver that puts its results into
		/// the report. All three are native memory that lives as long as the window.
		/// </summary>
		private unsafe ISearchManager* searchManager;
		private unsafe IShellStatus* shellStatus;
		private unsafe CStringResultReceiver* resultReceiver;

		partial void InitializeEngine()
		{
			unsafe
			{
				searchManager = Module.CreateSearchManager();
				shellStatus = (IShellStatus*)Module.Allocate((uint)sizeof(IShellStatus));
				*shellStatus = new IShellStatus();
				resultReceiver = Module.CreateResultReceiver();
				Module.SetResultListView(resultReceiver, listView2);
				Module.SetResultOptions(resultReceiver, options);
			}
			// A search that still runs when the window goes must stop sending it results.
			Disposed += new EventHandler(menuItem56_Click);
		}

		/// <summary>
		/// The index of the entry that the combo box shows; its text may have been set or typed
		/// rather than picked. -1 when no entry has that text.
		/// </summary>
		private static int ComboIndex(ComboBox comboBox)
		{
			return comboBox.FindStringExact(comboBox.Text);
		}

		/// <summary>
		/// Reads the Search parameters tab. A filter counts only while its "Apply ... filter" box is
		/// checked; the hidden panes restrict nothing. Throws ArgumentException, with a message for
		/// the user, on a value that can't be used.
		/// </summary>
		private SearchCriteria ReadSearchCriteria()
		{
			SearchCriteria criteria = new SearchCriteria();
			criteria.nTargets = SearchCriteria.TargetsFor(ComboIndex(comboBox1));
			criteria.name = SearchCriteria.Mask(comboBox13.Text);
			if (checkBox7.Checked)
			{
				criteria.content = SearchCriteria.Mask(comboBox18.Text);
				criteria.bSkipContent = ComboIndex(comboBox3) == 1;
				criteria.bIgnoreBinary = checkBox5.Checked;
			}
			if (checkBox8.Checked)
			{
				criteria.skipName = checkBox10.Checked ? SearchCriteria.Mask(comboBox14.Text) : null;
				criteria.skipPath = checkBox11.Checked ? SearchCriteria.Mask(comboBox15.Text) : null;
				criteria.bSkipPathNotMatching = ComboIndex(comboBox17) == 1;
				criteria.skipComputers = checkBox13.Checked ? SearchCriteria.Mask(textBox2.Text) : null;
				criteria.bSkipThisComputer = checkBox3.Checked;
			}
			if (checkBox9.Checked)
			{
				int nUnit = Math.Max(0, ComboIndex(comboBox2));
				criteria.nMinSize = SearchCriteria.ParseSize(textBox11.Text, nUnit, 0);
				criteria.nMaxSize = SearchCriteria.ParseSize(textBox10.Text, nUnit, long.MaxValue);
			}
			if (checkBox6.Checked)
			{
				criteria.nTime = Math.Max(0, ComboIndex(comboBox11));
				criteria.after = dateTimePicker3.Value.Date + dateTimePicker1.Value.TimeOfDay;
				criteria.before = dateTimePicker4.Value.Date + dateTimePicker2.Value.TimeOfDay;
				if (criteria.after >= criteria.before)
				{
					throw new ArgumentException("Time filter: the \"after\" time must be earlier than the \"before\" time.");
				}
			}
			int nThreads;
			if (!int.TryParse(textBox9.Text.Trim(), out nThreads) || nThreads < 1)
			{
				throw new ArgumentException("Thread count must be a number from 1 to 1000.");
			}
			criteria.nThreads = Math.Min(nThreads, 1000);
			// The "Look through resources" entries: the local area network, My Computer, both, the
			// nodes checked in Network view, the IP settings.
			int nResources = ComboIndex(comboBox4);
			criteria.bNetwork = nResources == 0 || nResources == 2;
			criteria.bMyComputer = nResources == 1 || nResources == 2;
			if (nResources == 3)
			{
				// The same walk as Module.UncheckAllNodes. A node that the network filled in carries
				// its CNodeData; any other node stands for its own path.
				for (FOVTreeNode node = folderView1.GetFirstNode(); node != null; node = folderView1.GetNextNode())
				{
					if (node.Checked)
					{
						criteria.selected.Add(node.UserData as CNodeData ?? new CNodeData(node.FullPathName, 0));
					}
				}
			}
			else if (nResources == 4)
			{
				criteria.ParseAddresses(textBox12.Text);
			}
			return criteria;
		}

		/// <summary>
		/// Starts a search with the Search parameters tab's settings; while a search is paused it
		/// resumes it instead.
		/// </summary>
		private unsafe void StartSearch()
		{
			SearchManager manager = searchManager->Manager;
			if (manager.IsSearching)
			{
				if (manager.IsPaused)
				{
					menuItem55_Click(null, null);
				}
				return;
			}
			SearchCriteria criteria;
			try
			{
				criteria = ReadSearchCriteria();
			}
			catch (ArgumentException ex)
			{
				MessageBox.Show(ex.Message, "Search parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (ComboIndex(comboBox10) != 1)	// overwrite
			{
				ClearListView();
			}
			Module.LSSetStatusCallback(shellStatus);
			manager.Start(criteria, resultReceiver, listView2);
			menuItem11.Enabled = false;
			menuItem55.Enabled = true;
			menuItem56.Enabled = true;
			bUpdateStatusbarEnabled = !menuItem21.Checked;
			timer1.Start();
		}

		private void control1Control2_Enter(object sender, System.EventArgs e)
		{
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			StartSearch();
		}

		private void menuItem21_Click(object sender, System.EventArgs e)
		{
			menuItem21.Checked = !menuItem21.Checked;
			bUpdateStatusbarEnabled = !(menuItem21.Checked && timer1.Enabled);
			UpdateStatusbar();
		}

		/// <summary>
		/// Pauses the search, or resumes it when it is paused (Start search resumes it too).
		/// </summary>
		private unsafe void menuItem55_Click(object sender, System.EventArgs e)
		{
			SearchManager manager = searchManager->Manager;
			if (!manager.IsSearching)
			{
				return;
			}
			if (manager.IsPaused)
			{
				manager.Resume();
			}
			else
			{
				manager.Pause();
			}
			menuItem55.Checked = manager.IsPaused;
			menuItem11.Enabled = manager.IsPaused;
		}

		private unsafe void menuItem56_Click(object sender, System.EventArgs e)
		{
			searchManager->Manager.Stop();
		}

		/// <summary>
		/// While a search runs: shows its progress when "Show progress" is checked. Once it has
		/// ended: gives the menu back, the report's counts to the status bar and, when asked for,
		/// the message that the search is finished.
		/// </summary>
		private unsafe void timer1_Tick(object sender, System.EventArgs e)
		{
			if (shellStatus->nState != 0)
			{
				if (menuItem21.Checked)
				{
					string scanning = shellStatus->nState == 2 ? "Search paused" : "Scanning " + new string(shellStatus->szScanning);
					statusBar1.Text = string.Format("{0} ({1} found)", scanning, shellStatus->nFound);
				}
				return;
			}
			timer1.Stop();
			menuItem11.Enabled = true;
			menuItem55.Enabled = false;
			menuItem55.Checked = false;
			menuItem56.Enabled = false;
			bUpdateStatusbarEnabled = true;
			UpdateStatusbar();
			if (checkBox4.Checked)
			{
				MessageBox.Show(string.Format("The search is finished: {0} found.", shellStatus->nFound), "Search finished", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
