/*
 * Declares three choices, implicitly numbered 0, 1 and 2 in declaration order.
 */
namespace PrjStaff2.Tuukin
{
    /// <summary>
    /// 通勤事実確認簿の印刷種別
    /// </summary>
    public enum ReportName
    {
        個人確認簿,
        確認簿,
        一覧
    }
}
