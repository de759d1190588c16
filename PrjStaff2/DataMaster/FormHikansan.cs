/*
 * Opens the shared FormMaster editor on the 日換算 master; the constructor is its only code.
 */
using PrjStaff2.DB;

namespace PrjStaff2.DataMaster
{
    /// <summary>
    /// 時間給の日換算の登録編集（マスタ登録編集画面を使う）
    /// </summary>
    public class FormHikansan : FormMaster
    {
        public FormHikansan() : base(DBName.日換算)
        {
        }
    }
}
