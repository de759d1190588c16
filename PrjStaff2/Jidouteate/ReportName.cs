/*
 * Names the report table layouts that ClsJidouteatePrint.Get_Report_Tablelayout builds for child
 * allowance printing.
 */
namespace PrjStaff2.Jidouteate
{
    /// <summary>
    /// 児童手当の帳票（ClsJidouteatePrint.Get_Report_Tablelayout の印刷テーブル）
    /// </summary>
    public enum ReportName
    {
        受給台帳表_職員,
        受給台帳表_児童,
        受給台帳_裏,
        計算書,
        内訳書,
        内訳書_臨時,
        支払通知書,
        支払通知書_臨時,
    }
}
