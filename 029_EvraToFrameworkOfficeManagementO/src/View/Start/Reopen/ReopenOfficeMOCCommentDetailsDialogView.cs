/*
 * Code-behind for the reopen comment details dialog user control; its constructor only loads its
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Reopen
{
    public partial class ReopenOfficeMOCCommentDetailsDialogView : UserControl
    {
        public ReopenOfficeMOCCommentDetailsDialogView()
        {
            InitializeComponent();
        }
    }
}
