/*
 * Three ordered values numbered 0 to 2, with About first.
 */
namespace blacknotepad
{
    public enum AboutEnum
    {
        About = 0,
        Translators,
        Activation
    }
}
