using System;
using System.Windows.Forms;

namespace SearchLAN
{
	public enum CopyMoveOp
	{
		CMOCopy,
		CMOMove
	}

	public enum CopyMoveTarget
	{
		CMTSelected,
		CMTChecked,
		CMTAll
	}

	/// <summary>
	/// The Copy to / Move to dialog.
	/// </summary>
	public class CopyToDialog : Form
	{
	}
}
