// Stand-in for WPFLocalizeExtension.Engine.Babl of the IPSx host: the lookup of a localized text
// by key. No translations are held here: a text is its key.
namespace WPFLocalizeExtension.Engine
{
    public static class Babl
    {
        public static string GetString(string key) => key;
    }
}
