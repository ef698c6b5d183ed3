/*
 * WPF UserControl whose constructor only loads its XAML markup, leaving all behavior to the
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement {

    /// <summary>
    /// Interaction logic for UploadDocumentDailogView.xaml
    /// </summary>
    public partial class UploadDocumentDailogView : UserControl {

        #region Constructor

        public UploadDocumentDailogView() {
            // Defined in the partial class that the WPF build generates from the XAML.
            InitializeComponent();
        }
        #endregion
    }
}
