/*
 * Five encoding choices numbered 0 to 4, with Default at 0.
 */
namespace blacknotepad
{
    public enum EncodingEnum
    {
        Default = 0,
        UTF8,
        UTF32,
        Unicode,
        BigEndianUnicode
    }
}
