/*
 * Three start tabs numbered 0 to 2, where an unset value means General.
 */
namespace blacknotepad
{
    public enum StartTabEnum
    {
        General = 0,
        TextMemo,
        Others
    }
}
