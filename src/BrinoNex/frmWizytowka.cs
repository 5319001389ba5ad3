/*
 * Small info window whose constructor only builds the designer-laid labels and layout.
 */
using System.Windows.Forms;

namespace BrinoNex
{
    public partial class frmWizytowka : Form
    {
        public frmWizytowka()
        {
            InitializeComponent();
        }
    }
}
