/*
 * Three file-name style choices numbered 0 to 2, with Default first.
 */
namespace blacknotepad
{
    public enum FileNameStyleEnum
    {
        Default = 0,
        Style1,
        Style2
    }
}
