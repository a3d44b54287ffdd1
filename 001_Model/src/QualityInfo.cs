/*
 * One code's quality record; nullable numeric fields let null mark a missing value.
 */
namespace Model
{
    public class QualityInfo
    {
        public int? qrcodeStatus;
        public string goodName;
        public string productCompany;
        public string batchNumber;
        public string qualityInfo;
        public int? codeSN;
        public int? taskId;
    }
}
