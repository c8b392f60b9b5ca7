/*
 * A value type that groups a translator's text fields with a flag image.
 */
namespace blacknotepad
{
    using System.Drawing;

    public struct TranslatorStruct
    {
        public string Name, Info, Url, Language;
        public Image Flag;
    }

}
