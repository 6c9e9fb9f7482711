// Stand-in for the maker's VFramework library, which cannot be had: a text box that keeps the
// range of numbers it is meant for.
using System.Windows.Forms;

namespace VFramework.Components
{
    public class VTextBox : TextBox
    {
        public double MinValue { get; set; }

        public double MaxValue { get; set; }
    }
}
