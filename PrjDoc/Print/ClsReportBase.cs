namespace PrjDoc.Print
{
    /// <summary>
    /// 帳票データ作成の共通インターフェース（T は印刷元のデータ）
    /// 列を定義し (DataTableColumnsAdd)、行を追加し (PrintRowsDataAdd)、ReportName の帳票デザインで印刷する。
    /// </summary>
    public interface ClsReportBase<T>
    {
        void DataTableColumnsAdd();

        void PrintRowsDataAdd(T data);

        System.Data.DataTable getPrintData();

        void RowsClear();

        string ReportName { get; }
    }
}
