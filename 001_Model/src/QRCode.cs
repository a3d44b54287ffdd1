/*
 * Holds one code's id, serial number and text; numbers may be unset.
 */
namespace Model
{
    public class QRCode
    {
        public int? CodeId;
        public int? CodeSN;
        public string CodeStr;
    }
}
