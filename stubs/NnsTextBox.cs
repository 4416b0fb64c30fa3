// Stand-in for the NnsTextBox control library: a TextBox whose NnsErrValue is true while its
// text is not a whole number (an empty box is no error).
using System.Windows.Forms;

namespace NnsTextBox
{
    public class NnsTextBox : TextBox
    {
        public bool NnsErrValue
        {
            get
            {
                long lngValue;
                return Text != "" && !long.TryParse(Text, out lngValue);
            }
        }
    }
}
