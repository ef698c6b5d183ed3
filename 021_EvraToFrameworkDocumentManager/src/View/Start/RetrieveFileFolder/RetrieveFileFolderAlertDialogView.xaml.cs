using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.RetrieveFileFolder
{
    /// <summary>
    /// Interaction logic for RetrieveFileFolderAlertDialogView.xaml.
    /// </summary>
    public partial class RetrieveFileFolderAlertDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the dialog's list and buttons are declared in markup.
        /// </summary>
        public RetrieveFileFolderAlertDialogView()
        {
            this.InitializeComponent();
        }
    }
}
