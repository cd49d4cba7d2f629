// Stand-in for the third-party SkySoftware ShComboBox address box, which can't be had here: only
// the members that SearchLAN calls.
using System;
using System.Windows.Forms;
using SkySoftware.FileViewControl;
using SkySoftware.FolderViewControl;

namespace SkySoftware.ShComboBoxControl
{
	public class ShComboBox : ComboBox
	{
		public FileView FileView;
		public FolderView FolderView;
	}
}
