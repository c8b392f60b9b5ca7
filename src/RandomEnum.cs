/*
 * Three options, Lower, Upper and Both, numbered 0 to 2.
 */
namespace blacknotepad
{
    public enum RandomEnum
    {
        Lower = 0,
        Upper,
        Both
    }
}
