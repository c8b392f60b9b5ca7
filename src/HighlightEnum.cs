/*
 * Highlight choices numbered 0 to 7, with Auto set apart at 1000.
 */
namespace blacknotepad
{
    public enum HighlightEnum
    {
        Invert = 0,
        Red,
        Green,
        Blue,
        Color1,
        Color2,
        Color3,
        NotUsed,
        Auto = 1000
    }
}
