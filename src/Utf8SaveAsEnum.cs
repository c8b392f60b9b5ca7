/*
 * Three UTF-8 save choices, where an unset value means WithBom, numbered 0.
 */
namespace blacknotepad
{
    
    public enum Utf8SaveAsEnum
    {
        WithBom = 0,
        WithoutBom,
        Auto
    }
}
