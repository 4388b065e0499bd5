using System.Windows.Forms;

namespace EcrHost_CS
{
    /// <summary>
    /// Asks whether the customer's signature is accepted; Yes and No close it with their
    /// DialogResult.
    /// </summary>
    public partial class SignForm : Form
    {
        public SignForm()
        {
            InitializeComponent();
        }
    }
}
