/*
 * A value type that bundles a key string with its day counts, numbers, expiry date and ok flag.
 */
namespace blacknotepad
{
    public struct KeyStruct
    {
        public int keyGeneration;
        public int remainingDays;
        public int softwareNumber;
        public string keyString;
        public System.DateTime expiryDate;
        public bool ok;
        public int keyMaxDays;
    }
}
