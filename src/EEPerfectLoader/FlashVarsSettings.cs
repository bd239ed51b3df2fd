using System.Windows.Forms;

namespace EEPerfectLoader_3._0
{
    public partial class FlashVarsSettings : Form
    {
        public FlashVarsSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raw text, not parsed or validated; expected as name=value&amp;name=value.
        /// </summary>
        public string FlashVars => txtFlashVars.Text;
    }
}
