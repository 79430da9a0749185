/*
 * Plain property containers for approval records, goods, unit and price records, and sale headers
 * with their line rows. None of these types holds logic. Any parsing, checking or conversion of
 * their values is left to the code that fills or reads them.
 */
using System;

namespace LordeVex
{
    /// <summary>
    /// Every property here except bAddUp is a string, so dates and amounts get no numeric or date
    /// checking from this type.
    /// </summary>
    public class ApprItem
    {
        public String strDate { get; set; }
        public String strType {get; set;}
        public String strTrack2 { get; set; }
        /// <summary>
        /// This is a separate property from strTrack2, and nothing here derives one from the other,
        /// so callers must set both.
        /// </summary>
        public String strTrack2Masked { get; set; }
        public String strApprNo {get; set; }
        public String strAmt { get; set; }
        public bool bAddUp { get; set; }
    }

    public class GoodsItem
    {
        public int iSerialNo { get; set; }
        public String strName { get; set; }
        public String strBarcode { get; set; }
        public String strDrugcode { get; set; }
        public String strUnitName { get; set; }
        public int iSaleUnit { get; set; }
        public int iQty { get; set; }
        public bool bHasSale { get; set; }
        public bool bHasWarehouse { get; set; }
    }

    public class UnitItem
    {
        public int iSerialNo { get; set; }
        public String strChangeDate { get; set; }
        public String strName { get; set; }
        public String strBarcode { get; set; }
        public String strDrugcode { get; set; }
        public String strUnit { get; set; }
        public int iSaleUnit { get; set; }
        public int iPackCnt { get; set; }
        /// <summary>
        /// Prices here are ints, while SaleSub keeps strPrice and strAmt as strings.
        /// </summary>
        public int iSalePrice { get; set; }
        public int iPurchasePrice { get; set; }
    }

    /// <summary>
    /// strOrderNo is the only field SaleMain shares with SaleSub, so it alone links a header to its
    /// line rows.
    /// </summary>
    public class SaleMain
    {
        public String strOrderNo { get; set; }
        public String strDate { get; set; }
        public String strSeller { get; set; }
        public String strCustomer { get; set; }
        public String strEtc { get; set; }
        public String strOtc { get; set; }
        public String strTotal { get; set; }
    }

    public class SaleSub
    {
        public String strOrderNo { get; set; }
        public String strName { get; set; }
        public String strUnitName { get; set; }
        public int iSaleUnit { get; set; }
        public int iQty { get; set; }
        public String strPrice { get; set; }
        public String strAmt { get; set; }
    }
}
