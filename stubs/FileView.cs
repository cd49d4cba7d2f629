// Stand-in for the third-party SkySoftware FileView shell file list, which can't be had here: only
// the members that SearchLAN calls.
using System;
using System.Windows.Forms;

namespace SkySoftware.FileViewControl
{
	public enum HeaderSortArrowImageStyles
	{
		None,
		Grey
	}

	public enum ViewStyles
	{
		LargeIcon,
		SmallIcon,
		List,
		Details
	}

	public class FileViewEventArgs : EventArgs
	{
	}

	public delegate void AfterSelectionChangeEventHandler(object sender, FileViewEventArgs e);

	public class FileView : ListView
	{
		public bool AllowColumnHeaderDragdrop;
		public HeaderSortArrowImageStyles HeaderSortArrowImageStyle;
		public bool ShowFolders;

		public event AfterSelectionChangeEventHandler AfterSelectionChange;

		public bool ShowGridLines
		{
			get { return GridLines; }
			set { GridLines = value; }
		}

		public ViewStyles ViewStyle
		{
			get { return (ViewStyles)View; }
			set { View = (View)value; }
		}
	}
}
