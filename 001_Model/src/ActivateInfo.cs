/*
 * Plain data types for code activation: ActivateInfo bundles one order submission with its QRCode
 * list, and the record classes hold per-order counts.
 */
using System.Collections.Generic;

namespace Model
{
    public class ActivateInfo
    {
        public string OrderNumber;
        public string BatchNumber;
        public string OrderQty;
        public string QualityInfo;
        public int LabelLength;
        public long SubmitTime;
        /// <summary>
        /// A plain int, so any value fits; myEnum.ActivateType defines 1 and 2.
        /// </summary>
        public int ActivateType;
        public int ActivateDirection;
        public int userId;
        public string submitCode;
        public List<QRCode> Data;
        public string line;
    }

    public class Product
    {
    }

    public class ActivateCodeRecordDetail
    {
        public int id;
        public int? activateQty;
        public long? modifiedDate;
        public int? scanQty;
    }
    public class ActivateCodeRecord
    {
        public int statisticId;
        public string orderNumber;
        public string batchNumber;
        public long? modifiedDate;
        /// <summary>
        /// Nullable counts let null mean "no value", distinct from zero.
        /// </summary>
        public int? planQty;
        public int? activateQty;
        public int? unactivateQty;
        public int? scanQty;
    }

}
