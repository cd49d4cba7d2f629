using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private EditDescr editdescr = new EditDescr();
		private FindInReport findinrep = new FindInReport();

		/// <summary>
		/// The column the report is sorted by (-1: the order of arrival) and its direction, so that
		/// a second click on the same header reverses the order.
		/// </summary>
		private int nSortColumn = -1;
		private bool bSortDescending;

		/// <summary>
		/// Orders the report rows by one column: -1 by the order of arrival, size and times by the
		/// values in the tag (their text depends on the unit and the locale), the others by text,
		/// ignoring case. Rows that are equal keep their order of arrival.
		/// </summary>
		private class ReportSorter : IComparer
		{
			private int nColumn;
			private bool bDescending;

			public ReportSorter(int nColumn, bool bDescending)
			{
				this.nColumn = nColumn;
				this.bDescending = bDescending;
			}

			public int Compare(object x, object y)
			{
				ListViewItem item1 = (ListViewItem)x;
				ListViewItem item2 = (ListViewItem)y;
				CListViewItemTag tag1 = (CListViewItemTag)item1.Tag;
				CListViewItemTag tag2 = (CListViewItemTag)item2.Tag;
				int nResult;
				switch (nColumn)
				{
				case -1:
					nResult = 0;
					break;
				case 2:
					nResult = tag1.nSize.CompareTo(tag2.nSize);
					break;
				case 4:
					nResult = tag1.nCreated.CompareTo(tag2.nCreated);
					break;
				case 5:
					nResult = tag1.nModified.CompareTo(tag2.nModified);
					break;
				case 6:
					nResult = tag1.nAccessed.CompareTo(tag2.nAccessed);
					break;
				default:
					nResult = string.Compare(item1.SubItems[nColumn].Text, item2.SubItems[nColumn].Text, true);
					break;
				}
				if (nResult == 0)
				{
					nResult = tag1.nArrival.CompareTo(tag2.nArrival);
				}
				return bDescending ? -nResult : nResult;
			}
		}

		/// <summary>
		/// Writes the report's shown columns, in their shown order. Filter indexes: 1 web page,
		/// 2 Excel (an HTML table, which Excel opens as a sheet), 3 text in the system's encoding,
		/// 4 text in UTF-8, 5 and 6 multimedia URL lists of full paths in the system's encoding and
		/// in UTF-8. Text files are tab-separated.
		/// </summary>
		private void ExportReportTo(string file, int nFilterIndex, string name, string description)
		{
			StatusDialog f = new StatusDialog();
			f.ShowStatusDialog("Exporting report...");

			ColumnHeader[] columns = listView2.GetVisibleColumns();
			// An M3U8 list has no byte order mark, which some players would read as part of the
			// first path; UTF-8 text and web pages have one, so that editors and Excel know them.
			Encoding encoding = (nFilterIndex == 3 || nFilterIndex == 5) ? Encoding.Default : new UTF8Encoding(nFilterIndex != 6);
			using (StreamWriter writer = new StreamWriter(file, false, encoding))
			{
				if (nFilterIndex <= 2)
				{
					writer.WriteLine("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
					if (nFilterIndex == 2)
					{
						writer.WriteLine("<meta name=\"ProgId\" content=\"Excel.Sheet\">");
					}
					writer.WriteLine("<title>{0}</title></head><body>", WebUtility.HtmlEncode(name));
					writer.WriteLine("<h2>{0}</h2>", WebUtility.HtmlEncode(name));
					writer.WriteLine("<p>{0}</p>", WebUtility.HtmlEncode(description));
					writer.WriteLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
					writer.WriteLine(ExportRow(columns, null, "<tr><th>", "</th><th>", "</th></tr>", true));
					foreach (ListViewItem item in listView2.Items)
					{
						writer.WriteLine(ExportRow(columns, item, "<tr><td>", "</td><td>", "</td></tr>", true));
					}
					writer.WriteLine("</table></body></html>");
				}
				else if (nFilterIndex <= 4)
				{
					writer.WriteLine(name);
					writer.WriteLine(description);
					writer.WriteLine();
					writer.WriteLine(ExportRow(columns, null, "", "\t", "", false));
					foreach (ListViewItem item in listView2.Items)
					{
						writer.WriteLine(ExportRow(columns, item, "", "\t", "", false));
					}
				}
				else
				{
					foreach (ListViewItem item in listView2.Items)
					{
						writer.WriteLine(ReportItemFullPath(item));
					}
				}
			}

			f.HideStatusDialog();
		}

		/// <summary>
		/// One row of the export: the item's texts, or the column headers when item is null.
		/// </summary>
		private static string ExportRow(ColumnHeader[] columns, ListViewItem item, string start, string separator, string end, bool bHtml)
		{
			string[] texts = new string[columns.Length];
			for (int i = 0; i < columns.Length; i++)
			{
				texts[i] = item == null ? columns[i].Text : item.SubItems[columns[i].Index].Text;
				if (bHtml)
				{
					texts[i] = WebUtility.HtmlEncode(texts[i]);
				}
			}
			return start + string.Join(separator, texts) + end;
		}

		/// <summary>
		/// The item's path column and its name, joined by the separator that the path uses.
		/// </summary>
		private static string ReportItemFullPath(ListViewItem item)
		{
			string path = item.SubItems[1].Text;
			string separator = (path.IndexOf('/') >= 0 && path.IndexOf('\\') < 0) ? "/" : "\\";
			if (path.Length == 0 || path.EndsWith(separator))
			{
				return path + item.Text;
			}
			return path + separator + item.Text;
		}

		private void ApplyColumnSorting(int nColumn)
		{
			SortReport(nColumn, false);
		}

		/// <summary>
		/// Setting a sorter sorts the list, and rows added later are put in their place. For the
		/// order of arrival the sorter is dropped once it has sorted, so new rows go to the end.
		/// The "Arrange columns" menu marks the column sorted by.
		/// </summary>
		private void SortReport(int nColumn, bool bDescending)
		{
			nSortColumn = nColumn;
			bSortDescending = bDescending;
			listView2.ListViewItemSorter = new ReportSorter(nColumn, bDescending);
			if (nColumn == -1)
			{
				listView2.ListViewItemSorter = null;
			}
			for (int i = 0; i < menuItem44.MenuItems.Count; i++)
			{
				menuItem44.MenuItems[i].Checked = (i == nColumn + 1);
			}
		}

		/// <summary>
		/// A report loaded from a file drops the sorter, so the same column sorts ascending again
		/// rather than reversed.
		/// </summary>
		private void listView2_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			SortReport(e.Column, listView2.ListViewItemSorter != null && nSortColumn == e.Column && !bSortDescending);
		}

		private void button28_Click(object sender, System.EventArgs e)
		{
			ClearListView();
			UpdateStatusbar();
		}

		/// <summary>
		/// The items that act on the selected items are disabled while none is selected.
		/// </summary>
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			bool bSelected = listView2.SelectedItems.Count > 0;
			MenuItem[] items = { menuItem32, menuItem124, menuItem35, menuItem84, menuItem117, menuItem120, menuItem123, menuItem122, menuItem72, menuItem76, menuItem37, menuItem68, menuItem48, menuItem13, menuItem82 };
			foreach (MenuItem item in items)
			{
				item.Enabled = bSelected;
			}
		}

		/// <summary>
		/// Selects the items whose name matches the dialog's mask (and only them), or checks them,
		/// as the dialog's mode says, and shows the first one found.
		/// </summary>
		private void menuItem118_Click(object sender, System.EventArgs e)
		{
			if (findinrep.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			Regex mask = findinrep.GetMaskRegex();
			bool bCheck = findinrep.GetMode() == 2;
			ListViewItem first = null;
			listView2.BeginUpdate();
			foreach (ListViewItem item in listView2.Items)
			{
				bool bMatch = mask.IsMatch(item.Text);
				if (bCheck)
				{
					if (bMatch)
					{
						item.Checked = true;
					}
				}
				else
				{
					item.Selected = bMatch;
				}
				if (bMatch && first == null)
				{
					first = item;
				}
			}
			listView2.EndUpdate();
			if (first != null)
			{
				first.EnsureVisible();
			}
			UpdateStatusbar();
		}

		private void menuItem143_Click(object sender, System.EventArgs e)
		{
			const int column = 7;
			ResizeColumn(menuItem143, column, true);
		}

		private void menuItem144_Click(object sender, System.EventArgs e)
		{
			const int column = 8;
			ResizeColumn(menuItem144, column, true);
		}

		private void menuItem24_Click(object sender, System.EventArgs e)
		{
			listView2.Title = tabPage7.Text;
			listView2.PageSetup();
		}

		private void menuItem27_Click(object sender, System.EventArgs e)
		{
			listView2.Title = tabPage7.Text;
			listView2.PrintPreview();
		}

		private void menuItem40_Click(object sender, System.EventArgs e)
		{
			listView2.Title = tabPage7.Text;
			listView2.Print();
		}

		/// <summary>
		/// Check all, none and invert: listView2_ItemCheck counts each change in nCheckedCount.
		/// </summary>
		private void CheckReportItems(bool bAll, bool bInvert)
		{
			listView2.BeginUpdate();
			foreach (ListViewItem item in listView2.Items)
			{
				item.Checked = bInvert ? !item.Checked : bAll;
			}
			listView2.EndUpdate();
			UpdateStatusbar();
		}

		private void SelectReportItems(bool bAll, bool bInvert)
		{
			listView2.BeginUpdate();
			foreach (ListViewItem item in listView2.Items)
			{
				item.Selected = bInvert ? !item.Selected : bAll;
			}
			listView2.EndUpdate();
			UpdateStatusbar();
		}

		private void menuItem87_Click(object sender, System.EventArgs e)
		{
			CheckReportItems(true, false);
		}

		private void menuItem88_Click(object sender, System.EventArgs e)
		{
			CheckReportItems(false, false);
		}

		private void menuItem89_Click(object sender, System.EventArgs e)
		{
			CheckReportItems(false, true);
		}

		private void menuItem91_Click(object sender, System.EventArgs e)
		{
			SelectReportItems(true, false);
		}

		private void menuItem92_Click(object sender, System.EventArgs e)
		{
			SelectReportItems(false, false);
		}

		private void menuItem93_Click(object sender, System.EventArgs e)
		{
			SelectReportItems(false, true);
		}

		/// <summary>
		/// A click on the report page edits the report's name and description, as a click on the
		/// description line does.
		/// </summary>
		private void tabPage7_Click(object sender, System.EventArgs e)
		{
			menuItem110_Click(sender, e);
		}
	}
}
