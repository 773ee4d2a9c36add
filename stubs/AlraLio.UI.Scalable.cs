// Stand-in for the AlraLio scalable WinForms controls, which no registry serves: plain WinForms
// controls that hold the properties the designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	public class ScalablePanel : Panel
	{
		public Image BackGroundImageSelected { get; set; }
		public Image BackGroundImageUnSelected { get; set; }
		public bool Selected { get; set; }
	}

	public class ScalableLabel : Label
	{
		public Color BorderColor { get; set; }
		public bool PaintBorder { get; set; }
		public EFontSize AlraLioFontSize { get; set; }
		public EFontType AlraLioFontType { get; set; }
	}

	public class ScalableButton : Button
	{
		public Image Icon { get; set; }
		public Point IconLocation { get; set; }
		public Size IconSize { get; set; }
		public bool InActive { get; set; }
		public bool Selected { get; set; }
		public bool TextVerticalCentered { get; set; }
		public Color TransparentColor { get; set; }
		public EFontSize AlraLioFontSize { get; set; }
		public EFontStyle AlraLioFontStyle { get; set; }
		public EFontType AlraLioFontType { get; set; }
	}

	public class BtnMoveLeft : ScalableButton { }
	public class BtnMoveRight : ScalableButton { }
	public class BtnScrollLeft : ScalableButton { }
	public class BtnScrollRight : ScalableButton { }
	public class BtnKeyDoubleWidthGray : ScalableButton { }
}
