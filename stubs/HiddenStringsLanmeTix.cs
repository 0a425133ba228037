// STAND-IN for the obfuscator's hidden-string runtime of LanmeTix, which is not in this repo.
// It decodes nothing: each id comes back as its own number's text, so each id stays distinct.
namespace EmbeddedResources
{
    internal static class StringTable
    {
        internal static string GetString(int id)
        {
            return id.ToString();
        }

        internal static string cf010d44ab0c4053504b27eaf10068678(int id)
        {
            return id.ToString();
        }
    }
}
