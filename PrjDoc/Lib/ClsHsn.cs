/*
 * Declares the public class ClsHsn with no members.
 */
using System.Windows.Forms;


namespace PrjDoc.Lib
{
    public class ClsHsn
    {
    }
}
