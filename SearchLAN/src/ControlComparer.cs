/*
 * Sorts Windows Forms controls by Name through the non-generic IComparer, using culture-sensitive
 * ordering.
 */
using System.Collections;
using System.Windows.Forms;

namespace SearchLAN
{
	internal class ControlComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			Control control = x as Control;
			Control control2 = y as Control;
			// A null or non-Control argument throws NullReferenceException here.
			return string.Compare(control.Name, control2.Name);
		}
	}
}
