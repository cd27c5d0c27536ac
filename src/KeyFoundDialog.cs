using System.Windows.Forms;

namespace DecrypterComponents
{
    public partial class KeyFoundDialog : Form
    {
        public KeyFoundDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the key modally. The box is read-only, so the key can be selected and copied but
        /// not changed.
        /// </summary>
        public void DisplayKey(string key)
        {
            KeyTextBox.Text = key;
            ShowDialog();
        }
    }
}
