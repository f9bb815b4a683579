/*
 * Holds the product's display name as a compile-time constant.
 */
namespace CalveNex.Tools.Syndication.RSS
{
  public static class RSSReader
  {
    public const string ProductName = "Beryllium RSS 2.0 Reader";
  }
}
