using System.Windows.Forms;

namespace FACTURACION
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
