/*
 * Code-behind for the extract dialog, a partial class whose base type and visual content come from
 * its XAML markup.
 */
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for LordaniaExtractDialogView.xaml
    /// </summary>
    public partial class LordaniaExtractDialogView
    {
        #region Constructor

        public LordaniaExtractDialogView()
        {
            // Loads that markup, creating the controls and applying the bindings it declares.
            InitializeComponent();
        }

        #endregion
    }
}
