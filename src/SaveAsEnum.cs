/*
 * Three save styles, where an unset value means MacStyle, numbered 0.
 */
namespace blacknotepad
{
    public enum SaveAsEnum
    {
        MacStyle = 0,
        WinStyle,
        UnixStyle
    }
}
