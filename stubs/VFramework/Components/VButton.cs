// Stand-in for the maker's VFramework library, which cannot be had: a plain button.
using System.Windows.Forms;

namespace VFramework.Components
{
    public class VButton : Button
    {
    }
}
