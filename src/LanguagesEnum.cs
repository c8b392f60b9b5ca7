/*
 * Languages numbered from English at 0 to Greek at 17, with Custom placed apart at 1000, outside
 * that run.
 */
namespace blacknotepad
{
    public enum LanguagesEnum
    {
        English = 0,
        Hungarian,
        Korean,
        Slovenian,
        Polish,
        Turkish,
        French,
        SimplifiedChinese,
        Russian,
        Spanish,
        Italian,
        BrazilianPortuguese,
        Dutch,
        Romanian,
        Czech,
        German,
        Japanese,
        Greek,
        Custom = 1000
    }
}
