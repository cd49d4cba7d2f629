/*
 * Event handlers of the main form, mostly for the report list listView2. They save and load search
 * parameters, tree selections and reports through SaveStateCustom and RestoreStateCustom, and
 * export, edit and delete report items. They also show or hide report columns. The handlers share
 * form fields with other parts of Form1: listView2.nCheckedCount, a running count of checked items
 * that every removal path must keep in step; bDoubleClick, set on mouse down and read by the check
 * handler; nHintCounter and bSkipResizeColumns, set on list changes; and savedWindowState for
 * minimize and restore.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlVault;
using ShortCutLib;
using System.Threading;
using System.Security.Principal;
using Microsoft.Win32;
using SkySoftware.ShellObjects;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Saves tabPage1 as search parameters. The same SaveStateCustom and RestoreStateCustom
		/// pair is used with tabPage3 for the network tree selection and tabPage7 for reports, so
		/// the control passed decides what is written or read.
		/// </summary>
		private void menuItem99_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "Search My Network parameters (*.smnpar)|*.smnpar|All files (*.*)|*.*";
			saveFileDialog1.Title = "Save search parameters as...";
			saveFileDialog1.InitialDirectory = WorkFolder;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				SaveStateCustom(tabPage1, saveFileDialog1.FileName);
			}
		}

		private void menuItem100_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Search My Network tree selection (*.smnsel)|*.smnsel|All files (*.*)|*.*";
			openFileDialog1.Title = "Load network tree selection";
			openFileDialog1.InitialDirectory = WorkFolder;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				RestoreStateCustom(tabPage3, openFileDialog1.FileName);
			}
		}

		private void menuItem102_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "Search My Network tree selection (*.smnsel)|*.smnsel|All files (*.*)|*.*";
			saveFileDialog1.Title = "Save network tree selection as...";
			saveFileDialog1.InitialDirectory = WorkFolder;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				SaveStateCustom(tabPage3, saveFileDialog1.FileName);
			}
		}

		/// <summary>
		/// Scrolls the first selected item into view; does nothing when no item is selected.
		/// </summary>
		private void RewindListView()
		{
			if (listView2.SelectedItems.Count > 0)
			{
				listView2.SelectedItems[0].EnsureVisible();
			}
		}

		/// <summary>
		/// Clearing the items does not reset the counter by itself, so the count is zeroed here to
		/// keep it in step with the now empty list.
		/// </summary>
		private void ClearListView()
		{
			listView2.Items.Clear();
			listView2.nCheckedCount = 0;
		}

		private void menuItem26_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Search My Network report (*.smnrep)|*.smnrep|All files (*.*)|*.*";
			openFileDialog1.Title = "Load report";
			openFileDialog1.InitialDirectory = WorkFolder;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// After this step nPrevCount is the number of items already in the list before
				// loading: 0 if the list was empty or the user chose Yes, or the old count if they
				// chose to merge.
				int nPrevCount = listView2.Items.Count;
				if (nPrevCount > 0)
				{
					DialogResult answer = MessageBox.Show("The current report is not empty.\nClick \"Yes\" to clear the report or \"No\" to merge existing and loaded reports.", "Clear the existing report?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (answer == DialogResult.Yes)
					{
						ClearListView();
						nPrevCount = 0;
					}
					else if (answer == DialogResult.Cancel)
					{
						return;
					}
				}

				// Removing the sorter means the loaded items are not re-sorted as they are added.
				listView2.ListViewItemSorter = null;

				StatusDialog f = new StatusDialog();
				f.ShowStatusDialog("Loading report...");

				RestoreStateCustom(tabPage7, openFileDialog1.FileName);
				// Passes the count of items that were there before the load. For example, merging
				// into a report of 40 items passes 40, and clearing first passes 0.
				UpdateTimeAndSizeColumns(nPrevCount);
				RewindListView();

				f.HideStatusDialog();

				// Switching to tab 0 and back to the current tab runs the tab control's
				// selection-change handling, while leaving the user on the same tab.
				int iTabIndex = tabControl1.SelectedIndex;
				tabControl1.SelectedIndex = 0;
				tabControl1.SelectedIndex = iTabIndex;

				UpdateStatusbar();
			}
		}

		private void menuItem95_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "Search My Network report (*.smnrep)|*.smnrep|All files (*.*)|*.*";
			saveFileDialog1.Title = "Save report as...";
			saveFileDialog1.InitialDirectory = WorkFolder;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				StatusDialog f = new StatusDialog();
				f.ShowStatusDialog("Saving report...");

				SaveStateCustom(tabPage7, saveFileDialog1.FileName);

				f.HideStatusDialog();
			}
		}

		private void menuItem96_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "Web page (*.htm)|*.htm|Excel spreadsheet (*.xls)|*.xls|Text file (*.txt)|*.txt|Text file - UTF-8 (*.txt)|*.txt|Multimedia URL list (*.m3u)|*.m3u|Multimedia URL list - UTF-8 (*.m3u8)|*.m3u8";
			saveFileDialog1.Title = "Export report to...";
			saveFileDialog1.InitialDirectory = WorkFolder;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// FilterIndex is 1-based, so the six filter entries arrive as 1 to 6. The two .txt
				// entries, and the plain and UTF-8 playlist entries, differ only by this index.
				ExportReportTo(saveFileDialog1.FileName, saveFileDialog1.FilterIndex, tabPage7.Text, label24.Text);
			}
		}

		/// <summary>
		/// Edits the report title, shown as the tabPage7 caption, and the label24 text in a dialog.
		/// Both are written back only on OK.
		/// </summary>
		private void menuItem110_Click(object sender, System.EventArgs e)
		{
			EditReportND f = new EditReportND();
			f.Font = Font;
			f.textBox1.Text = tabPage7.Text;
			f.textBox2.Text = label24.Text;
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				tabPage7.Text = f.textBox1.Text;
				label24.Text = f.textBox2.Text;
			}
		}

		private void listView2_ItemActivate(object sender, System.EventArgs e)
		{
			menuItem32_Click(sender, e);
		}

		/// <summary>
		/// A left double-click is recorded here so that the next ItemCheck can cancel the check
		/// toggle that the double-click would otherwise cause; the item is activated instead.
		/// </summary>
		private void listView2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && e.Clicks >= 2)
			{
				bDoubleClick = true;
			}
		}

		private void listView2_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			if (bDoubleClick)
			{
				// Restores the old check state and clears the flag, so only one check change per
				// double-click is cancelled.
				e.NewValue = e.CurrentValue;
				bDoubleClick = false;
			}

			bSkipResizeColumns = true;	// do not set column widths for this property change

			if (e.NewValue != e.CurrentValue)
			{
				// Keeps nCheckedCount up to date one change at a time. Checking an unchecked item
				// adds 1, unchecking subtracts 1, and a cancelled change (new state equal to
				// current) leaves it alone.
				int nDiff = (e.NewValue == CheckState.Checked) ? 1 : -1;
				listView2.nCheckedCount += nDiff;
				nHintCounter = 2; // As soon as possible ...
			}
		}

		/// <summary>
		/// Shows a hint and sets nHintCounter to 50, compared with the value 2 set by the check and
		/// selection handlers.
		/// </summary>
		private void ShowStatusHint(string hint)
		{
			statusBar1.Text = hint;
			nHintCounter = 50;
		}

		private void InvalidateStatus()
		{
			statusBar1.Text = "Processing...";
		}

		/// <summary>
		/// Builds the status text from the counts and leaves the status bar untouched while
		/// bUpdateStatusbarEnabled is false. For example, 120 items with 3 selected and none
		/// checked gives "120 items in the report, 3 selected".
		/// </summary>
		private void UpdateStatusbar()
		{
			if (bUpdateStatusbarEnabled)
			{
				int nAll = listView2.Items.Count;
				int nSelected = listView2.SelectedItems.Count;
				string countText = string.Format("{0} items in the report", nAll);
				string selectedText = "";
				if (nSelected > 0)
				{
					selectedText = string.Format(", {0} selected", nSelected);
				}
				string checkedText = "";
				if (listView2.nCheckedCount > 0)
				{
					checkedText = string.Format(", {0} checked", listView2.nCheckedCount);
				}
				statusBar1.Text = countText + selectedText + checkedText;
			}
		}

		/// <summary>
		/// Removes checked items (bChecked true) or selected items (false) by rebuilding the list.
		/// Kept items are moved to a temporary ListView, the list is cleared, and they are moved
		/// back.
		/// </summary>
		private void DeleteFromList1(bool bChecked)
		{
			listView2.Visible = false;
			listView2.SuspendLayout();

			ListViewItem item;
			ListView lvNew = new ListView();

			int nItems = listView2.Items.Count;
			for (int i = 0; i < nItems; i++)
			{
				item = listView2.Items[i];
				// A ListViewItem can belong to only one ListView, so each slot is replaced with a
				// blank item before the original is added to lvNew.
				listView2.Items[i] = new ListViewItem();
				if (bChecked)
				{
					if (!item.Checked)
					{
						lvNew.Items.Add(item);
					}
					else
					{
						item.Checked = false;
					}
				}
				else
				{
					if (!item.Selected)
					{
						lvNew.Items.Add(item);
					}
					else
					{
						item.Selected = false;
					}
				}
			}

			// Also resets nCheckedCount to 0 before the kept items are added back.
			ClearListView();

			nItems = lvNew.Items.Count;
			for (int i = 0; i < nItems; i++)
			{
				ListViewItem item2 = lvNew.Items[i];
				// Detaches the item from lvNew in the same way before it is added back to
				// listView2.
				lvNew.Items[i] = new ListViewItem();
				listView2.Items.Add(item2);
			}

			listView2.ResumeLayout(false);
			listView2.Visible = true;
		}

		/// <summary>
		/// Removes the selected items from the report only. Files on disk are not touched.
		/// </summary>
		private void menuItem37_Click(object sender, System.EventArgs e)
		{
			if (listView2.SelectedItems.Count == 0)
				return;

			// When every item is selected, clearing the list is enough and also zeroes the checked
			// counter.
			if (listView2.Items.Count == listView2.SelectedItems.Count)
			{
				ClearListView();
				return;
			}

			StatusDialog f = new StatusDialog();
			f.ShowStatusDialog("Deleting items...");

			// Above 1000 selected items, the list is saved to listViewTmpFile with the
			// "SaveNotSelected" marker in listView2.Text, cleared, reloaded from the file, and the
			// file is deleted. The marker is reset to empty afterwards.
			if (listView2.SelectedItems.Count > 1000)
			{
				listView2.Text = "SaveNotSelected";
				SaveStateCustom(listView2, listViewTmpFile);
				ClearListView();
				RestoreStateCustom(listView2, listViewTmpFile);
				File.Delete(listViewTmpFile);
				listView2.Text = "";
			}
			else
			{
				listView2.BeginUpdate();

				int i = 0;

				IEnumerator myEnumerator = listView2.SelectedItems.GetEnumerator();
				myEnumerator.Reset();
				while (myEnumerator.MoveNext())
				{
					ListViewItem item = (ListViewItem)myEnumerator.Current;
					// The counter is lowered before removal so that nCheckedCount stays equal to
					// the number of checked items left.
					if (item.Checked)
						listView2.nCheckedCount--;
					item.Remove();
					i++;

					// Refreshes the status bar every 10 removals, for example after items 10, 20
					// and 30.
					if (i % 10 == 0)
					{
						UpdateStatusbar();
					}
				}

				listView2.EndUpdate();
			}

			UpdateStatusbar();

			f.HideStatusDialog();
		}

		/// <summary>
		/// Removes checked items from the report. It follows the same paths as the selected-items
		/// handler, but bases its tests on nCheckedCount.
		/// </summary>
		private void menuItem38_Click(object sender, System.EventArgs e)
		{
			if (listView2.nCheckedCount == 0)
				return;

			if (listView2.Items.Count == listView2.nCheckedCount)
			{
				ClearListView();
				return;
			}

			StatusDialog f = new StatusDialog();
			f.ShowStatusDialog("Deleting items...");

			// Uses the same save-and-reload path, with the "SaveNotChecked" marker, when more than
			// 1000 items are checked.
			if (listView2.nCheckedCount > 1000)
			{
				listView2.Text = "SaveNotChecked";
				SaveStateCustom(listView2, listViewTmpFile);
				ClearListView();
				RestoreStateCustom(listView2, listViewTmpFile);
				File.Delete(listViewTmpFile);
				listView2.Text = "";
			}
			else
			{
				listView2.BeginUpdate();

				int i = 0;

				IEnumerator myEnumerator = listView2.Items.GetEnumerator();
				myEnumerator.Reset();
				while (myEnumerator.MoveNext())
				{
					ListViewItem item = (ListViewItem)myEnumerator.Current;
					if (item.Checked)
					{
						item.Remove();
						listView2.nCheckedCount--;
						i++;

						if (i % 10 == 0)
						{
							UpdateStatusbar();
						}
					}
				}

				// Set to 0 after the loop because all checked items have been removed.
				listView2.nCheckedCount = 0;

				listView2.EndUpdate();
			}

			UpdateStatusbar();

			f.HideStatusDialog();
		}

		private void menuItem71_Click(object sender, System.EventArgs e)
		{
			ClearListView();
		}

		private void menuItem49_Click(object sender, System.EventArgs e)
		{
			// Restores the window state that was recorded when the tray icon minimized the form.
			WindowState = savedWindowState;
		}

		private void menuItem59_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void notifyIcon1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// A left click on the tray icon toggles between minimized and the last non-minimized
		/// state.
		/// </summary>
		private void notifyIcon1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (WindowState == FormWindowState.Minimized)
				{
					WindowState = savedWindowState;
				}
				else
				{
					// Records the current state first, so that a maximized window returns
					// maximized.
					savedWindowState = WindowState;
					WindowState = FormWindowState.Minimized;
				}
			}
		}

		private void control1Control1_Enter(object sender, System.EventArgs e)
		{
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Switches to tab index 2 before the search starts.
			tabControl1.SelectedIndex = 2;
			StartSearch();
		}

		/// <summary>
		/// Checks every report item that IsValidFileFolderItem rejects. Each item is selected only
		/// around that call, so afterwards no item is selected, and items that were already checked
		/// stay checked.
		/// </summary>
		private void menuItem145_Click(object sender, System.EventArgs e)
		{
			IEnumerator myEnumerator = listView2.Items.GetEnumerator();
			myEnumerator.Reset();
			while (myEnumerator.MoveNext())
			{
				ListViewItem item = (ListViewItem)myEnumerator.Current;
				item.Selected = true;
				if (!IsValidFileFolderItem(item))
				{
					item.Checked = true;
				}
				item.Selected = false;
			}
		}

		private void listView2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bSkipResizeColumns = true;	// do not set column widths for this property change
			nHintCounter = 2; // As soon as possible ...
			// Reuses the context menu's popup handler on each selection change.
			contextMenu1_Popup(sender, e);
		}

		private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
		{
			// checkBox7 expands control1Control10 (Accessible 0, not minimized) when checked and
			// collapses it (Accessible 1, minimized) when unchecked.
			if (checkBox7.Checked)
			{
				control1Control10.Accessible = 0;
				control1Control10.Minimized = false;
			}
			else
			{
				control1Control10.Accessible = 1;
				control1Control10.Minimized = true;
			}
		}

		/// <summary>
		/// The six handlers below call CopyMove for copy or move, combined with selected, checked
		/// or all items.
		/// </summary>
		private void menuItem72_Click(object sender, System.EventArgs e)
		{
			CopyMove(CopyMoveOp.CMOCopy, CopyMoveTarget.CMTSelected);
		}

		private void menuItem73_Click(object sender, System.EventArgs e)
		{
			CopyMove(CopyMoveOp.CMOCopy, CopyMoveTarget.CMTChecked);
		}

		private void menuItem74_Click(object sender, System.EventArgs e)
		{
			CopyMove(CopyMoveOp.CMOCopy, CopyMoveTarget.CMTAll);
		}

		private void menuItem76_Click(object sender, System.EventArgs e)
		{
			CopyMove(CopyMoveOp.CMOMove, CopyMoveTarget.CMTSelected);
		}

		private void menuItem77_Click(object sender, System.EventArgs e)
		{
			CopyMove(CopyMoveOp.CMOMove, CopyMoveTarget.CMTChecked);
		}

		private void menuItem78_Click(object sender, System.EventArgs e)
		{
			CopyMove(CopyMoveOp.CMOMove, CopyMoveTarget.CMTAll);
		}

		/// <summary>
		/// Physical deletion through Delete for selected, checked or all items.
		/// </summary>
		private void menuItem68_Click(object sender, System.EventArgs e)
		{
			Delete(CopyMoveTarget.CMTSelected);
		}

		private void menuItem70_Click(object sender, System.EventArgs e)
		{
			Delete(CopyMoveTarget.CMTChecked);
		}

		private void menuItem69_Click(object sender, System.EventArgs e)
		{
			Delete(CopyMoveTarget.CMTAll);
		}

		/// <summary>
		/// Shift+Delete deletes files physically through Delete, and plain Delete removes items
		/// from the report only. With Alt or Control also held, either key acts on checked items
		/// instead of selected ones. Each action asks for confirmation and returns early when there
		/// is nothing to act on.
		/// </summary>
		private void listView2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && e.Shift)
			{
				if (!e.Alt && !e.Control)
				{
					if (listView2.SelectedItems.Count == 0)
						return;
					if (MessageBox.Show("Delete selected items physically?",
						"Delete selected items physically", MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Delete(CopyMoveTarget.CMTSelected);
					}
					return;
				}

				if (listView2.CheckedItems.Count == 0)
					return;
				if (MessageBox.Show("Delete checked items physically?",
					"Delete checked items physically", MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					Delete(CopyMoveTarget.CMTChecked);
				}
				return;
			}
			else if (e.KeyCode == Keys.Delete)
			{
				if (!e.Alt && !e.Control)
				{
					if (listView2.SelectedItems.Count == 0)
						return;
					if (MessageBox.Show("Delete selected items from the report?",
						"Delete selected items", MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.Yes)
					{
						menuItem37_Click(null, null);
					}
					return;
				}

				if (listView2.CheckedItems.Count == 0)
					return;
				if (MessageBox.Show("Delete checked items from the report?",
					"Delete checked items", MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					menuItem38_Click(null, null);
				}
				return;
			}
			else if (e.KeyCode == Keys.A && e.Control)
			{
				// Ctrl+A is routed to menuItem91's handler.
				menuItem91_Click(null, null);
				return;
			}
		}

		private void menuItem30_Click(object sender, System.EventArgs e)
		{
            var frm = new About();
			frm.ShowDialog();
		}

		private void fileView1_AfterSelectionChange(object sender, SkySoftware.FileViewControl.FileViewEventArgs e)
		{
		}

		private void comboBox4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 4 is the "IP settings" entry. Only that one opens the IP settings pane.
			if (comboBox4.SelectedIndex == 4)	// IP settings
			{
				control1Control4.Accessible = 0;
				control1Control4.Minimized = false;
			}
			else
			{
				control1Control4.Accessible = 1;
				control1Control4.Minimized = true;
			}
		}

		private void menuItem132_Click(object sender, System.EventArgs e)
		{
			Module.LSOpenURLSMN();
		}

		private void menuItem131_Click(object sender, System.EventArgs e)
		{
			Module.LSOpenURLSupport();
		}

		/// <summary>
		/// Applies the deleted or error font and color from options to items in those states. Other
		/// items are not changed. Every item's Tag must be a CListViewItemTag, or the cast fails.
		/// </summary>
		private void SetItemsFonts()
		{
			IEnumerator myEnumerator = listView2.Items.GetEnumerator();
			myEnumerator.Reset();
			while (myEnumerator.MoveNext())
			{
				ListViewItem item = (ListViewItem)myEnumerator.Current;
				CListViewItemTag tag = (CListViewItemTag)item.Tag;
				if (tag.nState == ListViewItemState.ItemDeleted)
				{
					item.Font = options.GetDeletedFont();
					item.ForeColor = options.GetDeletedColor();
				}
				else if (tag.nState == ListViewItemState.ItemError)
				{
					item.Font = options.GetErrorFont();
					item.ForeColor = options.GetErrorColor();
				}
			}
		}

		/// <summary>
		/// A null argument leaves that font unchanged. The form font is copied to the options,
		/// copy-to, description and find dialogs, and item fonts are reapplied in every case.
		/// </summary>
		public void SetFonts(Font font, Font listfont)
		{
			if (font != null)
			{
				Font = font;
				options.Font = font;
				options.Refresh();
				copyto.Font = font;
				copyto.Refresh();
				editdescr.Font = font;
				editdescr.Refresh();
				findinrep.Font = font;
				findinrep.Refresh();
			}
			if (listfont != null)
			{
				listView2.Font = listfont;
			}
			SetItemsFonts();
		}

		private void listView2_FontChanged(object sender, System.EventArgs e)
		{
			options.UpdateListFontLabels(listView2.Font);
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The link labels below each show a fixed help text in the shared popup notification.
			shellPopupNotification1.TextString = "Thread count controls how many simultaneous operations are performed. Greater values allow to perform search faster on large networks, but require more CPU and network resources. The maximum thread count is 1000.";
			shellPopupNotification1.ShowPopup();
		}

		private void linkLabel6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			shellPopupNotification1.TextString = "Size filter allows to limit results by size (applied to files only). You may set lower and upper bounds for size. Word 'any' may be used in the upper bound field if the maximum size is undefined.";
			shellPopupNotification1.ShowPopup();
		}

		private void linkLabel15_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			shellPopupNotification1.TextString = "Time filter allows to show only results (files and folders) that were created, modified or accessed within a certain time interval.";
			shellPopupNotification1.ShowPopup();
		}

		private void linkLabel11_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			shellPopupNotification1.TextString = "IP settings may contain IP ranges, single IPs or computer names separated by semicolon (\";\"). IP ranges are specified using dash (\"-\") symbol.\n\nExample: 192.168.0.1 - 192.168.0.100; 192.168.1.233; serv23; workstation20";
			shellPopupNotification1.ShowPopup();
		}

		private void linkLabel8_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			shellPopupNotification1.TextString = "You may specify a mask (or regexp) for computers to be skipped. IPs are not allowed. Also you may skip scanning your computer via LAN (recommended).\n\nExample: serv23; workstation20; proxy-*";
			shellPopupNotification1.ShowPopup();
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		private void linkLabel16_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			shellPopupNotification1.TextString = "Specify a mask or Perl regular expression (recommended) for content. Start with '/' character to use regexp syntax. For example, if you wish to search for 'fire' or 'water' in text you may use the following regexp: /\\b(fire|water)\\b. Files are searched as is without format conversion.";
			shellPopupNotification1.ShowPopup();
		}

		/// <summary>
		/// Lets the user set subitem nColumn of all selected items to one text. The dialog is
		/// pre-filled only when the selected items share the same value.
		/// </summary>
		private void ShowDescrDialog(string name, int nColumn)
		{
			if (listView2.SelectedItems.Count == 0)
				return;

			string sEditDescr = "Edit " + name;
			string sEditDescr2 = string.Format("Edit {0} of selected item(s)", name);
			editdescr.Text = sEditDescr;
			editdescr.label1.Text = sEditDescr2;

			// Compares the first selected item's text with the others. One mismatch empties the
			// pre-filled text. For example "A", "A", "B" gives an empty field, and "A", "A" gives
			// "A".
			int nSame = 1;
			IEnumerator myEnumerator = listView2.SelectedItems.GetEnumerator();
			myEnumerator.Reset();
			myEnumerator.MoveNext();
			string dlgstr = ((ListViewItem)myEnumerator.Current).SubItems[nColumn].Text;
			while (myEnumerator.MoveNext())
			{
				if (string.Compare(((ListViewItem)myEnumerator.Current).SubItems[nColumn].Text, dlgstr) == 0)
				{
					nSame++;
					// After 1000 matching items, comparison stops and the first value is kept.
					if (nSame > 1000)
					{
						// because it is difficult to compare a thousand of times
						break;
					}
				}
				else
				{
					dlgstr = "";
					break;
				}
			}

			editdescr.SetDescription(dlgstr);

			if (editdescr.ShowDialog() == DialogResult.OK)
			{
				StatusDialog f = new StatusDialog();
				f.ShowStatusDialog(string.Format("Updating {0}...", name));

				listView2.BeginUpdate();
				listView2.SuspendLayout();

				myEnumerator = listView2.SelectedItems.GetEnumerator();
				myEnumerator.Reset();
				int nUpdated = 0;
				// Every selected item is overwritten, including ones that already had the same
				// text. Progress is shown every 10 items and once at the end.
				while (myEnumerator.MoveNext())
				{
					((ListViewItem)myEnumerator.Current).SubItems[nColumn].Text = editdescr.GetDescription();

					nUpdated++;
					if (nUpdated % 10 == 0)
					{
						statusBar1.Text = string.Format("{0} items updated", nUpdated);
					}
				}

				statusBar1.Text = string.Format("{0} items updated", nUpdated);

				listView2.ResumeLayout(false);
				listView2.EndUpdate();

				f.HideStatusDialog();
			}
		}

		private void menuItem48_Click(object sender, System.EventArgs e)
		{
			// Subitem 7 holds the description.
			ShowDescrDialog("Description", 7);
		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			// Subitem 8 holds the status.
			ShowDescrDialog("Status", 8);

			// Runs whether or not the dialog was confirmed. Each selected item's state is reset to
			// regular with the default font and the list's fore color, which drops the deleted or
			// error styling that SetItemsFonts applies.
			IEnumerator myEnumerator = listView2.SelectedItems.GetEnumerator();
			myEnumerator.Reset();

			while (myEnumerator.MoveNext())
			{
				ListViewItem item = (ListViewItem)myEnumerator.Current;

				((CListViewItemTag)item.Tag).nState = ListViewItemState.ItemRegular;
				item.Font = null;
				item.ForeColor = listView2.ForeColor;
			}
		}

		private void menuItem22_Click(object sender, System.EventArgs e)
		{
			// Sets the find dialog's mode (0 here, 2 in the next handler) and then runs the shared
			// handler menuItem118.
			findinrep.SetMode(0);
			menuItem118_Click(sender, e);
		}

		private void menuItem146_Click(object sender, System.EventArgs e)
		{
			findinrep.SetMode(2);
			menuItem118_Click(sender, e);
		}

		/// <summary>
		/// Starts a new thread for each check and does not wait for it. A thread created this way
		/// is a foreground thread, so it can keep the process alive until it finishes.
		/// </summary>
		private void CheckForUpdates(bool bShowUpToDate, bool bShowErrors)
		{
			CThreadCheckForUpdates checker = new CThreadCheckForUpdates();
			checker.SetOptions(bShowUpToDate, bShowErrors);
			Thread thread = new Thread(new ThreadStart(checker.ThreadProc));
			thread.Start();
		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			CheckForUpdates(true, true);
		}

		private void menuItem133_Click(object sender, System.EventArgs e)
		{
			// The handlers below pass column indexes 0 to 8, or -1 for the first entry, to
			// ApplyColumnSorting.
			ApplyColumnSorting(-1);
		}

		private void menuItem45_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(0);
		}

		private void menuItem46_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(1);
		}

		private void menuItem47_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(2);
		}

		private void menuItem83_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(3);
		}

		private void menuItem52_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(4);
		}

		private void menuItem51_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(5);
		}

		private void menuItem50_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(6);
		}

		private void menuItem53_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(7);
		}

		private void menuItem79_Click(object sender, System.EventArgs e)
		{
			ApplyColumnSorting(8);
		}

		/// <summary>
		/// Shows or hides report column nColumn and keeps menuItem's check mark in step. A hidden
		/// column has width 0 and keeps its last width as a trailing " width" in its header text.
		/// With bTouchColumn false, the check mark follows the current width instead of being
		/// toggled.
		/// </summary>
		private void ResizeColumn(MenuItem menuItem, int nColumn, bool bTouchColumn)
		{
			ColumnHeader col = listView2.Columns[nColumn];

			if (bTouchColumn)
			{
				menuItem.Checked = !menuItem.Checked;
			}
			else if (col.Width > 0)
			{
				menuItem.Checked = true;
			}
			else
			{
				menuItem.Checked = false;
			}

			if (menuItem.Checked)
			{
				// The greedy pattern removes everything up to the last space, and the next line
				// removes the last space and what follows it. For example, header "Size 120" gives
				// savedWidth "120" and text "Size".
				string savedWidth = Regex.Replace(col.Text, @".* ", @"");
				col.Text = Regex.Replace(col.Text, @"^(.*) .*", @"$1");
				if (bTouchColumn || col.Width <= 0)
				{
					double dcw = 0;
					try
					{
						dcw = System.Convert.ToDouble(savedWidth);
					}
					catch (System.Exception)
					{
						dcw = 0;
					}
					// Falls back to width 80 when the saved text is not a number or is not
					// positive. One example is a header without a space, whose whole text becomes
					// savedWidth.
					if (dcw <= 0)
					{
						dcw = 80;
					}
					col.Width = (int)dcw;
				}
			}
			else
			{
				// When hiding, a positive width is stored in the header text. For example, "Size"
				// at width 95 becomes "Size 95" with width 0.
				double dcw = col.Width;
				if (dcw > 0)
				{
					col.Text = col.Text + " " + System.Convert.ToString(dcw);
				}
				col.Width = 0;
			}
			return;
		}

		/// <summary>
		/// Each handler below toggles one column, 0 to 6, through ResizeColumn with its own menu
		/// item.
		/// </summary>
		private void menuItem136_Click(object sender, System.EventArgs e)
		{
			const int column = 0;
			ResizeColumn(menuItem136, column, true);
		}

		private void menuItem137_Click(object sender, System.EventArgs e)
		{
			const int column = 1;
			ResizeColumn(menuItem137, column, true);
		}

		private void menuItem138_Click(object sender, System.EventArgs e)
		{
			const int column = 2;
			ResizeColumn(menuItem138, column, true);
		}

		private void menuItem139_Click(object sender, System.EventArgs e)
		{
			const int column = 3;
			ResizeColumn(menuItem139, column, true);
		}

		private void menuItem140_Click(object sender, System.EventArgs e)
		{
			const int column = 4;
			ResizeColumn(menuItem140, column, true);
		}

		private void menuItem141_Click(object sender, System.EventArgs e)
		{
			const int column = 5;
			ResizeColumn(menuItem141, column, true);
		}

		private void menuItem142_Click(object sender, System.EventArgs e)
		{
			const int column = 6;
			ResizeColumn(menuItem142, column, true);
		}
	}
}
