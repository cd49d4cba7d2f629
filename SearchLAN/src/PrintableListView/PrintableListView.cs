using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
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
		private PrintDocument m_printDocument;

		/// <summary>
		/// The next item to print: printing goes on from it on each new page.
		/// </summary>
		private int m_nPrintItem;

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

		/// <summary>
		/// The document that prints the list. It is made once, so the page setup's choices hold
		/// for the later previews and prints.
		/// </summary>
		public PrintDocument PrintDocument
		{
			get
			{
				if (m_printDocument == null)
				{
					m_printDocument = new PrintDocument();
					m_printDocument.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
					m_printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
				}
				return m_printDocument;
			}
		}

		/// <summary>
		/// The columns that are shown (width above 0), in the order they are shown.
		/// </summary>
		public ColumnHeader[] GetVisibleColumns()
		{
			List<ColumnHeader> columns = new List<ColumnHeader>();
			foreach (ColumnHeader column in Columns)
			{
				if (column.Width > 0)
				{
					columns.Add(column);
				}
			}
			columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
			return columns.ToArray();
		}

		public void PageSetup()
		{
			using (PageSetupDialog dialog = new PageSetupDialog())
			{
				dialog.Document = PrintDocument;
				dialog.ShowDialog(FindForm());
			}
		}

		/// <summary>
		/// The preview puts its own print controller on the document; the one before it is put back
		/// afterwards so that Print still goes to the printer.
		/// </summary>
		public void PrintPreview()
		{
			PrintController controller = PrintDocument.PrintController;
			PrintDocument.DocumentName = m_title;
			using (PrintPreviewDialog dialog = new PrintPreviewDialog())
			{
				dialog.Document = PrintDocument;
				if (m_printPreviewIcon != null)
				{
					dialog.Icon = m_printPreviewIcon;
				}
				dialog.ShowDialog(FindForm());
			}
			PrintDocument.PrintController = controller;
		}

		/// <summary>
		/// Prints to the printer that the page setup chose, at first the system's default one.
		/// </summary>
		public void Print()
		{
			PrintDocument.DocumentName = m_title;
			PrintDocument.Print();
		}

		private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			m_nPrintItem = 0;
		}

		/// <summary>
		/// Each page has the title, the column headers and as many rows as fit. Column widths in
		/// pixels are taken as hundredths of an inch, the page's unit; FitToPage scales the whole
		/// page so that the shown columns fill the width between the margins, otherwise columns
		/// past the right margin are cut off. A printer's page is drawn in points, scaled to
		/// hundredths of an inch and with fonts enlarged to match: libgdiplus places printed text in
		/// points whatever the page unit, so in another unit the text misses its cells.
		/// </summary>
		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle bounds = e.MarginBounds;
			ColumnHeader[] columns = GetVisibleColumns();
			int nWidth = 0;
			foreach (ColumnHeader column in columns)
			{
				nWidth += column.Width;
			}
			float scale = (m_fitToPage && nWidth > 0) ? (float)bounds.Width / nWidth : 1;
			float points = 1;
			if (!PrintDocument.PrintController.IsPreview)
			{
				points = 0.72f;
				g.PageUnit = GraphicsUnit.Point;
				g.ScaleTransform(points, points);
			}
			g.TranslateTransform(bounds.Left, bounds.Top);
			g.ScaleTransform(scale, scale);
			g.SetClip(new RectangleF(0, 0, bounds.Width / scale, bounds.Height / scale));
			float bottom = bounds.Height / scale;
			float y = 0;
			if (m_title.Length > 0)
			{
				using (Font titleFont = new Font(Font.FontFamily, Font.SizeInPoints * 1.5f / points, FontStyle.Bold))
				{
					g.DrawString(m_title, titleFont, Brushes.Black, 0, 0);
					y = titleFont.GetHeight(g) * 1.5f;
				}
			}
			float lineHeight = Font.GetHeight(g) / points + 4;
			using (Font headerFont = new Font(Font.FontFamily, Font.SizeInPoints / points, FontStyle.Bold))
			{
				PrintRow(g, columns, y, lineHeight, null, headerFont, Brushes.Black);
			}
			y += lineHeight;
			// A page takes at least one row, so that a page too small for a row can't print forever.
			int nFirstItem = m_nPrintItem;
			while (m_nPrintItem < Items.Count && (y + lineHeight <= bottom || m_nPrintItem == nFirstItem))
			{
				ListViewItem item = Items[m_nPrintItem++];
				using (Brush brush = new SolidBrush(item.ForeColor))
				using (Font font = new Font(item.Font.FontFamily, item.Font.SizeInPoints / points, item.Font.Style))
				{
					PrintRow(g, columns, y, lineHeight, item, font, brush);
				}
				y += lineHeight;
			}
			e.HasMorePages = m_nPrintItem < Items.Count;
		}

		/// <summary>
		/// Prints one row of cells: the item's texts, or the column headers on a grey ground when
		/// item is null.
		/// </summary>
		private void PrintRow(Graphics g, ColumnHeader[] columns, float y, float height, ListViewItem item, Font font, Brush brush)
		{
			float x = 0;
			foreach (ColumnHeader column in columns)
			{
				RectangleF cell = new RectangleF(x, y, column.Width, height);
				string text = column.Text;
				if (item == null)
				{
					g.FillRectangle(Brushes.LightGray, cell);
				}
				else
				{
					text = column.Index < item.SubItems.Count ? item.SubItems[column.Index].Text : "";
				}
				g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
				using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
				{
					format.Trimming = StringTrimming.EllipsisCharacter;
					format.LineAlignment = StringAlignment.Center;
					format.Alignment = column.TextAlign == HorizontalAlignment.Right ? StringAlignment.Far : column.TextAlign == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
					cell.Inflate(-2, 0);
					g.DrawString(text, font, brush, cell, format);
				}
				x += column.Width;
			}
		}
	}
}
