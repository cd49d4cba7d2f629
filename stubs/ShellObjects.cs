// Stand-ins for the third-party SkySoftware ShellObjects components, which can't be had here: the
// ShellLink component (only constructed) and ShellPopupNotification.
using System;
using System.ComponentModel;
using System.Drawing;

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

		public void ShowPopup()
		{
		}
	}
}
