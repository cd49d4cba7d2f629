// Stand-ins for the third-party SkySoftware ShellObjects components, which can't be had here: the
// ShellLink component (only constructed) and ShellPopupNotification.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SkySoftware.ShellObjects
{
	public enum AnimStyles
	{
		None,
		RCAnimation
	}

	[Flags]
	public enum FontStyles
	{
		Regular = 0,
		Bold = 1,
		Italic = 2,
		Underline = 4
	}

	public enum SlideStyles
	{
		None,
		DiagonalRL
	}

	public enum VisualStyles
	{
		Standard,
		Office
	}

	/// <summary>
	/// The shell link component; SearchLAN only constructs it.
	/// </summary>
	public class ShellLink : Component
	{
		public ShellLink(IContainer container)
		{
			container.Add(this);
		}
	}

	/// <summary>
	/// Shows TextString in a small window at the bottom right of the screen, in the colours and
	/// font set on it, for ActiveShowTime milliseconds or until it is clicked.
	/// </summary>
	public class ShellPopupNotification : Component
	{
		public int ActiveShowTime;
		public AnimStyles AnimationStyle;
		public int AutoPopupHeight;
		public int AutoPopupWidth;
		public Color BackColor;
		public Color BackColor2;
		public int LinkFontSize;
		public FontStyles LinkFontStyle;
		public Bitmap LogoImage;
		public int MaxOpacity;
		public SlideStyles SlideStyle;
		public Color TextColor;
		public Color TextColorHot;
		public string TextFontName;
		public int TextFontSize;
		public FontStyles TextFontStyleHot;
		public VisualStyles VisualStyle;
		public string TextString;

		public ShellPopupNotification(IContainer container)
		{
			container.Add(this);
		}

		private Form popup;

		public void ShowPopup()
		{
			if (popup != null)
			{
				popup.Close();
			}
			Form form = new Form();
			form.FormBorderStyle = FormBorderStyle.None;
			form.ShowInTaskbar = false;
			form.TopMost = true;
			form.StartPosition = FormStartPosition.Manual;
			form.BackColor = BackColor;
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.Padding = new Padding(8);
			label.ForeColor = TextColor;
			label.Font = new Font(TextFontName, TextFontSize);
			label.Text = TextString;
			form.Controls.Add(label);
			// The popup is AutoPopupWidth wide and grows taller than AutoPopupHeight where the text
			// needs it.
			int height = label.GetPreferredSize(new Size(AutoPopupWidth, 0)).Height;
			form.Size = new Size(AutoPopupWidth, Math.Max(AutoPopupHeight, height));
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height);
			Timer timer = new Timer();
			timer.Interval = ActiveShowTime;
			timer.Tick += (sender, e) => form.Close();
			label.Click += (sender, e) => form.Close();
			form.FormClosed += (sender, e) =>
			{
				timer.Dispose();
				if (popup == form)
				{
					popup = null;
				}
			};
			popup = form;
			form.Show();
			timer.Start();
		}
	}
}
