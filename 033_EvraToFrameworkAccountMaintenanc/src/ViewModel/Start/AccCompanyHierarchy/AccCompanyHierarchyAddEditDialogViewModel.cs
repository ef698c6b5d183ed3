/*
 * Runs a dialog that adds or edits a parent accounting company and the child companies mapped
 * under it. Initialise builds the vessel lookup and the child collection. Refresh switches to edit
 * mode when given an existing company and loads that company's mapped children. Picking a vessel
 * sets the parent id on both this dialog and the collection. Save checks the property rule first,
 * then asks the server whether all the companies share a chart, a currency and a financial-year
 * start. It then sends the removed and dirty rows as one request, and on success it tears down the
 * collection, broadcasts the parent id and closes. The Title string also serves as the add/edit
 * flag that the save path reads.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccCompanyHierarchy
{
    public class AccCompanyHierarchyAddEditDialogViewModel : BaseNavigationViewModel
    {
        #region Variable Declarations
        /// <summary>
        /// Parent company id that the request is built from; null when the lookup gives no usable
        /// id, which the validation rule then rejects.
        /// </summary>
        private string _parentSelectedCoy;
        /// <summary>
        /// Display text in the form "id - vessel name", set only when editing an existing parent.
        /// </summary>
        private string _accCompanyIdWelnerenVesselName;

        VesselLookupControlViewModel _vesselLookupControl;
        AccCompanyCollectionViewModel _accHierarchyCollection;

        RelayCommand _saveCommand;
        #endregion

        #region Public Properties

        public string ParentSelectedCoy
        {
            get { return _parentSelectedCoy; }
            set { Set(() => ParentSelectedCoy, ref _parentSelectedCoy, value); }
        }

        public string AccCompanyIdWelnerenVesselName
        {
            get { return _accCompanyIdWelnerenVesselName; }
            set { Set(() => AccCompanyIdWelnerenVesselName, ref _accCompanyIdWelnerenVesselName, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public AccCompanyCollectionViewModel AccHierarchyCollection
        {
            get { return _accHierarchyCollection; }
            set { Set(() => AccHierarchyCollection, ref _accHierarchyCollection, value); }
        }


        /// <summary>
        /// Created lazily on first access; Cleanup nulls the field, so a later access builds a
        /// fresh command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save));
            }
        }



        #endregion

        #region Constructor

        /// <summary>
        /// Starts in add mode; Refresh may change Title to "Edit Parent", and the save path
        /// compares Title against that exact string to decide IsForAdd and the success message.
        /// </summary>
        public AccCompanyHierarchyAddEditDialogViewModel() : base("Add Parent", "Add Parent", null)
        {

        }



        #endregion


        #region Initialising BaseNavigationViewModel

        /// <summary>
        /// Refresh and the lookup callback both dereference AccHierarchyCollection, so they depend
        /// on it being created here.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();

            // Selections in the lookup are reported through
            // VesselLookupControl_SelectedItemChanged; the boolean flags are passed as they stand.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            AccHierarchyCollection = new AccCompanyCollectionViewModel(NavigationContext);


            base.Initialise();
        }

        /// <summary>
        /// Declared async void, so callers cannot wait for the child load; base.Refresh runs only
        /// after that load has finished. A parameter of any other type, or null, leaves the dialog
        /// in add mode.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            if (parameter != null
                 && parameter is AccCompanyResponseViewModel)
            {

                AccCompanyResponseViewModel selectedCoyItem = (AccCompanyResponseViewModel)parameter;

                Title = "Edit Parent";
                ParentSelectedCoy = selectedCoyItem.Entity.CoyId;

                AccHierarchyCollection.AccParentCompanyId = ParentSelectedCoy;
                // For example, CoyId "C1" with vessel name "Alpha" gives "C1 - Alpha".
                AccCompanyIdWelnerenVesselName = $"{selectedCoyItem.Entity.CoyId} - {selectedCoyItem.Entity.WelnerenVesselName}";
                await GetMappedChildDetails(ParentSelectedCoy);

            }

            base.Refresh(parameter);
        }



        #endregion

        #region Adding Validations
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => ParentSelectedCoy,
              () => string.IsNullOrWhiteSpace(ParentSelectedCoy) ? "Company Name is missing." : null);
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// A cancelled call leaves result as the empty list and a null result is skipped, so in
        /// both cases no rows are added; the busy counter is always released in finally. Fetched
        /// children are appended to whatever the collection already holds.
        /// </summary>
        private async Task GetMappedChildDetails(string accCompanyId)
        {
            List<AccCompanyResponse> result = new List<AccCompanyResponse>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetChildCoysByParentCoy(accCompanyId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                foreach (var item in result)
                {
                    AccHierarchyCollection.Add(new SaveAccCompanyHierarchyRequestViewModel(NavigationContext, false)
                    {
                        ACH_ID = item.ACH_ID,
                        ChildCoy = item.CoyId,
                        WelnerenVesselName = item.WelnerenVesselName
                    });
                }
            }
        }

        /// <summary>
        /// A null selection, a null entity or a blank AccountingCompanyId all set the parent to
        /// null. The same value is pushed to the collection, keeping both parent ids in step.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            ParentSelectedCoy = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;

            AccHierarchyCollection.AccParentCompanyId = ParentSelectedCoy;
        }


        /// <summary>
        /// Returns false after warning about the first attribute that differs across the parent and
        /// its distinct child ids. An empty, null or cancelled result returns true, so the save
        /// goes ahead.
        /// </summary>
        private async Task<bool> ValidateCoyDetails()
        {
            bool res = true;
            List<AccCompanyDetailsResponse> result = new List<AccCompanyDetailsResponse>();
            List<string> coyIds = new List<string>();

            coyIds.AddRange(AccHierarchyCollection.Select(x => x.Entity.ChildCoy).Distinct());
            // The parent is added after the Distinct call, so it may repeat a child id; this does
            // not change the distinct counts below.
            coyIds.Add(ParentSelectedCoy);


            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetAccCompanyDetailsByCoyIds(coyIds, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Null values are dropped before counting, so a company with no chart does not
                // count as a mismatch. For example, charts "A", "A" and "B" give two distinct
                // values, and the check fails.
                List<string> charts = result.Where(x => x.ChhID != null).Select(x => x.ChhID).Distinct().ToList();
                List<string> coyCurrency = result.Where(x => x.CoyCurr != null).Select(x => x.CoyCurr).Distinct().ToList();
                List<DateTime?> finYear = result.Where(x => x.FinancialYearStartDate != null).Select(x => x.FinancialYearStartDate).Distinct().ToList();

                // Only one warning is shown even when several attributes differ, in the order
                // chart, currency, financial year.
                if (charts != null && charts.Count > 1)
                {
                    res = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Coy ID(s) have different Chart ID.");
                }
                else if (coyCurrency != null && coyCurrency.Count > 1)
                {
                    res = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Coy ID(s) have different Coy Currency.");
                }
                else if (finYear != null && finYear.Count > 1)
                {
                    res = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Coy ID(s) have different Financial year.");
                }
            }

            return res;
        }


        /// <summary>
        /// The property rule runs before the server check, so a missing parent never reaches the
        /// API. SaveAsync is discarded rather than awaited, so this handler returns before the save
        /// finishes.
        /// </summary>
        private async void Save()
        {
            bool isValid = Validate();

            if (isValid)
                isValid = await ValidateCoyDetails();


            if (isValid)
                _ = SaveAsync();

        }

        private async Task SaveAsync()
        {
            // With no parent id nothing is sent and the dialog stays open.
            if (ParentSelectedCoy != null)
            {
                bool? result = false;
                List<SaveAccCompanyHierarchyRequest> request = new List<SaveAccCompanyHierarchyRequest>();


                if (AccHierarchyCollection != null)
                {
                    if (AccHierarchyCollection.RemovedItems != null && AccHierarchyCollection.RemovedItems.Any())
                    {
                        request.AddRange(AccHierarchyCollection.RemovedItems
                            .Select(item => new SaveAccCompanyHierarchyRequest
                            {
                                ACH_ID = item.ACH_ID,
                                ParentCoy = ParentSelectedCoy,
                                ChildCoy = item.Entity.ChildCoy,
                                IsForAdd = Title != "Edit Parent"
                            }).ToList());
                    }


                    // Only rows flagged dirty are sent; unchanged children loaded by Refresh are
                    // left out.
                    request.AddRange(AccHierarchyCollection.Where(x => x.IsDirty)
                                                     .Select(item => new SaveAccCompanyHierarchyRequest
                                                     {
                                                         ACH_ID = item.ACH_ID,
                                                         ParentCoy = ParentSelectedCoy,
                                                         ChildCoy = item.Entity.ChildCoy,
                                                         IsForAdd = Title != "Edit Parent"

                                                     }).ToList());
                }


                // With no rows left, the request carries a parent-only entry with no child, next
                // to any removed rows already added.
                if (AccHierarchyCollection != null && !AccHierarchyCollection.Any())
                {
                    request.Add(
                        new SaveAccCompanyHierarchyRequest
                        {
                            ParentCoy = ParentSelectedCoy,
                            IsForAdd = Title != "Edit Parent"
                        });
                }

                AddIsBusy();
                try
                {
                    // Cancellation leaves result false, which falls through to the failure
                    // warning.
                    result = await VMService.DataService.SSFinanceAPI.SaveAccCompanyHierarchy(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // Only an explicit true counts as success; false or null shows a warning and
                // returns, keeping the collection and the dialog open.
                if (result.HasValue && result == true)
                {
                    if (Title == "Edit Parent")
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Parent Coy Edited Successfully");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Parent Coy Added Successfully.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to save details.");
                    return;
                }


                // Tears down the collection and sets it to null before broadcasting and closing,
                // so the dialog can no longer reuse it after this point.
                CleanUpCollection();
                // The saved parent id is broadcast on this token once the save has
                // succeeded.
                Messenger.Default.Send(ParentSelectedCoy, "AccCompnayHierarchyToken");

                CloseAfterSave();
            }


        }

        public override void Close()
        {
            base.Close();
        }


        /// <summary>
        /// Tears down the items and the collection, then drops the reference. It clears the dirty
        /// flags on this navigation context and on its parent context when they are set. All of
        /// this is skipped when the collection is already null, as it is after a successful save.
        /// </summary>
        private void CleanUpCollection()
        {
            if (AccHierarchyCollection != null)
            {
                AccHierarchyCollection.CleanupItems();
                AccHierarchyCollection.Cleanup();

                AccHierarchyCollection.Clear();
                AccHierarchyCollection = null;

                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
                    {
                        NavigationContext.ParentNavigationContext.ClearIsDirty();
                    }

                    NavigationContext.ClearIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes of the lookup and the collection (a no-op if the save already cleared it) and
        /// drops the command, so SaveCommand builds a new one if it is used again.
        /// </summary>
        public override void Cleanup()
        {

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            CleanUpCollection();

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
