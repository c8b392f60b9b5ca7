/*
 * Three tab icon styles, where an unset value means Color, numbered 0.
 */
namespace blacknotepad
{
    public enum TabIconEnum
    {
        Color = 0,
        BlackWhite,
        None
    }
}
