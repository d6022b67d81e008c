using System.Windows.Forms;

namespace LocalDataLog
{
    /// <summary>
    /// Asks for one name. lbMsg holds the prompt and txtName the answer; OK or Enter returns
    /// DialogResult.OK, Cancel or Esc DialogResult.Cancel.
    /// </summary>
    public partial class frmInputBox : Form
    {
        public frmInputBox()
        {
            InitializeComponent();
        }
    }
}
