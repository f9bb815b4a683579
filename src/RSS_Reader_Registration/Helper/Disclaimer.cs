using Microsoft.Win32;

namespace CalveNex.Tools.Helper
{
  public class Disclaimer
  {
    private readonly string mRegKey;

    public Disclaimer(string regKey)
    {
      // Registry.GetValue and SetValue need the full path including the hive root.
      mRegKey = "HKEY_CURRENT_USER\\Software\\" + regKey;
    }

    /// <summary>Whether the disclaimer was accepted; false when never set.</summary>
    public bool GetDisclaimer()
    {
      // Only the exact string "True" counts; a missing value gives null and so false.
      return bool.TrueString.Equals(Registry.GetValue(mRegKey, "Disclaimer", null));
    }

    /// <summary>Stores whether the disclaimer is accepted.</summary>
    public void SetDisclaimer(bool accepted)
    {
      // Stored as "True" or "False", which the read above compares against.
      Registry.SetValue(mRegKey, "Disclaimer", accepted.ToString());
    }
  }
}
