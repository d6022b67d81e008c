using System.Windows.Forms;

namespace LocalDataLog
{
    /// <summary>
    /// The built-in help that the Help button and F1 open: how to use the editor, step by step.
    /// </summary>
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            InitializeComponent();
        }
    }
}
