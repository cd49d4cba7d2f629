// Stand-in for the third-party ControlVault MenuSuite, which can't be had here: MenuEx draws the
// owner-drawn menu items registered with it (text with mnemonics, shortcut, check mark, separator,
// disabled state, submenu arrow, the item's image) in Office2003MenuPainter's colours.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ControlVault.MenuSuite
{
	/// <summary>
	/// The Office 2003 look: its plain colours.
	/// </summary>
	public class Office2003MenuPainter : Component
	{
		public Color MenuBack = Color.FromArgb(252, 252, 249);
		public Color ImageMargin = Color.FromArgb(227, 239, 255);
		public Color HighlightBack = Color.FromArgb(255, 238, 194);
		public Color HighlightBorder = Color.FromArgb(0, 0, 128);
		public Color Separator = Color.FromArgb(106, 140, 203);

		public Office2003MenuPainter(IContainer container)
		{
			container.Add(this);
		}
	}

	public class MenuEx : Component
	{
		private const int ImageWidth = 24;
		private const int ItemHeight = 22;
		private readonly Dictionary<MenuItem, int> imageIndexes = new Dictionary<MenuItem, int>();
		public ImageList ImageList;
		public Office2003MenuPainter MenuPainter;

		public MenuEx(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>
		/// Registers the item: MenuEx measures and draws it, with this image from ImageList.
		/// </summary>
		public void SetImageIndex(MenuItem item, int index)
		{
			if (!imageIndexes.ContainsKey(item))
			{
				item.MeasureItem += MeasureItem;
				item.DrawItem += DrawItem;
			}
			imageIndexes[item] = index;
		}

		private static bool OnBar(MenuItem item)
		{
			return item.Parent is MainMenu;
		}

		private static StringFormat TextFormat(bool showPrefix)
		{
			StringFormat format = new StringFormat();
			format.HotkeyPrefix = showPrefix ? HotkeyPrefix.Show : HotkeyPrefix.Hide;
			format.LineAlignment = StringAlignment.Center;
			return format;
		}

		private static string ShortcutText(MenuItem item)
		{
			if (item.Shortcut == Shortcut.None || !item.ShowShortcut)
			{
				return "";
			}
			return TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)item.Shortcut);
		}

		private void MeasureItem(object sender, MeasureItemEventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			Font font = SystemInformation.MenuFont;
			SizeF textSize = e.Graphics.MeasureString(item.Text, font, int.MaxValue, TextFormat(true));
			if (OnBar(item))
			{
				e.ItemWidth = (int)textSize.Width + 12;
				e.ItemHeight = SystemInformation.MenuHeight;
			}
			else if (item.Text == "-")
			{
				e.ItemWidth = ImageWidth;
				e.ItemHeight = 6;
			}
			else
			{
				SizeF shortcutSize = e.Graphics.MeasureString(ShortcutText(item), font);
				e.ItemWidth = ImageWidth + 8 + (int)textSize.Width + 24 + (int)shortcutSize.Width + 16;
				e.ItemHeight = ItemHeight;
			}
		}

		private void DrawItem(object sender, DrawItemEventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			// Mono also asks hidden items to draw themselves, in an empty rectangle.
			if (!item.Visible)
			{
				return;
			}
			Graphics g = e.Graphics;
			Rectangle bounds = e.Bounds;
			bool highlighted = (e.State & (DrawItemState.Selected | DrawItemState.HotLight)) != 0;
			bool disabled = !item.Enabled || (e.State & (DrawItemState.Disabled | DrawItemState.Grayed)) != 0;
			Color textColor = disabled ? SystemColors.GrayText : SystemColors.MenuText;
			Font font = SystemInformation.MenuFont;
			StringFormat format = TextFormat((e.State & DrawItemState.NoAccelerator) == 0);
			if (OnBar(item))
			{
				using (Brush back = new SolidBrush(highlighted ? MenuPainter.HighlightBack : SystemColors.Menu))
				{
					g.FillRectangle(back, bounds);
				}
				if (highlighted)
				{
					using (Pen border = new Pen(MenuPainter.HighlightBorder))
					{
						g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
					}
				}
				format.Alignment = StringAlignment.Center;
				using (Brush textBrush = new SolidBrush(textColor))
				{
					g.DrawString(item.Text, font, textBrush, bounds, format);
				}
				return;
			}
			using (Brush back = new SolidBrush(MenuPainter.MenuBack), margin = new SolidBrush(MenuPainter.ImageMargin))
			{
				g.FillRectangle(back, bounds);
				g.FillRectangle(margin, bounds.X, bounds.Y, ImageWidth, bounds.Height);
			}
			if (item.Text == "-")
			{
				using (Pen line = new Pen(MenuPainter.Separator))
				{
					int y = bounds.Y + bounds.Height / 2;
					g.DrawLine(line, bounds.X + ImageWidth + 8, y, bounds.Right, y);
				}
				return;
			}
			Rectangle imageBox = new Rectangle(bounds.X + 2, bounds.Y + (bounds.Height - 20) / 2, 20, 20);
			if (highlighted && !disabled)
			{
				using (Brush back = new SolidBrush(MenuPainter.HighlightBack))
				using (Pen border = new Pen(MenuPainter.HighlightBorder))
				{
					g.FillRectangle(back, bounds);
					g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
				}
			}
			int index = imageIndexes[item];
			if (item.Checked)
			{
				using (Brush back = new SolidBrush(MenuPainter.HighlightBack))
				using (Pen border = new Pen(MenuPainter.HighlightBorder))
				{
					g.FillRectangle(back, imageBox);
					g.DrawRectangle(border, imageBox);
				}
				ControlPaint.DrawMenuGlyph(g, Rectangle.Inflate(imageBox, -3, -3), item.RadioCheck ? MenuGlyph.Bullet : MenuGlyph.Checkmark, textColor, MenuPainter.HighlightBack);
			}
			else if (ImageList != null && index >= 0 && index < ImageList.Images.Count)
			{
				Image image = ImageList.Images[index];
				Point at = new Point(imageBox.X + 2, imageBox.Y + 2);
				if (disabled)
				{
					ControlPaint.DrawImageDisabled(g, image, at.X, at.Y, MenuPainter.MenuBack);
				}
				else
				{
					g.DrawImage(image, at);
				}
			}
			Rectangle textBox = new Rectangle(bounds.X + ImageWidth + 8, bounds.Y, bounds.Width - ImageWidth - 24, bounds.Height);
			using (Brush textBrush = new SolidBrush(textColor))
			{
				g.DrawString(item.Text, font, textBrush, textBox, format);
				format.Alignment = StringAlignment.Far;
				g.DrawString(ShortcutText(item), font, textBrush, textBox, format);
			}
			if (item.IsParent)
			{
				Rectangle arrow = new Rectangle(bounds.Right - 14, bounds.Y + (bounds.Height - 10) / 2, 10, 10);
				ControlPaint.DrawMenuGlyph(g, arrow, MenuGlyph.Arrow, textColor, highlighted && !disabled ? MenuPainter.HighlightBack : MenuPainter.MenuBack);
			}
		}
	}
}
