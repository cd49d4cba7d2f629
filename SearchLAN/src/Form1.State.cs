using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Control1;
using SkySoftware.FolderViewControl;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The file that Save project writes to; null until a project is opened or saved under a
		/// name.
		/// </summary>
		private string projectFile;

		/// <summary>
		/// The designer's parameters, selection and report, taken at Form1_Load before the defaults
		/// replace them. New project and Reset settings go back to it.
		/// </summary>
		private XmlDocument designerState;

		/// <summary>
		/// The per-user folder where parameter, selection, report and project files go by default.
		/// </summary>
		private string WorkFolder
		{
			get
			{
				string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SearchLAN");
				Directory.CreateDirectory(folder);
				return folder;
			}
		}

		private string listViewTmpFile
		{
			get { return System.IO.Path.Combine(WorkFolder, "listview.tmp"); }
		}

		/// <summary>
		/// The search parameters that Set current settings as default writes and Form1_Load loads.
		/// </summary>
		private string DefaultsFile
		{
			get { return Path.Combine(WorkFolder, "Default.smnpar"); }
		}

		/// <summary>
		/// The report's column widths and order, kept between runs.
		/// </summary>
		private string ColumnsFile
		{
			get { return Path.Combine(WorkFolder, "Columns.smnrep"); }
		}

		/// <summary>
		/// The roots and every control inside them, in ControlComparer's (name) order, which is the
		/// order their states are written and applied: a check box comes before the pane that its
		/// CheckedChanged opens, so the pane's own saved state has the last word.
		/// </summary>
		private static ArrayList CollectControls(params Control[] roots)
		{
			ArrayList controls = new ArrayList();
			foreach (Control root in roots)
			{
				AddControls(controls, root);
			}
			controls.Sort(new ControlComparer());
			return controls;
		}

		private static void AddControls(ArrayList controls, Control control)
		{
			controls.Add(control);
			foreach (Control child in control.Controls)
			{
				AddControls(controls, child);
			}
		}

		private void SaveStateCustom(Control control, string file)
		{
			WriteState(CollectControls(control)).Save(file);
		}

		private void RestoreStateCustom(Control control, string file)
		{
			ApplyState(ReadState(file, null, CollectControls(control)));
		}

		/// <summary>
		/// One "Control" element per control that has a state, named as the control is.
		/// </summary>
		private unsafe XmlDocument WriteState(ArrayList controls)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("SearchLAN");
			root.SetAttribute("version", XmlConvert.ToString(Module.GetSMNVersion()));
			doc.AppendChild(root);
			foreach (Control control in controls)
			{
				XmlElement element = doc.CreateElement("Control");
				element.SetAttribute("name", control.Name);
				// The report's name is its tab's text and its description is label24. Setting a combo
				// box's text selects the item that has it.
				if (control is TextBox || control is TabPage || control == label24 || (control is ComboBox && !(control is SkySoftware.ShComboBoxControl.ShComboBox)))
				{
					element.SetAttribute("text", control.Text);
				}
				else if (control is CheckBox)
				{
					element.SetAttribute("checked", XmlConvert.ToString(((CheckBox)control).Checked));
				}
				else if (control is DateTimePicker)
				{
					element.SetAttribute("value", XmlConvert.ToString(((DateTimePicker)control).Value, XmlDateTimeSerializationMode.Unspecified));
				}
				else if (control is Control1Control)
				{
					Control1Control pane = (Control1Control)control;
					element.SetAttribute("accessible", XmlConvert.ToString(pane.Accessible));
					element.SetAttribute("minimized", XmlConvert.ToString(pane.Minimized));
					element.SetAttribute("left", XmlConvert.ToString(pane.Left));
					element.SetAttribute("top", XmlConvert.ToString(pane.Top));
				}
				else if (control is FolderView)
				{
					foreach (string path in GetCheckedNodePaths())
					{
						element.AppendChild(doc.CreateElement("Path")).InnerText = path;
					}
				}
				else if (control is PrintableListView.PrintableListView)
				{
					ListView listView = (ListView)control;
					string order = "";
					foreach (ColumnHeader column in listView.Columns)
					{
						order += Module.LSGetColOrder(listView.Handle.ToPointer(), column.Index) + " ";
						XmlElement columnElement = (XmlElement)element.AppendChild(doc.CreateElement("Column"));
						columnElement.SetAttribute("width", XmlConvert.ToString(column.Width));
						// A hidden column keeps its width in its text (ResizeColumn).
						columnElement.SetAttribute("text", column.Text);
					}
					element.SetAttribute("order", order.Trim());
					foreach (ListViewItem item in listView.Items)
					{
						// The markers that Form1Menu.cs puts in Text leave out the selected or the
						// checked items; "SaveColumns" leaves out every item.
						if (listView.Text == "SaveColumns" || (listView.Text == "SaveNotSelected" && item.Selected) || (listView.Text == "SaveNotChecked" && item.Checked))
						{
							continue;
						}
						CListViewItemTag tag = (CListViewItemTag)item.Tag;
						XmlElement itemElement = (XmlElement)element.AppendChild(doc.CreateElement("Item"));
						itemElement.SetAttribute("checked", XmlConvert.ToString(item.Checked));
						itemElement.SetAttribute("size", XmlConvert.ToString(tag.nSize));
						itemElement.SetAttribute("created", XmlConvert.ToString(tag.nCreated));
						itemElement.SetAttribute("modified", XmlConvert.ToString(tag.nModified));
						itemElement.SetAttribute("accessed", XmlConvert.ToString(tag.nAccessed));
						itemElement.SetAttribute("state", tag.nState.ToString());
						foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
						{
							itemElement.AppendChild(doc.CreateElement("Text")).InnerText = subItem.Text;
						}
					}
				}
				else
				{
					continue;
				}
				root.AppendChild(element);
			}
			return doc;
		}

		/// <summary>
		/// Reads the whole file (or doc) first and returns what loading it does to the controls, so
		/// that a missing or damaged file reports an error and changes nothing (null). A control
		/// that AllowLoading refuses for the file's version keeps its state.
		/// </summary>
		private ArrayList ReadState(string file, XmlDocument doc, ArrayList controls)
		{
			ArrayList actions = new ArrayList();
			try
			{
				if (doc == null)
				{
					doc = new XmlDocument();
					doc.Load(file);
				}
				if (doc.DocumentElement.Name != "SearchLAN")
				{
					throw new FormatException("This is not a Search My Network file.");
				}
				double version = XmlConvert.ToDouble(doc.DocumentElement.GetAttribute("version"));
				Dictionary<string, XmlElement> elements = new Dictionary<string, XmlElement>();
				foreach (XmlElement element in doc.DocumentElement.SelectNodes("Control"))
				{
					elements[element.GetAttribute("name")] = element;
				}
				foreach (Control control in controls)
				{
					XmlElement element;
					if (elements.TryGetValue(control.Name, out element) && Module.AllowLoading(version, control))
					{
						actions.Add(ReadControl(control, element));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Cannot load \"{0}\":\n{1}", file, ex.Message), "Search My Network", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			return actions;
		}

		private bool ApplyState(ArrayList actions)
		{
			if (actions == null)
			{
				return false;
			}
			foreach (MethodInvoker action in actions)
			{
				action();
			}
			return true;
		}

		private unsafe MethodInvoker ReadControl(Control control, XmlElement element)
		{
			string text = element.GetAttribute("text");
			if (control is CheckBox)
			{
				bool bChecked = XmlConvert.ToBoolean(element.GetAttribute("checked"));
				return () => ((CheckBox)control).Checked = bChecked;
			}
			if (control is DateTimePicker)
			{
				DateTime value = XmlConvert.ToDateTime(element.GetAttribute("value"), XmlDateTimeSerializationMode.Unspecified);
				return () => ((DateTimePicker)control).Value = value;
			}
			if (control is Control1Control)
			{
				Control1Control pane = (Control1Control)control;
				int nAccessible = XmlConvert.ToInt32(element.GetAttribute("accessible"));
				bool bMinimized = XmlConvert.ToBoolean(element.GetAttribute("minimized"));
				Point location = new Point(XmlConvert.ToInt32(element.GetAttribute("left")), XmlConvert.ToInt32(element.GetAttribute("top")));
				return () =>
				{
					pane.Location = location;
					pane.Accessible = nAccessible;
					pane.Minimized = bMinimized;
				};
			}
			if (control is FolderView)
			{
				XmlNodeList nodes = element.SelectNodes("Path");
				string[] paths = new string[nodes.Count];
				for (int i = 0; i < paths.Length; i++)
				{
					paths[i] = nodes[i].InnerText;
				}
				return () => CheckNodePaths(paths);
			}
			if (control is PrintableListView.PrintableListView)
			{
				PrintableListView.PrintableListView listView = (PrintableListView.PrintableListView)control;
				XmlNodeList columns = element.SelectNodes("Column");
				string[] order = element.GetAttribute("order").Split(' ');
				if (columns.Count != listView.Columns.Count || order.Length != columns.Count)
				{
					throw new FormatException(control.Name + ": the columns differ.");
				}
				int[] widths = new int[columns.Count];
				string[] headers = new string[columns.Count];
				int[] nOrder = new int[columns.Count];
				for (int i = 0; i < columns.Count; i++)
				{
					widths[i] = XmlConvert.ToInt32(((XmlElement)columns[i]).GetAttribute("width"));
					headers[i] = ((XmlElement)columns[i]).GetAttribute("text");
					nOrder[i] = XmlConvert.ToInt32(order[i]);
				}
				List<ListViewItem> items = new List<ListViewItem>();
				foreach (XmlElement itemElement in element.SelectNodes("Item"))
				{
					XmlNodeList texts = itemElement.SelectNodes("Text");
					if (texts.Count != widths.Length)
					{
						throw new FormatException(control.Name + ": an item's columns differ.");
					}
					string[] subItems = new string[texts.Count];
					for (int i = 0; i < subItems.Length; i++)
					{
						subItems[i] = texts[i].InnerText;
					}
					ListViewItem item = new ListViewItem(subItems, 0);
					item.Checked = XmlConvert.ToBoolean(itemElement.GetAttribute("checked"));
					CListViewItemTag tag = new CListViewItemTag(XmlConvert.ToInt64(itemElement.GetAttribute("size")), XmlConvert.ToUInt32(itemElement.GetAttribute("created")), XmlConvert.ToUInt32(itemElement.GetAttribute("modified")), XmlConvert.ToUInt32(itemElement.GetAttribute("accessed")));
					tag.nState = (ListViewItemState)Enum.Parse(typeof(ListViewItemState), itemElement.GetAttribute("state"));
					item.Tag = tag;
					items.Add(item);
				}
				return () =>
				{
					for (int i = 0; i < widths.Length; i++)
					{
						listView.Columns[i].Text = headers[i];
						listView.Columns[i].Width = widths[i];
					}
					// The View columns items tick as their columns are shown.
					MenuItem[] columnItems = { menuItem136, menuItem137, menuItem138, menuItem139, menuItem140, menuItem141, menuItem142, menuItem143, menuItem144 };
					for (int i = 0; i < columnItems.Length; i++)
					{
						ResizeColumn(columnItems[i], i, false);
					}
					fixed (int* pnOrder = nOrder)
					{
						Module.LSSetColOrderArray(listView.Handle.ToPointer(), nOrder.Length, pnOrder);
					}
					// The items are added to those there, so that a loaded report can be merged.
					listView.BeginUpdate();
					listView.Items.AddRange(items.ToArray());
					listView.EndUpdate();
					// Whether adding a checked item raises ItemCheck differs between platforms, so
					// the count is taken from the list.
					listView.nCheckedCount = listView.CheckedItems.Count;
					SetItemsFonts();
				};
			}
			return () => control.Text = text;
		}

		/// <summary>
		/// Renders the size and time columns of the rows from nFirst on again from their tags, with
		/// the current Options.
		/// </summary>
		private unsafe void UpdateTimeAndSizeColumns(int nFirst)
		{
			listView2.BeginUpdate();
			for (int i = nFirst; i < listView2.Items.Count; i++)
			{
				ListViewItem item = listView2.Items[i];
				CListViewItemTag tag = (CListViewItemTag)item.Tag;
				item.SubItems[2].Text = Module.CreateSizeString(tag.nSize, options.comboBox10.SelectedIndex);
				item.SubItems[4].Text = new string(Module.LSTimeToStr(tag.nCreated));
				item.SubItems[5].Text = new string(Module.LSTimeToStr(tag.nModified));
				item.SubItems[6].Text = new string(Module.LSTimeToStr(tag.nAccessed));
			}
			listView2.EndUpdate();
		}

		/// <summary>
		/// A project holds the search parameters, the Network view selection and the report.
		/// </summary>
		private void SaveProject(string file)
		{
			WriteState(CollectControls(tabPage1, tabPage3, tabPage7)).Save(file);
		}

		private bool AskProjectFile(string title)
		{
			saveFileDialog1.Filter = "Search My Network project (*.smnprj)|*.smnprj|All files (*.*)|*.*";
			saveFileDialog1.Title = title;
			saveFileDialog1.InitialDirectory = WorkFolder;
			return saveFileDialog1.ShowDialog() == DialogResult.OK;
		}

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stop search is enabled only while a search runs.
			if (menuItem56.Enabled)
			{
				menuItem56_Click(sender, e);
			}
			listView2.Text = "SaveColumns";
			SaveStateCustom(listView2, ColumnsFile);
			listView2.Text = "";
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			designerState = WriteState(CollectControls(tabPage1, tabPage3, tabPage7));
			if (File.Exists(DefaultsFile))
			{
				RestoreStateCustom(tabPage1, DefaultsFile);
			}
			if (File.Exists(ColumnsFile))
			{
				RestoreStateCustom(listView2, ColumnsFile);
			}
		}

		private void menuItem103_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Search My Network project (*.smnprj)|*.smnprj|All files (*.*)|*.*";
			openFileDialog1.Title = "Open project";
			openFileDialog1.InitialDirectory = WorkFolder;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				ArrayList actions = ReadState(openFileDialog1.FileName, null, CollectControls(tabPage1, tabPage3, tabPage7));
				if (actions != null)
				{
					ClearListView();
					ApplyState(actions);
					UpdateTimeAndSizeColumns(0);
					projectFile = openFileDialog1.FileName;
					UpdateStatusbar();
				}
			}
		}

		private void menuItem104_Click(object sender, System.EventArgs e)
		{
			if (projectFile == null)
			{
				menuItem105_Click(sender, e);
			}
			else
			{
				SaveProject(projectFile);
			}
		}

		private void menuItem105_Click(object sender, System.EventArgs e)
		{
			if (AskProjectFile("Save project as..."))
			{
				SaveProject(saveFileDialog1.FileName);
				projectFile = saveFileDialog1.FileName;
			}
		}

		private void menuItem113_Click(object sender, System.EventArgs e)
		{
			SaveStateCustom(tabPage1, DefaultsFile);
		}

		private void menuItem148_Click(object sender, System.EventArgs e)
		{
			ApplyState(ReadState(null, designerState, CollectControls(tabPage1, listView2)));
			File.Delete(DefaultsFile);
			File.Delete(ColumnsFile);
		}

		private void menuItem61_Click(object sender, System.EventArgs e)
		{
			if (AskProjectFile("Save project copy as..."))
			{
				SaveProject(saveFileDialog1.FileName);
			}
		}

		/// <summary>
		/// The parameters go back to the defaults, the selection to none, and the report is emptied
		/// and gets the designer's name and description; the report's columns stay as they are.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			ClearListView();
			ArrayList controls = CollectControls(tabPage1, tabPage3);
			controls.Add(tabPage7);
			controls.Add(label24);
			controls.Sort(new ControlComparer());
			ApplyState(ReadState(null, designerState, controls));
			if (File.Exists(DefaultsFile))
			{
				RestoreStateCustom(tabPage1, DefaultsFile);
			}
			projectFile = null;
			UpdateStatusbar();
		}

		private void menuItem97_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Search My Network parameters (*.smnpar)|*.smnpar|All files (*.*)|*.*";
			openFileDialog1.Title = "Load search parameters";
			openFileDialog1.InitialDirectory = WorkFolder;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				RestoreStateCustom(tabPage1, openFileDialog1.FileName);
			}
		}
	}
}
