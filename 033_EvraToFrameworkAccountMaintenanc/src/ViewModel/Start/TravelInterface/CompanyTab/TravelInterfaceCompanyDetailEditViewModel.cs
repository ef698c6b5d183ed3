/*
 * Loads one company's travel-interface detail and the country list side by side when opened with a
 * "CompanyId" parameter. It then uses the loaded detail to pick the country and to fill the
 * company and accounting-company lookups. Any property change on the detail re-checks the save
 * command, which is enabled while the detail is dirty. Saving sends the accounting company ID and
 * AP-valid flag to the accounts service and shows a success or error alert. It then closes the
 * view and sends the boolean result through the messenger, under a token built from the parent
 * navigation context ID. Each service call is wrapped in AddIsBusy/RemoveIsBusy, and Cleanup tears
 * down the child objects and removes the change handler.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.CompanyTab
{
    public class TravelInterfaceCompanyDetailEditViewModel : BaseNavigationViewModel
    {
        #region private member

        private CompanyLookupControlViewModel _companyLookupControl;
        private SpecialisedObservableCollection<Lookup> _countryList;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookupControl;
        private VesselLookupControlViewModel _vesselLookupControl;
        private TravelInterfaceCompanyDetailViewModel _travelInterfaceCompanyDetail;
        /// <summary>
        /// Parent navigation context ID, captured in Refresh. Save builds the messenger token from
        /// it, so a listener must use the same parent ID.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Backing field for SaveCommand, built on first access. Cleanup sets it to null, so the
        /// next access builds a new command.
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion

        #region public properties
        public CompanyLookupControlViewModel CompanyLookupControl
        {
            get { return _companyLookupControl; }
            set { Set(() => CompanyLookupControl, ref _companyLookupControl, value); }
        }

        public SpecialisedObservableCollection<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookupControl
        {
            get { return _accountingCompanyLookupControl; }
            set { Set(() => AccountingCompanyLookupControl, ref _accountingCompanyLookupControl, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public TravelInterfaceCompanyDetailViewModel TravelInterfaceCompanyDetail
        {
            get { return _travelInterfaceCompanyDetail; }
            set { Set(() => TravelInterfaceCompanyDetail, ref _travelInterfaceCompanyDetail, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Until this getter has run, RaiseCommandChanges has no command to refresh.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Passes the same text as both base title arguments.
        /// </summary>
        public TravelInterfaceCompanyDetailEditViewModel() : base("Edit Recharge", "Edit Recharge")
        {
        }
        #endregion

        #region viewmodel basecontroll

        /// <summary>
        /// refreshing view model
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            // A null parameter, or one without a non-blank CompanyId, skips all loading and goes
            // straight to base.Refresh.
            if (parameter != null)
            {
                // The as-casts yield null for any other parameter or value type, which leaves
                // cmpId empty and skips the load.
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                string cmpId = string.Empty;
                if (parameterDictionary != null)
                {
                    if (parameterDictionary.ContainsKey("CompanyId"))
                    {
                        cmpId = parameterDictionary["CompanyId"] as string;
                    }
                }
                // _parentId is taken even when no company ID is present, so Save still has a token
                // prefix.
                if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                { _parentId = NavigationContext.ParentNavigationContext.ID; }
                if (!string.IsNullOrWhiteSpace(cmpId))
                {
                    // Releases the earlier cancellation token and creates a new one, which both
                    // loads below share.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        // Each load catches its own cancellation and leaves its property unchanged
                        // when it gets no result, so the code after this can find a null detail or
                        // list.
                        await Task.WhenAll(GetCountriesForDropdown(token), GetCompanyDetail(token, cmpId));
                    }
                    catch (OperationCanceledException)
                    {
                        // ignore;
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // The lookups are seeded and the handler attached only when a detail is
                    // present after both loads.
                    if (TravelInterfaceCompanyDetail != null)
                    {
                        if (CountryList != null)
                        {
                            // Matches the country by Identifier against the detail's CountryId; if
                            // none matches, SelectedItem is null.
                            CountryList.SelectedItem = CountryList.FirstOrDefault(x => x.Identifier == TravelInterfaceCompanyDetail.CountryId);
                        }

                        // The lookup controls are created on the first refresh and reused later;
                        // only their selected items are reset.
                        if (CompanyLookupControl == null)
                        {
                            // Limits the company lookup to five company types and to activated
                            // accounting companies.
                            CompanyLookupParameters entityParameters = new CompanyLookupParameters() { CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.AccountingCompany, CompanyTypeEnum.ItIsAnOwner, CompanyTypeEnum.IsAnOwner, CompanyTypeEnum.Manager, CompanyTypeEnum.OnBoardTrainingBodies } };
                            entityParameters.FetchOnlyActivatedAccountingCompanies = true;

                            CompanyLookupControl = new CompanyLookupControlViewModel(NavigationContext, entityParameters);
                        }

                        // The selected company is built from the company name alone; no other
                        // CompanySearchResponse field is set.
                        CompanyLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyName = TravelInterfaceCompanyDetail.CompanyName }, NavigationContext);

                        if (AccountingCompanyLookupControl == null)
                        {
                            AccountingCompanyLookupControl = new AccountingCompanyLookupControlViewModel(NavigationContext, null);

                        }
                        // The accounting company selection takes both the ID and the name from the
                        // loaded detail.
                        AccountingCompanyLookupControl.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview() { AccountingCompanyId = TravelInterfaceCompanyDetail.AccountingCompanyId, AccountingCompanyName = TravelInterfaceCompanyDetail.AccountingCompanyName }, NavigationContext);

                        // With this handler, every property change on the detail re-runs CanSave;
                        // Cleanup removes it.
                        TravelInterfaceCompanyDetail.PropertyChanged += CompanyDetail_PropertyChanged;
                    }
                }
            }
            // Runs on every path, after any loading has finished.
            base.Refresh(parameter);
        }


        public override void RaiseCommandChanges()
        {
            // Refreshes the Save enabled state only if the command exists, then lets the base
            // refresh its own commands.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is refused while any busy count is held, for example during a save or a
            // load.
            return base.CanClose() && !IsBusy;
        }

        #endregion

        #region Save methods
        private bool CanSave()
        {
            // Save needs a loaded detail whose IsDirty flag is true.
            return _travelInterfaceCompanyDetail != null && _travelInterfaceCompanyDetail.IsDirty;
        }

        private async void Save()
        {
            // Stays false when no request is sent or the request is cancelled, so those cases
            // report an error.
            bool result = false;

            // Without an accounting company ID no update is sent, and the code falls through to
            // the error alert.
            if (TravelInterfaceCompanyDetail != null && !string.IsNullOrWhiteSpace(TravelInterfaceCompanyDetail.AccountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    // The update carries just two values: the accounting company ID as CoyId and
                    // the AP-valid flag.
                    result = await VMService.DataService.AccountsServiceCoreAPI.UpdateCompanyAPValidStatus(new UpdateCompanyAPValidStatusRequest() { CoyId = TravelInterfaceCompanyDetail.AccountingCompanyId, IsAPValid = TravelInterfaceCompanyDetail.IsValidAPStatus }, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A false response, a cancelled request and a missing ID all show the error alert.
            if (result)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Company details saved successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Company details failed to save");
            }

            // The view closes after either outcome, and the result is sent afterwards.
            CloseAfterSave();

            // For example, parent ID "P1" gives the token "P1_CompanyEditTokon". Listeners must
            // register for a bool message with that exact token.
            Messenger.Default.Send(result, string.Format("{0}_{1}", _parentId, "CompanyEditTokon"));

        }

        #endregion

        #region private methods

        /// <summary>
        /// Loads the country lookups. If the call is cancelled, result stays null and the current
        /// CountryList is kept.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            List<Lookup> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(null, null, false, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Replaces the whole collection; Refresh sets its selection after both loads
                // finish.
                CountryList = new SpecialisedObservableCollection<Lookup>(NavigationContext, result);
            }
        }

        /// <summary>
        /// Fetches the detail for cmpId. If the call is cancelled or returns null, the current
        /// TravelInterfaceCompanyDetail is kept.
        /// </summary>
        private async Task GetCompanyDetail(CancellationToken cancelToken, string cmpId)
        {
            TravelInterfaceCompanyDetail result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetCompanyDetailForTravelInterface(cmpId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // The wrapper is the object whose IsDirty flag drives CanSave and whose
                // PropertyChanged Refresh subscribes to.
                TravelInterfaceCompanyDetail = new TravelInterfaceCompanyDetailViewModel(result, NavigationContext);
            }
        }

        private void CompanyDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property of the detail changing re-evaluates whether Save can run.
            RaiseCommandChanges();
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Each owned child is cleaned up and its field set to null; null checks let this run
        /// safely more than once.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyLookupControl != null)
            {
                _companyLookupControl.Cleanup();
                _companyLookupControl = null;
            }

            if (_accountingCompanyLookupControl != null)
            {
                _accountingCompanyLookupControl.Cleanup();
                _accountingCompanyLookupControl = null;

            }

            if (_vesselLookupControl != null)
            {

                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;

            }

            if (_countryList != null)
            {
                _countryList.Cleanup();
                _countryList = null;
            }

            if (_travelInterfaceCompanyDetail != null)
            {
                // Unsubscribes before the detail's own Cleanup, so the detail no longer holds a
                // reference to this view model.
                _travelInterfaceCompanyDetail.PropertyChanged -= CompanyDetail_PropertyChanged;
                _travelInterfaceCompanyDetail.Cleanup();
                _travelInterfaceCompanyDetail = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
