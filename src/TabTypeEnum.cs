/*
 * Two tab kinds, with Default at 0 and HexView at 1.
 */
namespace blacknotepad
{
    public enum TabTypeEnum
    {
        Default = 0,
        HexView
    }
}
