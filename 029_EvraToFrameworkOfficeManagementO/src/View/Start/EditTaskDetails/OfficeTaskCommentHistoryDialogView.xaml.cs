/*
 * Code-behind for a WPF dialog user control whose constructor merely loads the layout from its
 * XAML file.
 */
#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.EditTaskDetails
{
    /// <summary>
    /// Interaction logic for OfficeTaskCommentHistoryDialogView.xaml
    /// </summary>
    public partial class OfficeTaskCommentHistoryDialogView : UserControl
    {
        #region Constructor

        public OfficeTaskCommentHistoryDialogView()
        {
            // Without this call the dialog would render empty.
            this.InitializeComponent();
        }

        #endregion
    }
}
