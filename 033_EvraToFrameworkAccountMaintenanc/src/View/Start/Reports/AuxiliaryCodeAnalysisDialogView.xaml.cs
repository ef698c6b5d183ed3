/*
 * Code-behind for the auxiliary code analysis dialog's WPF user control, whose content and
 * bindings are declared entirely in its XAML markup.
 */
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for AuxiliaryCodeAnalysisDialogView.xaml
    /// </summary>
    public partial class AuxiliaryCodeAnalysisDialogView : UserControl
    {
        #region Constructor

        public AuxiliaryCodeAnalysisDialogView()
        {
            // Must stay first in the constructor, because any code that touches markup-declared
            // elements before this call would find them unset.
            InitializeComponent();
        }

        #endregion
    }
}
