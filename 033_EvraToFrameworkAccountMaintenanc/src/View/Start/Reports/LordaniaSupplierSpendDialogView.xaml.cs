/*
 * Code-behind for the supplier spend dialog's WPF user control, holding only the constructor that
 * loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for LordaniaSupplierSpendDialogView.xaml
    /// </summary>
    public partial class LordaniaSupplierSpendDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Any code added here belongs after InitializeComponent, since markup-declared elements do
        /// not exist before it runs.
        /// </summary>
        public LordaniaSupplierSpendDialogView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
