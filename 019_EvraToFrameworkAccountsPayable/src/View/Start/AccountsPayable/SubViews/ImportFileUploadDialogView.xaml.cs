using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    #region Using Directives
    #endregion
    /// <summary>
    /// Represents the Import File Upload Dialog View Class
    /// </summary>
    public partial class ImportFileUploadDialogView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Import File Uplaod Dialog View Constructor
        /// </summary>
        public ImportFileUploadDialogView()
        {
            // Loads the markup; TextBoxInvoiceFileName is read-only there, so a chosen file name
            // can only be set from code, not typed.
            InitializeComponent();
        }
    }
}
