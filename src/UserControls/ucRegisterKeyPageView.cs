/*
 * The key page of the registration wizard; GetKey returns the typed text untrimmed.
 */
using System.Windows.Forms;

namespace OutlookFolderRenamer.UserControls
{
    public partial class ucRegisterKeyPageView : UserControl, IRegisterKeyPageView
    {
        public ucRegisterKeyPageView()
        {
            InitializeComponent();
        }

        public string GetKey() => txtKey.Text;
    }
}
