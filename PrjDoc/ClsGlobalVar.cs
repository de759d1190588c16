/*
 * Holds application-wide values as static properties shared by all forms.
 */
namespace PrjDoc
{
    public static class ClsGlobalVar
    {
        public static bool _isReiwa { get; set; }
        /// <summary>
        /// 学校名（基本情報から起動時に設定）
        /// </summary>
        public static string _schoolName { get; set; }
    }
}
