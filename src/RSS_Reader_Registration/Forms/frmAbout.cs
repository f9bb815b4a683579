/*
 * Window with an empty public donation label above a disclaimer checkbox, stacked top to bottom so
 * callers can fill the text and read the check.
 */
using System.Windows.Forms;

namespace CalveNex.Tools.Forms
{
  public class frmAbout : Form
  {
    public Label lblDonation = new Label { AutoSize = true };
    public CheckBox cbxAccept = new CheckBox { Text = "I accept the disclaimer", AutoSize = true };

    public frmAbout()
    {
      Text = "About";
      Width = 520;
      Height = 140;
      Controls.Add(new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Dock = DockStyle.Fill });
      // Controls[0] is the panel added just above, so these two lines must keep this order.
      Controls[0].Controls.AddRange(new Control[] { lblDonation, cbxAccept });
    }
  }
}
