/*
 * Builds the main window, whose text box shows live OPC UA values wired up in InitializeComponent.
 */
namespace QuickOPCUA_Test
{
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        public Form1()
        {
            // Must run first, since bindings go online when the form is Shown.
            InitializeComponent();
        }
    }
}
