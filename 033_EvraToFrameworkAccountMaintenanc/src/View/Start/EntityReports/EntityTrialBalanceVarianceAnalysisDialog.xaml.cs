/*
 * WPF code-behind for the trial balance variance analysis dialog, derived from UserControl. Its
 * only logic is the constructor, which builds the control's visual tree from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityTrialBalanceVarianceAnalysisDialogView.xaml
    /// </summary>
    public partial class EntityTrialBalanceVarianceAnalysisDialogView : UserControl
    {
        #region C'tors

        public EntityTrialBalanceVarianceAnalysisDialogView()
        {
            // Must run before any named element is used, because those fields stay null until the
            // markup is loaded.
            this.InitializeComponent();
        }

        #endregion
    }
}
