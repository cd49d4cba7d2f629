// Stand-in for the third-party ControlVault MenuSuite, which can't be had here.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ControlVault.MenuSuite
{
	public class Office2003MenuPainter : Component
	{
		public Office2003MenuPainter(IContainer container)
		{
			container.Add(this);
		}
	}

	public class MenuEx : Component
	{
		public ImageList ImageList;
		public Office2003MenuPainter MenuPainter;

		public MenuEx(IContainer container)
		{
			container.Add(this);
		}

		public void SetImageIndex(MenuItem item, int index)
		{
		}
	}
}
