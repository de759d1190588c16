namespace PrjStaff2.Ctl
{
    /// <summary>
    /// 機能拡張したDataGridView（PrjDoc.Ctl.DataGridViewExと同じもの）
    /// </summary>
    internal class DataGridViewEx : PrjDoc.Ctl.DataGridViewEx
    {
    }
}
