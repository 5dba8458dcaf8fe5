using System.Windows.Forms;

namespace SelectorCarStat1
{
    public partial class Loading : Form
    {
        /// <summary>
        /// The given message replaces the designer's default label text.
        /// </summary>
        public Loading(string boodschap)
        {
            InitializeComponent();
            this.label1.Text = boodschap;
        }
    }
}
