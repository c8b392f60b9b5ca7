/*
 * Three search choices, where an unset value means Google, numbered 0.
 */
namespace blacknotepad
{
    public enum SearchEnum
    {
        Google = 0,
        Bing,
        Duck
    }
}
