/*
 * The status page of the registration wizard: SetStatus turns the outcome of a key check into the
 * message shown.
 */
using System.Windows.Forms;

namespace OutlookFolderRenamer.UserControls
{
    public partial class ucRegisterStatusPageView : UserControl, IRegisterStatusPageView
    {
        /// <summary>
        /// The outcomes of the licence key check.
        /// </summary>
        public enum RegisterStatus
        {
            Accepted,
            Refused
        }

        public ucRegisterStatusPageView()
        {
            InitializeComponent();
        }

        public void SetStatus(RegisterStatus status)
        {
            // Any value other than Accepted gets the failure text, so Refused and any further enum
            // value read the same.
            lblStatus.Text = status == RegisterStatus.Accepted
                ? "Vielen Dank! Der Lizenzschlüssel wurde angenommen und das Programm ist registriert."
                : "Der Lizenzschlüssel ist ungültig. Die Registrierung ist fehlgeschlagen.";
        }
    }
}
