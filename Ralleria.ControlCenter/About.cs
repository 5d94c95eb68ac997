using System.Windows.Forms;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// Shows the product name and version.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            this.lblProduct.Text = Application.ProductName;
            this.lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
