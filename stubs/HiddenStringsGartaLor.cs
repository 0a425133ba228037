// STAND-IN for the obfuscator's hidden-string runtime of GartaLor, which is not in this repo.
// It decodes nothing: each id comes back as its own number's text, so each id stays distinct.
namespace A
{
    internal static class cb762bebe72e4fc8ef1840ecb0f3cf9d8
    {
        internal static string cf010d44ab0c4053504b27eaf10068678(int id)
        {
            return id.ToString();
        }
    }
}

namespace GartaLor
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return id.ToString();
        }
    }
}
