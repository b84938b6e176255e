/*
 * Declares an empty class with no fields, methods or behaviour.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace FranchiseLens
{
    public class cProgressBox2 {
    }
}
