/*
 * Opens the shared FormMaster editor on the 勤務整理者 master; the constructor is its only code.
 */
using PrjStaff2.DB;

namespace PrjStaff2.DataMaster
{
    /// <summary>
    /// 勤務整理者名の登録編集（マスタ登録編集画面を使う）
    /// </summary>
    public class FormKinmuseirisya : FormMaster
    {
        public FormKinmuseirisya() : base(DBName.勤務整理者)
        {
        }
    }
}
