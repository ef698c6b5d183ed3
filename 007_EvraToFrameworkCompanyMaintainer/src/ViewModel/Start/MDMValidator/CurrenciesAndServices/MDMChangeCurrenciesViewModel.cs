/*
 * Loads the company services of one vetting request, together with every vetting category and the
 * category-to-service-type mappings, and shows each service as an editable row sorted by
 * description. RefreshAsync must receive a dictionary holding "VettingRequestId".
 * GetServiceDetails then fills the shared fields that ConvertMappedServiceList reads to build each
 * row's current category and its list of choices. Save sends all rows back as requests. On success
 * it alerts, closes the view and broadcasts an update message so a parent list can refresh.
 * Cleanup releases the rows, the lists and the command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CurrencyAndServices;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.CurrenciesAndServices
{
    public class MDMChangeCurrenciesViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set only in RefreshAsync and passed as the filter of the services request.
        /// </summary>
        private string _vettingRequestId;
        private ServiceCollectionViewModel _mappedServiceList = null;
        private List<CommonServiceDetailsWrapper> _mappedServices { get; set; }
        /// <summary>
        /// Each entry pairs a service type (CmtId) with a category ID (VcId), and it narrows the
        /// categories offered per row.
        /// </summary>
        List<VettingCategoryServiceResult> _categoryServiceMappingList { get; set; }
        /// <summary>
        /// This list also holds deleted categories, so a row can still show a deleted category as
        /// its current value, but deleted ones are never offered as choices.
        /// </summary>
        List<VettingCategoryDetails> _categoryList { get; set; } // For category dropdown
        private RelayCommand _saveCommand = null;
        #endregion

        #region Properties
        public ServiceCollectionViewModel MappedServiceList
        {
            get { return _mappedServiceList; }
            set { Set(() => MappedServiceList, ref _mappedServiceList, value); }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is built lazily, so RaiseCommandChanges only refreshes it once the
                // view has read SaveCommand.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion
        public MDMChangeCurrenciesViewModel() : base("Change Category", "Change Category", null)
        {
        }
        #region Overrides

        public async override Task RefreshAsync(object parameter)
        {
            if (parameter == null)
            {
                return;
            }

            // A non-dictionary parameter leaves the view unloaded. A dictionary without the
            // "VettingRequestId" key makes the indexer throw KeyNotFoundException.
            var parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                _vettingRequestId = parameters["VettingRequestId"] != null ? parameters["VettingRequestId"].ToString() : null;
                await GetServiceDetails();
            }
        }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region GetCompanyServices
        private async Task GetServiceDetails()
        {
            List<CompanyServiceResponse> services = null;

            AddIsBusy();
            // Any exception is swallowed. If the services call fails, services stays null and the
            // view shows an empty list. A later failure leaves the category fields as they were.
            try
            {
                services = await VMService.DataService.ShipsureMaintainerService.GetMDMCompanyServices(new ServicesRequest() { VettingRequestId = _vettingRequestId });

                // Fetch the category For the dropdown
                _categoryList = await VMService.DataService.ShipsureMaintainerService.GetAllVettingCategoryWithDeleteFlag(null);

                _categoryServiceMappingList = await VMService.DataService.ShipsureMaintainerService.GetAllVettingCategoryServiceMappings();
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            // The collection must exist before the rows are converted, because each row is handed
            // MappedServiceList.IsMakeDirty.
            MappedServiceList = new ServiceCollectionViewModel(NavigationContext, RaiseCommandChanges);
            _mappedServices = ConvertMappedServiceList(services);

            // Ascending order
            _mappedServices = _mappedServices.OrderBy(x => x.Description).ToList();
            MappedServiceList.AddRange(_mappedServices);
        }

        #endregion
        private List<CommonServiceDetailsWrapper> ConvertMappedServiceList(List<CompanyServiceResponse> services)
        {
            var list = new List<CommonServiceDetailsWrapper>();

            if (services != null && services.Any())
            {
                services.ForEach(x =>
                {
                    // This gathers the category IDs mapped to the service's type. For example,
                    // mappings (T1,A), (T1,B) and (T2,C) give {A,B} for a T1 service. It is null
                    // when no mapping list was loaded.
                    var mappedServices = _categoryServiceMappingList != null ? _categoryServiceMappingList.Where(y => y.CmtId == x.CmtId).Select(y => y.VcId).ToList() : null;

                    // Category is the category whose ID equals the service's Category. It is null
                    // when there is no match, and an empty VettingCategoryDetails when no
                    // categories loaded. Categories offers the non-deleted mapped categories when
                    // vetting is required and mappings exist. For {A,B} with A live and B deleted,
                    // that is {A}. If neither is live, or vetting is not required, or nothing is
                    // mapped, every non-deleted category is offered.
                    list.Add(new CommonServiceDetailsWrapper(NavigationContext, RaiseCommandChanges, MappedServiceList.IsMakeDirty)
                    {
                        CmpId = x.CmpId,
                        CmsId = x.CmsId,
                        CssId = x.CssId,
                        CmtId = x.CmtId,
                        IsVettingRequired = x.IsVettingRequired,
                        ShortCode = x.CmtId,
                        StartDate = x.StartDate,
                        EndDate = x.EndDate,
                        Description = x.CompType,
                        RemarkNotes = x.Remarks,
                        Status = x.Status,
                        Category = _categoryList != null && _categoryList.Any() ? _categoryList.Where(y => string.Equals(y.CategoryId, x.Category)).FirstOrDefault() : new VettingCategoryDetails(),
                        Categories = mappedServices != null && mappedServices.Any() && x.IsVettingRequired ?
                       (new SpecialisedObservableCollection<VettingCategoryDetails>((_categoryList ?? new List<VettingCategoryDetails>()).Where(y => !y.IsDeleted && mappedServices.Contains(y.CategoryId))).Any() ? new SpecialisedObservableCollection<VettingCategoryDetails>((_categoryList ?? new List<VettingCategoryDetails>()).Where(y => !y.IsDeleted && mappedServices.Contains(y.CategoryId))) : new SpecialisedObservableCollection<VettingCategoryDetails>((_categoryList ?? new List<VettingCategoryDetails>()).Where(y => !y.IsDeleted))) :
                       new SpecialisedObservableCollection<VettingCategoryDetails>((_categoryList ?? new List<VettingCategoryDetails>()).Where(y => !y.IsDeleted)),
                    });
                });
            }

            // Every row starts editable and marked dirty.
            list.ForEach(x =>
            {
                x.CanEditRecords = true;
                x.IsMakeDirty = true;
            });

            return list;
        }
        #region Commands

        // Can save only when navigation context is in dirty state
        private bool CanSave()
        {
            // When there is no navigation context, saving stays disabled.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion

        #region Save
        /// <summary>
        /// This is async void because the command calls it. A failed update is caught below, so the
        /// method never throws past the try.
        /// </summary>
        private async void Save()
        {
            if (Validate())
            {
                // ItemsUnFiltered sends every row, including rows hidden by a filter in the view.
                var companyServices = ConvertIntoCompanyServices(MappedServiceList.ItemsUnFiltered.ToList());

                UpdateResponse<string> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.ShipsureMaintainerService.UpdateVettingCategoryForMdmRequest(companyServices);
                }
                catch (Exception) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response means the update call threw, and in that case no message is
                // shown.
                if (response != null)
                {
                    if (response.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Vetting Category Changed");
                        // The view closes before the side-list message is sent.
                        CloseAfterSave();
                        RefreshSideList();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.Result);
                    }
                }
            }
        }

        /// <summary>
        /// This maps each row back to a request. A row with no Category sends a null category ID.
        /// </summary>
        private List<CompanyServiceRequest> ConvertIntoCompanyServices(List<CommonServiceDetailsWrapper> list)
        {
            var companyServices = new List<CompanyServiceRequest>();

            if (list != null && list.Any())
            {
                list.ForEach(x =>
                {
                    companyServices.Add(new CompanyServiceRequest()
                    {
                        CmpId = x.CmpId,
                        CmtId = x.CmtId,
                        CmsId = x.CmsId,
                        CssId = x.CssId,
                        Category = x.Category != null ? x.Category.CategoryId : null,
                        IsVettingRequired = x.IsVettingRequired,
                        StartDate = x.StartDate != null ? x.StartDate : null,
                        EndDate = x.EndDate != null ? x.EndDate : null,
                        Remarks = x.RemarkNotes,
                        Status = x.Status,
                        CompType = x.Description,
                    });
                });
            }

            return companyServices;
        }
        #endregion

        #region RefreshSidelist
        private void RefreshSideList()
        {
            // The message carries the parent context ID, ChangeTypes.Update and this context's ID.
            // Both IDs become empty strings when there is no navigation context.
            Messenger.Default.Send(new EntityChangedMessage<string>(NavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }
        #endregion

        #region Release resources
        ///On navigate away & release resources
        public override void Cleanup()
        {
            // The collection is cleaned up before its reference is dropped, and base.Cleanup runs
            // last.
            if (MappedServiceList != null)
            {
                MappedServiceList.Cleanup();
                MappedServiceList = null;
            }

            if (_mappedServices != null)
            {
                _mappedServices.Clear();
                _mappedServices = null;
            }

            _saveCommand = null;

            if (_categoryServiceMappingList != null)
            {
                _categoryServiceMappingList.Clear();
                _categoryServiceMappingList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
