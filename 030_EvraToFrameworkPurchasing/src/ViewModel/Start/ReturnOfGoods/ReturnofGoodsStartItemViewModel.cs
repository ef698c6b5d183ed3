/*
 * Drives the detail pane of the return-of-goods start screen by loading the chosen vessel's header
 * and passing a vessel and company parameter to four tabs. Refresh starts RefreshDetails without
 * awaiting it. That method checks module access, clears the stored ids and copies them from the
 * incoming scroll item. It then fetches the header under a fresh cancellation token and passes a
 * new parameter to the base refresh. The vessel id lives in a private field while the company id
 * is bindable, and the header fetch reads both.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    using GalaSoft.MvvmLight.Command;
    using System.Linq;
    using System.Threading.Tasks;
    using ViewLandingForm;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Purchasing.ViewModel.Data;

    public class ReturnofGoodsStartItemViewModel : Common.Module.Patterns.ListDetailView.DetailViewModel
    {
        #region Variables

        /// <summary>
        /// Set only by RefreshDetails from the selected scroll item and reset to null at the start
        /// of each refresh; GetVesselHeaderDetails skips the fetch when it is blank.
        /// </summary>
        private string _vesselId;
        private string _accountingCompanyId;

        #endregion Variables

        #region Binding Properties

        /// <summary>
        /// Bindable company id of the current selection; when it is blank the header is fetched
        /// from the vessel service by vessel id alone instead of from the purchasing service.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// Access Right Check for Vessel
        /// </summary>
        private bool _hasVesselDetailAccess;
        /// <summary>
        /// Set by FetchModuleAccess to true only when the module list contains an entry whose
        /// ModuleName is Vessel, and to false when the list is null.
        /// </summary>
        public bool HasVesselDetailAccess
        {
            get { return _hasVesselDetailAccess; }
            set { Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value); }
        }

        /// <summary>
        /// VesselHeaderDetail
        /// </summary>
        private VesselPreviewViewModel _vesselHeaderDetail;
        /// <summary>
        /// Replaced on every refresh that carries a selection, with an empty preview when no header
        /// could be loaded; cleaned up and released in Cleanup.
        /// </summary>
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        #endregion Binding Properties

        #region Constructor

        public ReturnofGoodsStartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        #endregion Constructor

        #region Override Methods/Functions

        /// <summary>
        /// The basket detail tab starts selected, followed by the landing form, landing items and
        /// logs tabs, all sharing this view's navigation context.
        /// </summary>
        protected override Common.Module.Patterns.INavigationChildCollection InitialiseItems()
        {
            Common.Module.Patterns.Tabs.TabCollectionViewModel parent = new Common.Module.Patterns.Tabs.TabCollectionViewModel(NavigationContext);
            parent.Add(new ReturnBasketDetailTabViewModel(NavigationContext) { IsSelected = true });
            parent.Add(new LandingForm.LandingFormTabViewModel(NavigationContext));
            parent.Add(new LandingForm.LandingItemsTabViewModel(NavigationContext));
            parent.Add(new ReturnBasketLogsTabViewModel(NavigationContext));

            return parent;
        }

        public override void Refresh(object parameter)
        {
            // The returned task is only held in a local, so Refresh returns before module access
            // and the vessel header have been loaded.
            var task = RefreshDetails(parameter);
        }

        private async Task RefreshDetails(object parameter)
        {
            // Access is checked before the ids are touched, so HasVesselDetailAccess already
            // reflects the module list when the header is shown.
            await FetchModuleAccess();
            // Clearing both ids first means a refresh without a usable parameter carries no vessel
            // over from the earlier selection.
            _vesselId = AccountingCompanyId = null;
            var param = parameter as BaseScrollItem<ReturnOfGoodsParameterViewModel>;

            ReturnOfGoodsParameterViewModel tabParameter;
            // Example: an item with VesselId V1 and a blank company id stores V1, fetches the
            // header through the vessel service and passes {V1, blank} on; a null item or entity
            // skips the fetch and passes an empty parameter.
            if (param != null && param.Entity != null)
            {
                _vesselId = param.Entity.VesselId;
                AccountingCompanyId = param.Entity.AccountingCompanyId;
                // A new token replaces the current one so the header fetch belongs to this
                // refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetVesselHeaderDetails(token);

                tabParameter = new ReturnOfGoodsParameterViewModel { VesselId = _vesselId, AccountingCompanyId = _accountingCompanyId };
            }
            else
            {
                tabParameter = new ReturnOfGoodsParameterViewModel();
            }

            // The base refresh receives the built parameter rather than the original scroll item.
            base.Refresh(tabParameter);
        }

        /// <summary>
        /// Gets the vessel header details
        /// </summary>
        private async Task GetVesselHeaderDetails(System.Threading.CancellationToken token)
        {
            // Stays null when the vessel id is blank or the fetch is cancelled, which selects the
            // empty preview below.
            DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The busy count is raised only around the fetch and lowered in finally, so a
                // cancellation or any other exception still restores it.
                AddIsBusy();
                try
                {
                    // With a company id the purchasing service resolves the header by vessel and
                    // company; otherwise the vessel service looks it up by vessel id alone.
                    if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
                    {
                        vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new Common.Model.Purchasing.GetVesselHeaderDetailByVesAndCoyIdRequest()
                        {
                            VesselId = _vesselId,
                            AccountingCompanyId = AccountingCompanyId
                        }, token);
                    }
                    else
                    {
                        vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                    }
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Queries the module list and sets HasVesselDetailAccess from it; a cancelled query leaves
        /// the flag at its previous value.
        /// </summary>
        private async Task FetchModuleAccess()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                HasVesselDetailAccess = (moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel"));
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void RefreshParameter(string obj)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Override the Cleanup Method
        /// </summary>
        public override void Cleanup()
        {
            // The header preview is cleaned up and released before the base cleanup runs.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            base.Cleanup();
        }

        #endregion Override Methods/Functions
    }
}
