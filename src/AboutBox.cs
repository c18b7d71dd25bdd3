/*
 * A fixed-size dialog, centred on its parent, shows the program name with its version above an OK
 * button.
 */
using System.Windows.Forms;

namespace Triap
{
	/// <summary>
	/// Names the program and its version.
	/// </summary>
	public class AboutBox : Form
	{
		public AboutBox()
		{
			Label text = new Label();
			text.Text = "Triap " + Application.ProductVersion + "\nMedia player, web browser and document editor.";
			text.Dock = DockStyle.Fill;
			text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Dock = DockStyle.Bottom;
			Controls.Add(text);
			Controls.Add(ok);
			// With AcceptButton set, Enter presses OK, and OK's DialogResult closes the dialog
			// when it was opened with ShowDialog.
			AcceptButton = ok;
			Text = "About Triap";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 120);
		}
	}
}
