/*
 * A value pair of a timestamp and text, copied whole on assignment.
 */
namespace blacknotepad
{
    public struct HistoryStruct
    {
        public System.DateTime dateTime;
        public string text;
    }
}
