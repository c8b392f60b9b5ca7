/*
 * Four line-ending styles numbered 0 to 3, with Undefined last.
 */
namespace blacknotepad
{
    
    public enum NewLineEnum
    {
        Windows = 0,
        Unix,
        Macintosh,
        Undefined
    }
}
