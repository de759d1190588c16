/*
 * Opens the shared FormMaster editor on the 児童手当額 master; the constructor is its only code.
 */
using PrjStaff2.DB;

namespace PrjStaff2.DataMaster
{
    /// <summary>
    /// 児童手当支給額の登録編集（マスタ登録編集画面を使う）
    /// </summary>
    public class FormJidouteategaku : FormMaster
    {
        public FormJidouteategaku() : base(DBName.児童手当額)
        {
        }
    }
}
