/*
 * Accumulates SQL condition text in three builders: where terms joined by and, having terms joined
 * by and, and a separate OR list. GetWhere returns the where part followed by the having part.
 * GetOrWhere returns the bare OR list for the caller to place.
 */
using System.Text;

namespace PrjDoc.Lib
{
    public class ClsSQLCondition
    {
        private StringBuilder where = new StringBuilder();
        private StringBuilder having = new StringBuilder();
        private StringBuilder orWhere = new StringBuilder();

        /// <summary>
        /// The first call adds " where a=1" and later calls add " and b=2", giving " where a=1 and
        /// b=2". Values are inserted as raw SQL text.
        /// </summary>
        public void DbSetuzokusi(string value)
        {
            if (where.Length == 0)
            {
                where.Append(" where " + value);
            }
            else
            {

                where.Append(" and " + value);
            }
        }
        public void DbHaving(string value)
        {
            // Kept apart from the where conditions, so GetWhere gives " where ... Having ...".
            if (having.Length == 0)
            {
                having.Append(" Having " + value);
            }
            else
            {
                having.Append(" and " + value);
            }
        }
        public string GetWhere()
        {
            return where.ToString() + having.ToString();
        }
        /// <summary>
        /// Clears the where and having conditions; OrClear clears the OR list.
        /// </summary>
        public void Clear()
        {
            where.Clear();
            having.Clear();
        }

        public void DBOr(string value)
        {
            // Null or empty values are skipped, so they never leave a dangling OR.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            if (orWhere.Length == 0)
            {
                orWhere.Append(value);
            }
            else
            {

                // Terms are joined without parentheses or any prefix, so "a=1" then "b=2" gives
                // "a=1 OR b=2".
                orWhere.Append(" OR " + value);
            }
        }

        public void OrClear()
        {
            orWhere.Clear();
        }

        public string GetOrWhere()
        {
            return orWhere.ToString();
        }
    }
}
