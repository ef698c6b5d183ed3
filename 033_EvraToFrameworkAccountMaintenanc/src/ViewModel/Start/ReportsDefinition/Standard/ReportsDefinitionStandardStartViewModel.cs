/*
 * Top-level list-detail view for standard report definitions, pairing the chart side list with the
 * detail pane. The base receives the same title text twice, along with an icon resource key.
 * CreateDetail and CreateSideList each return a new view model that shares this view's
 * NavigationContext.
 */
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Standard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Standard
{
    /// <summary>
    /// A view model for the Report Definition - Standard List Detail view.
    /// </summary>
    public class ReportsDefinitionStandardStartViewModel : ListDetailViewModel<ChartHeaderResponseViewModel>
    {
        #region Constructors


        /// <summary>
        /// Creates a new instance of the <see cref="ReportsDefinitionStandardStartViewModel"/> class.
        /// </summary>
        public ReportsDefinitionStandardStartViewModel()
            : base( "Report Definition - Standard", "Report Definition - Standard",new ResourceIcon("ReportDefinitionStandardGeometry"))
        {
        }
        #endregion

        #region Methods

        protected override INavigationChild CreateDetail()
        {
            // The detail holds the report definition and client audit tabs.
            return new ReportsDefinitionStandardStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list loads the charts whose selection drives the detail.
            return new ReportsDefinitionStandardStartItemsViewModel(NavigationContext);
        }

        #endregion


    }
}
