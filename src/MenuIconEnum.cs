/*
 * Four menu icon styles numbered 0 to 3, with Number first.
 */
namespace blacknotepad
{
    public enum MenuIconEnum
    {
        Number = 0,
        Letter,
        Color,
        Round
    }
}
