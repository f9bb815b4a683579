/*
 * Shows help text in one auto-sized label; a null icon keeps the default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CalveNex.Tools.Forms
{
  public class frmHelp : Form
  {
    public frmHelp(Icon icon, string help)
    {
      Text = "Help";
      Icon = icon ?? Icon;
      AutoSize = true;
      Controls.Add(new Label { Text = help, AutoSize = true });
    }
  }
}
