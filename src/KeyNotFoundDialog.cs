/*
 * Shows a fixed not-found message with a single OK button.
 */
using System.Windows.Forms;

namespace DecrypterComponents
{
    public partial class KeyNotFoundDialog : Form
    {
        public KeyNotFoundDialog()
        {
            InitializeComponent();
        }
    }
}
