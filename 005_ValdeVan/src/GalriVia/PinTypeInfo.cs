/*
 * Mutable record of a type name and three pin strings, unvalidated; unset fields stay null.
 */
namespace GalriVia
{
    public class PinTypeInfo
    {
        public string type;
        public string pin1;
        public string pin2;
        public string pin3;
    }
}
