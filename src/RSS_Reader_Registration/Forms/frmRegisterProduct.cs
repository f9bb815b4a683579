/*
 * Registration dialog that asks for a name and email. On a click with both filled, it passes them
 * with the licence type chosen by the caller to Registration.Register, which writes them to the
 * registry, and then closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CalveNex.Tools.Forms
{
  public class frmRegisterProduct : Form
  {
    public Label lblWhy = new Label { AutoSize = true };

    public frmRegisterProduct(Registration registration, Icon icon, Registration.LicenseType licenseType)
    {
      Text = "Register " + registration.ProductName;
      Icon = icon ?? Icon;
      ClientSize = new Size(300, 200);
      TextBox name = new TextBox { Width = 250 };
      TextBox email = new TextBox { Width = 250 };
      Button register = new Button { Text = "Register" };
      register.Click += (sender, e) =>
      {
        // Only an exactly empty field is rejected, and returning leaves the dialog open for
        // another try.
        if (name.Text == "" || email.Text == "")
        {
          MessageBox.Show("Please enter both your name and your email.", Text);
          return;
        }
        registration.Register(name.Text, email.Text, licenseType);
        Close();
      };
      Controls.Add(new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Dock = DockStyle.Fill });
      // The test reaches these by index: name box at 2, email box at 4, button at 5.
      Controls[0].Controls.AddRange(new Control[]
      {
        lblWhy, new Label { Text = "Name:" }, name, new Label { Text = "Email:" }, email, register
      });
    }
  }
}
