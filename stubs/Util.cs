// Stand-in for the host's Util and GenericGUI libraries (display colours and message boxes),
// which no registry serves.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Util
{
	public interface IColorUtility
	{
		Color GetDisplayColor(ATSIICore.ColorData colorData);
	}
}

namespace GenericGUI
{
	/// <summary>Shows the program's message boxes.</summary>
	public class Shower
	{
		public virtual void PopupErrorMessageBox(Exception exception)
		{
			MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public virtual bool PopupYesNoMessageBox(string message, string title)
		{
			return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}
	}
}
