/*
 * Builds the content of a fund request period detail screen as a set of three tabs: details, memos
 * and audit log. The constructor only passes the navigation context to the base detail view model.
 * Each tab is created with that same context. The class's own code creates the tab collection in
 * InitialiseItems and hands it back to the base class; Refresh adds no behaviour of its own.
 */
#region Using
using System.Dynamic;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqAuditlogsTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Fund Request Period Detail screen
    /// </summary>
    public class FundRequestPeriodDetailViewModel : DetailViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        #region Constructor 

        /// <summary>
        /// Primary Constructor
        /// </summary>
        /// <param name="context">Navigation Context</param>
        public FundRequestPeriodDetailViewModel( INavigationContext context)
            : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inits the tabs.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            // The detail tab is given null as its second constructor argument, while the memos and
            // audit log tabs take only the shared context.
            TabCollectionViewModel tabViewModel = new TabCollectionViewModel(NavigationContext,
                new TabItemViewModel[]
                   {
                      new FundReqDetailTabViewModel(NavigationContext, null),
                      new FundReqMemosTabViewModel(this.NavigationContext),
                      new FundReqAuditLogTabViewModel(NavigationContext)
                   });     
            // The tab collection is returned as the screen's navigation child collection.
            return tabViewModel;
        }       

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        public override void Refresh(object parameter)
        {
            // The parameter is forwarded unchanged, so refreshing behaves exactly as the base
            // detail view model does.
            base.Refresh(parameter);
        }        
        #endregion
    }
}
