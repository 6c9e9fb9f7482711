// Stand-in for the maker's VFramework library, which cannot be had: the form that dialogs derive
// from.
using System.Windows.Forms;

namespace VFramework.Components
{
    public class frmTemplate : Form
    {
    }
}
