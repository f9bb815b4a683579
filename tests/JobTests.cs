/*
 * UI tests that start the product assembly's entry point with one argument and act on the first
 * open form once the message loop goes idle. They check the help text, that the About checkbox
 * reflects and then flips the stored disclaimer, and that registering writes the name to the
 * registry.
 */
using System;
using System.Windows.Forms;
using CalveNex.Tools.Forms;
using CalveNex.Tools.Helper;
using Microsoft.Win32;
using Xunit;

public class JobTests
{
  private const string mRegKey = "CalveNex\\Beryllium RSS 2.0 Reader";

  private static void Run(string arg, Action<Form> work)
  {
    void Idle(object sender, EventArgs e)
    {
      // Unhooking first makes the work run only once, not on every later idle event.
      Application.Idle -= Idle;
      work(Application.OpenForms[0]);
    }
    Application.Idle += Idle;
    typeof(frmHelp).Assembly.EntryPoint.Invoke(null, new object[] { new[] { arg } });
  }

  [Fact]
  public void HelpShowsUsage()
  {
    string shown = null;
    Run("Help", form => { shown = form.Controls[0].Text; form.Close(); });
    Assert.Contains("RegisterProduct - Allows", shown);
  }

  [Fact]
  public void AboutStoresFlippedDisclaimer()
  {
    bool stored = new Disclaimer(mRegKey).GetDisclaimer();
    // Starting as the opposite of the stored value makes the first assertion fail if the form work
    // never ran.
    bool shown = !stored;
    Run("About", form =>
    {
      CheckBox accept = ((frmAbout)form).cbxAccept;
      shown = accept.Checked;
      accept.Checked = !shown;
      form.Close();
    });
    Assert.Equal(stored, shown);
    Assert.Equal(!stored, new Disclaimer(mRegKey).GetDisclaimer());
  }

  [Fact]
  public void RegisterRecordsUser()
  {
    string name = Guid.NewGuid().ToString();
    Run("RegisterProduct", form =>
    {
      Control.ControlCollection fields = form.Controls[0].Controls;
      fields[2].Text = name;
      fields[4].Text = "user@example.com";
      ((Button)fields[5]).PerformClick();
    });
    Assert.Equal(name, Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + mRegKey, "Name", null));
  }
}
