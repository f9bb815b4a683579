/*
 * Records a user's registration under a per-product key in HKEY_CURRENT_USER\Software, writing
 * Name, Email and LicenseType values.
 */
using Microsoft.Win32;

namespace CalveNex.Tools
{
  public class Registration
  {
    public enum LicenseType
    {
      License
    }

    private readonly string mRegKey;

    public Registration(string regKey)
    {
      // Callers pass a path under Software, such as "CalveNex\\Beryllium RSS 2.0 Reader" in the
      // tests.
      mRegKey = "HKEY_CURRENT_USER\\Software\\" + regKey;
    }

    public string ProductName { get; set; }

    /// <summary>Records the user's name, email and licence type.</summary>
    public void Register(string name, string email, LicenseType licenseType)
    {
      Registry.SetValue(mRegKey, "Name", name);
      Registry.SetValue(mRegKey, "Email", email);
      Registry.SetValue(mRegKey, "LicenseType", licenseType);
    }
  }
}
