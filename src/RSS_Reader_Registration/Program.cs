/*
 * Shows one of three Windows Forms dialogs, chosen by a single command-line argument. If that
 * argument matches the first command word, the about form opens and its accept box loads and saves
 * the stored disclaimer state. If it matches the second, product registration opens. Any other
 * argument, or any other argument count, shows the usage text. The disclaimer and registration
 * objects are both built from the same registry-key path constant.
 */
using System;
using System.Windows.Forms;
using CalveNex.Tools;
using CalveNex.Tools.Forms;
using CalveNex.Tools.Helper;


namespace CalveNex.Tools.Syndication.RSS
{
  static class Program
  {
    #region ' M E T H O D S '

    /// <summary>The main entry point for this application.</summary>
    /// <param name="args">The args.</param>
    [STAThread]
    static void Main(string[] args)
    {
      if (args.Length == 1)
      {
        // The match ignores case under the current culture, so "about" or "ABOUT" both select the
        // about form.
        if (args[0].Equals(mCommands[0], StringComparison.CurrentCultureIgnoreCase))
        {
          // These calls must come before any form is created, because
          // SetCompatibleTextRenderingDefault throws once a window exists.
          Application.EnableVisualStyles();
          Application.SetCompatibleTextRenderingDefault(false);

          String donation =
            "Cost: Please visit our website for more details." + "\n\n" +
            "Bespoke Solutions: If you require a specific solution or modification to an existing" + "\n" +
            "product then please contact us at: support@vendor.example";

          using (frmAbout form = new frmAbout())
          {
            form.lblDonation.Text = donation;
            form.StartPosition = FormStartPosition.CenterScreen;

            Disclaimer dc = new Disclaimer(mDSHomeRegKey);
            if (dc != null)
            {
              // The checkbox starts from the stored value, and Run blocks until the form closes.
              form.cbxAccept.Checked = dc.GetDisclaimer();
              Application.Run(form);

              // The box's final state is written back, so the user's last choice is kept.
              dc.SetDisclaimer(form.cbxAccept.Checked);
            }
          }
        }
        else if (args[0].Equals(mCommands[1], StringComparison.CurrentCultureIgnoreCase))
        {
          String why = "Regular software updates and email support";
          Registration rr = new Registration(mDSHomeRegKey);
          // The product name is set before the registration form receives this object.
          rr.ProductName = RSSReader.ProductName;

          Application.EnableVisualStyles();
          Application.SetCompatibleTextRenderingDefault(false);

          using (frmRegisterProduct form = new frmRegisterProduct(rr, null, Registration.LicenseType.License))
          {
            form.lblWhy.Text = why;
            form.StartPosition = FormStartPosition.CenterScreen;
            Application.Run(form);
          }
        }
        else
        {
          // An unknown single argument shows the same usage help as a wrong argument count.
          Application.EnableVisualStyles();
          Application.SetCompatibleTextRenderingDefault(false);
          using (frmHelp form = new frmHelp(null, mHelp))
          {
            form.StartPosition =
              FormStartPosition.CenterScreen;
            Application.Run(form);
          }
        }
      }
      else
      {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        using (frmHelp form = new frmHelp(null, mHelp))
        {
          form.StartPosition =
            FormStartPosition.CenterScreen;
          Application.Run(form);
        }
      }
    }
    #endregion //METHODS

    #region ' F I E L D S '

    private const string mRSSReaderDll = "RSS Reader.dll";
    private const string mDSHomeRegKey = "CalveNex\\Beryllium RSS 2.0 Reader";

    /// <summary>
    /// Main compares by index: position 0 selects about and position 1 selects registration.
    /// </summary>
    private static String[] mCommands = { "About", "RegisterProduct" };

    private static String mHelp =
      "RSSReaderRegistration.exe [About|RegisterProduct]" + "\n\n" +
      "About - Shows the About information" + "\n\n" +
      "RegisterProduct - Allows you to Register the Product";
    #endregion //FIELDS

  }
}
