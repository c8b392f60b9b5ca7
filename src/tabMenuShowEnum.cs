/*
 * Three show modes, where an unset value means Show, numbered 0.
 */
namespace blacknotepad
{
    public enum tabMenuShowEnum
    {
        Show = 0,
        Hide,
        Auto
    }
}
