/*
 * Loads one generic risk assessment for display and shows it as general, hazards and audit log
 * tabs that all receive one shared detail view model. RefreshAsync drives the sequence: it
 * replaces the cancellation token, loads the static hazard lookup data held on
 * GenericHazardsDetailViewModel, fetches the activity by the string parameter, wraps it as
 * SharedObject, and only then builds the tab collection. Cleanup tears down the tabs and releases
 * that static lookup data.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.GenericRiskAssessmentViewModels
{
    public class ViewGenericRiskAssessmentDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        private TabCollectionViewModel _items;
        private GenericActivityDetailViewModel _sharedObject;
        #endregion Variables

        #region Properties
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        public GenericActivityDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        #endregion Properties

        #region Constructor
        public ViewGenericRiskAssessmentDialogViewModel() : base("", "", null)
        {

        }
        #endregion Constructor

        #region Public
        /// <summary>
        /// Kept as a field so SetGenericRiskAssessmentDetailsAsync can read it; a parameter that is
        /// not a string becomes null.
        /// </summary>
        string _refreshParameter = null;
        public override async Task RefreshAsync(object parameter)
        {
            // A new token is made for each refresh, and the lookup fetch and the detail fetch both
            // run on it.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await GenericHazardsDetailViewModel.FetchStaticLookupAsync(VMService, token);
            _refreshParameter = parameter as string;

            Title = "Generic Risk Assessment";
            Description = "Generic Risk Assessment";

            // The detail must be loaded before InitialiseItems, because each tab is handed
            // SharedObject when it is constructed.
            await SetGenericRiskAssessmentDetailsAsync(token);
            InitialiseItems();
        }
        #endregion Public

        #region Private
        private async Task SetGenericRiskAssessmentDetailsAsync(CancellationToken token)
        {
            EvraTo.Contracts.Custom.Risk_Assessment.GenericActivityDetail result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetGenericActivity(_refreshParameter, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // If the call was cancelled or returned null, SharedObject keeps its earlier value,
            // which is null on a first load, and the tabs are still built with that value.
            if (result != null)
            {
                SharedObject = new GenericActivityDetailViewModel(result, NavigationContext, false);
            }
        }



        private void InitialiseItems()
        {
            Items = new TabCollectionViewModel(NavigationContext,
                new TabItemViewModel[] { new GeneralTabViewModel(NavigationContext, SharedObject),
                                    new HazardsTabViewModel(NavigationContext, SharedObject),
                                    new AuditLogsTabViewModel(NavigationContext, SharedObject)
                });
        }
        #endregion Private
        #region Cleanup
        public override void Cleanup()
        {
            if (Items != null)
            {
                // The tabs are cleaned while the collection still holds them, and only then
                // removed.
                Items.CleanupItems();
                Items.Clear();
                Items.Cleanup();
                Items = null;
            }
            // This writes the field directly, so the property setter and its change notification
            // are skipped during teardown.
            _sharedObject = null;
            GenericHazardsDetailViewModel.CleanupStaticData();
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
