using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrintableListView
{
	/// <summary>
	/// The report list: a ListView that keeps the count of checked items and prints itself.
	/// </summary>
	public partial class PrintableListView : ListView
	{
		/// <summary>
		/// The number of checked items, kept by the form's ItemCheck handler.
		/// </summary>
		public int nCheckedCount;

		private string m_title = "";
		private bool m_fitToPage;
		private Icon m_printPreviewIcon;

		/// <summary>
		/// The heading of printed pages.
		/// </summary>
		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}

		/// <summary>
		/// Whether the columns are scaled to the page width when printed.
		/// </summary>
		public bool FitToPage
		{
			get { return m_fitToPage; }
			set { m_fitToPage = value; }
		}

		/// <summary>
		/// The icon of the print preview window.
		/// </summary>
		public Icon PrintPreviewIcon
		{
			get { return m_printPreviewIcon; }
			set { m_printPreviewIcon = value; }
		}
	}
}
