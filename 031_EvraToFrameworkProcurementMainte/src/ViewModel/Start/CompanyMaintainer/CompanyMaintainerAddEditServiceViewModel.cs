/*
 * Backs a dialog where the user moves company service types between an "available" list and a
 * "mapped" list for one company, then saves the mapped set. Loading starts in the constructor: it
 * fetches all company types, the company's current services and the vetting categories, then
 * splits the types so each CmtId appears in only one of the two lists. The add and remove commands
 * move the selected items across and rebuild each list in sorted order. Save converts every mapped
 * row into a request and sends it with the company id. Closing the view calls back the close
 * action supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using CompanyType = EvraTo.Contracts.DtoClasses.CompanyType;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// View model for the company services screen; its lists stay null until GenerateServiceData
    /// has received both the company types and the company's services.
    /// </summary>
    public class CompanyMaintainerAddEditServiceViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback from the navigation parameters, invoked with this view model when the view
        /// raises Closed.
        /// </summary>
        private Action<object> _closeAction;
        /// <summary>
        /// Company whose services are loaded and saved; it is also stamped as CmpId on newly mapped
        /// rows.
        /// </summary>
        private string _companyId;
        private SpecialisedObservableCollection<CompanyServiceType> _availableServiceList;
        /// <summary>
        /// Every company type loaded, sorted by description, including those already mapped;
        /// RemoveMappingService uses it to find the type to put back in the available list.
        /// </summary>
        private List<CompanyServiceType> AllCompanyTypes { get; set; }

        /// <summary>
        /// Vetting category lookups; they supply each row's Categories and are matched by
        /// Identifier when existing services are loaded.
        /// </summary>
        private List<Lookup> _categoryList { get; set; }

        private CompanyServiceType _selectedAvailableService;
        private ServiceCollectionViewModel _mappedServiceList;
        /// <summary>
        /// Mapped rows as first converted and sorted by description; the copy kept here is not
        /// updated when rows are added or removed.
        /// </summary>
        private List<ServiceDetailsWrapper> _mappedServices { get; set; }
        private ServiceCollectionViewModel _selectedMappedService;
        public SpecialisedObservableCollection<CompanyServiceType> AvailableServiceList
        {
            get
            {
                return _availableServiceList;
            }

            set
            {
                Set(() => AvailableServiceList, ref _availableServiceList, value);
            }
        }

        public CompanyServiceType SelectedAvailableService
        {
            get
            {
                return _selectedAvailableService;
            }

            set
            {
                Set(() => SelectedAvailableService, ref _selectedAvailableService, value);
            }
        }

        public ServiceCollectionViewModel MappedServiceList
        {
            get
            {
                return _mappedServiceList;
            }

            set
            {
                Set(() => MappedServiceList, ref _mappedServiceList, value);
            }
        }

        public ServiceCollectionViewModel SelectedMappedService
        {
            get
            {
                return _selectedMappedService;
            }

            set
            {
                Set(() => SelectedMappedService, ref _selectedMappedService, value);
            }
        }

        /// <summary>
        /// For View Model instantiated from design mode
        /// </summary>
        public CompanyMaintainerAddEditServiceViewModel()
            : base("Services", "Services")
        {
            if (IsInDesignMode)
            {
                var lis = new List<CompanyType>
                {
                    new CompanyType {CmtDesc = "description1"},
                    new CompanyType {CmtDesc = "description2"}
                };
            }
            else
            {
                // Loading runs only at runtime; in design mode no services are requested.
                GenerateServiceData();
            }

            // Hooked for both constructors, so the close callback fires whenever a caller-supplied
            // action is present.
            this.Closed += ViewModel_Closed;
        }

        /// <summary>
        /// Instantiate of ViewModel for CompanyMaintainerAddEditServiceView.xaml
        /// </summary>
        /// <param name="companyMaintainerServicesParameters">
        /// The navigation parameters that carry the information from company maintainer main view to this view.
        /// </param>
        public CompanyMaintainerAddEditServiceViewModel(CompanyMaintainerServicesParameters companyMaintainerServicesParameters)
            : this()
        {
            // Both values come from the caller and are set only after the parameterless
            // constructor body has run.
            _closeAction = companyMaintainerServicesParameters.CloseAction;
            _companyId = companyMaintainerServicesParameters.CompanyId;
        }

        private RelayCommand<System.Collections.Generic.IEnumerable<object>> _addMappingServiceCommand;
        private RelayCommand<System.Collections.Generic.IEnumerable<object>> _removeMappingServiceCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Each command is created on first access and then reused; the parameter is the view's
        /// multi-selection, which may contain items of any type.
        /// </summary>
        public RelayCommand<System.Collections.Generic.IEnumerable<object>> AddMappingServiceCommand
        {
            get
            {
                return
                    _addMappingServiceCommand ?? (_addMappingServiceCommand = new RelayCommand<System.Collections.Generic.IEnumerable<object>>(AddMappingService));
            }
        }

        public RelayCommand<System.Collections.Generic.IEnumerable<object>> RemoveMappingServiceCommand
        {
            get
            {
                return
                    _removeMappingServiceCommand ?? (_removeMappingServiceCommand = new RelayCommand<System.Collections.Generic.IEnumerable<object>>(RemoveMappingService));
            }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }

        /// <summary>
        /// Passing this lets the opener read the final state or dispose the view model.
        /// </summary>
        void ViewModel_Closed(object sender, EventArgs eventArgs)
        {
            if (this._closeAction != null)
                this._closeAction(this);
        }

        private async void Save()
        {
            // Cancels any earlier request still running before starting a new token, so a previous
            // load or save cannot finish against this one.
            this.ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            bool saveCompleted = true;

            try
            {
                // ItemsUnFiltered is used so rows hidden by a filter in the view are still saved;
                // the whole mapped set is sent, not only the changes.
                var services = ConvertIntoCompanyServices(this.MappedServiceList.ItemsUnFiltered.ToList());
                
                var result = await VMService.DataService.ShipsureMaintainerService
                    .SaveCompanyServicesV2(new SaveCompanyServicesV2Request()
                    {
                        CompanyId = _companyId,
                        CompanyServices = services
                    }, token);

                // A false result from the service counts as a failure, just like an exception.
                if (result)
                {
                    saveCompleted = result;
                }
                else
                {
                    saveCompleted = false;
                }
            }
            catch (OperationCanceledException)
            {
                saveCompleted = false;
            }
            catch (Exception)
            {
                saveCompleted = false;
            }

            // Busy is cleared after the try, which every outcome reaches because all exceptions
            // are caught above and reported as a failed save.
            RemoveIsBusy();

            if (saveCompleted)
            {
                // The dirty flag is cleared only after a confirmed save, so a failed save leaves
                // the screen marked as changed.
                this.RemoveIsDirty();
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} saved successfully", "Company Services"));
                this.CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Company Services"));
            }
        }

        /// <summary>
        /// Loads the data in two busy windows; a cancellation is swallowed, which leaves the
        /// affected list null, and the code below then skips building the screen lists.
        /// </summary>
        private async void GenerateServiceData()
        {
            this.ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<CompanyType> availableServices = null;
            List<CompanyServiceResponse> companyServices = null;

            AddIsBusy();
            try
            {
                availableServices = await VMService.DataService.ShipsureMaintainerService.GetCompanyTypes(token);

                // The company's current services are fetched with the same token, so one
                // cancellation stops both calls.
                companyServices = await VMService.DataService.ShipsureMaintainerService.GetCompanyServicesV2(_companyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            AddIsBusy();
            try
            {
                // Categories are fetched without a token, so Save or a reload cannot cancel this
                // call.
                _categoryList = await VMService.DataService.ShipsureMaintainerService.GetAllVettingCategory(false);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (availableServices != null && availableServices.Any())
            {
                availableServices = availableServices.OrderBy(o => o.CmtDesc).ToList();
            }

            // AllCompanyTypes is filled before mapped types are removed below, so it keeps every
            // type; for example, with types A, B, C and B mapped, AllCompanyTypes holds A, B, C
            // while the available list shows only A and C.
            AllCompanyTypes = new List<CompanyServiceType>();
            var convertAvaibableServiceList = ConvertAvaibableServiceList(availableServices);

            AllCompanyTypes.AddRange(convertAvaibableServiceList);

            if (companyServices != null && availableServices != null)
            {
                // Removes each type whose CmtId already has a company service, so a type never
                // sits in both lists.
                availableServices.RemoveAll(x => companyServices.Select(s => s.CmtId).Contains(x.CmtId));

                AvailableServiceList = new SpecialisedObservableCollection<CompanyServiceType>();

                var availableList = ConvertAvaibableServiceList(availableServices);

                AvailableServiceList.AddRange(availableList);
                // The mapped collection must exist before ConvertMappedServiceList runs, because
                // each wrapper's constructor reads MappedServiceList.IsMakeDirty.
                MappedServiceList = new ServiceCollectionViewModel(NavigationContext, RaiseCommandChanges);
                _mappedServices = ConvertMappedServiceList(companyServices);
                _mappedServices = _mappedServices.OrderBy(x => x.Description).ToList();

                MappedServiceList.AddRange(_mappedServices);
            }
        }

        /// <summary>
        /// Turns mapped rows into save requests field by field; a null or empty list gives an empty
        /// request list, so saving with nothing mapped sends no services.
        /// </summary>
        private List<CompanyServiceRequest> ConvertIntoCompanyServices(List<ServiceDetailsWrapper> list)
        {
            var companyServices = new List<CompanyServiceRequest>();

            if (list != null && list.Any())
            {
                list.ForEach(x =>
                {
                    companyServices.Add(new CompanyServiceRequest
                    {
                        CmpId = x.CmpId,
                        CmtId = x.CmtId,
                        CmsId = x.CmsId,
                        CssId = x.CssId,
                        Category = x.Category?.Identifier,
                        IsVettingRequired = x.IsVettingRequired,
                        StartDate = x.StartDate == null ? null : x.StartDate,
                        EndDate = x.EndDate == null ? null : x.EndDate,
                        Remarks = x.RemarkNotes,
                        Status = x.Status,
                        CompType = x.Description
                    });
                });
            }

            return companyServices;
        }

        /// <summary>
        /// Builds editable rows from the company's stored services; ShortCode repeats the CmtId and
        /// Description carries the response's CompType.
        /// </summary>
        private List<ServiceDetailsWrapper> ConvertMappedServiceList(List<CompanyServiceResponse> services)
        {
            var list = new List<ServiceDetailsWrapper>();

            if (services != null && services.Any())
            {
                services.ForEach(x =>
                {
                    list.Add(new ServiceDetailsWrapper(NavigationContext, RaiseCommandChanges, MappedServiceList.IsMakeDirty)
                    {
                        CmpId = x.CmpId,
                        CmsId = x.CmsId,
                        CmtId = x.CmtId,
                        IsVettingRequired = x.IsVettingRequired,
                        ShortCode = x.CmtId,
                        StartDate = x.StartDate,
                        EndDate = x.EndDate,
                        Description = x.CompType,
                        RemarkNotes = x.Remarks,
                        Status = x.Status,
                        Category = _categoryList != null && _categoryList.Any()
                            ? _categoryList.Where(
                                y => string.Equals(y.Identifier, x.Category))
                                .FirstOrDefault()
                            : new Lookup(),
                        Categories = x.IsVettingRequired ? new SpecialisedObservableCollection<Lookup>(_categoryList) : null
                    });
                });
            }

            return list;
        }

        /// <summary>
        /// Copies company types into the list item type; a null IsVettingRequired becomes false,
        /// and null or empty input gives an empty list.
        /// </summary>
        private List<CompanyServiceType> ConvertAvaibableServiceList(List<CompanyType> types)
        {
            var serviceTypes = new List<CompanyServiceType>();

            if (types != null && types.Any())
            {
                types.ForEach(x =>
                {
                    serviceTypes.Add(new CompanyServiceType
                    {
                        CmtId = x.CmtId,
                        CmtDesc = x.CmtDesc,
                        CmtUpdatedBy = x.CmtUpdatedBy,
                        CmtUpdatedOn = x.CmtUpdatedOn,
                        CmtDeleted = x.CmtDeleted,
                        IsVettingRequired = x.IsVettingRequired != null ? (bool)x.IsVettingRequired : false,
                    });
                });
            }

            return serviceTypes;
        }

        /// <summary>
        /// Right transfer, add mapping service to mapped service list and remove from available service list
        /// </summary>
        /// <param name="parameter"></param>
        private void AddMappingService(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                // OfType drops selected items that are not available types, and ToList copies the
                // selection before the loop removes items from AvailableServiceList.
                var companyServiceTypes = parameter.OfType<CompanyServiceType>().ToList();

                foreach(var c in companyServiceTypes)
                {
                    // The third argument here is the type's vetting flag, whereas rows loaded from
                    // stored services receive MappedServiceList.IsMakeDirty in that position.
                    var l = new ServiceDetailsWrapper(NavigationContext, RaiseCommandChanges, c.IsVettingRequired != null ? (bool)c.IsVettingRequired : false)
                    {
                        CmtId = c.CmtId,
                        Description = c.CmtDesc,
                        CmpId = _companyId,
                        IsVettingRequired = c.IsVettingRequired != null ? (bool)c.IsVettingRequired : false,
                        IsFieldsSelectionAvailable = c.IsVettingRequired != null ? (bool)c.IsVettingRequired : false,
                        ShortCode = c.CmtId,
                        Categories = _categoryList != null && _categoryList.Any() ? new SpecialisedObservableCollection<Lookup>(_categoryList) : null
                    };

                    // New rows are appended at the end of the mapped list; only the available list
                    // is re-sorted below.
                    MappedServiceList.Add(l);
                    AvailableServiceList.Remove(c);
                }

                // The sorted snapshot is taken before the list is cleared, since AddRange refills
                // it from this copy.
                var allServices = AvailableServiceList.OrderBy(x => x.CmtDesc).ToList();

                if (AvailableServiceList != null)
                {
                    // CleanupItems runs on the current items before Clear drops them, and the same
                    // sorted items are then added back.
                    AvailableServiceList.CleanupItems();
                    AvailableServiceList.Clear();
                    AvailableServiceList.AddRange(allServices);
                }
            }
        }

        /// <summary>
        /// Left transfer, remove mapping service to mapped service list and add back to available service list
        /// </summary>
        /// <param name="parameter"></param>
        private void RemoveMappingService(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                // Only mapped rows are taken from the selection, and the copy lets the loop change
                // MappedServiceList safely.
                var removingParameters = parameter.OfType<ServiceDetailsWrapper>().ToList();

                foreach (var item in removingParameters)
                {
                    MappedServiceList.Remove(item);
                    // First throws if no loaded type has this CmtId; the item put back is the
                    // instance held in AllCompanyTypes.
                    var service = AllCompanyTypes.First(x => x.CmtId == item.CmtId);
                    AvailableServiceList.Add(service);
                }

                // Here the mapped list is re-sorted by CmtId, while loading sorted it by
                // description.
                var mappedServices = MappedServiceList.OrderBy(x => x.CmtId).ToList();
                var avaiableServices = AvailableServiceList.OrderBy(x => x.CmtDesc).ToList();

                if (MappedServiceList != null)
                {
                    MappedServiceList.CleanupItems();
                    MappedServiceList.Clear();
                    MappedServiceList.AddRange(mappedServices);
                }

                if (AvailableServiceList != null)
                {
                    AvailableServiceList.CleanupItems();
                    AvailableServiceList.Clear();
                    AvailableServiceList.AddRange(avaiableServices);
                }
            }
        }

        /// <summary>
        /// Passed as a callback to the mapped collection and to each row so that edits refresh the
        /// save command; it does nothing while SaveCommand has not yet been requested, because the
        /// command is created lazily.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Lets each collection release its items before the references are dropped, clears the
        /// remaining state, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (AvailableServiceList != null)
            {
                this.AvailableServiceList.Cleanup();
                this.AvailableServiceList = null;
            }

            if (MappedServiceList != null)
            {
                MappedServiceList.Cleanup();
                MappedServiceList = null;
            }
            AllCompanyTypes = null;
            this.SelectedAvailableService = null;
            this.SelectedMappedService = null;
            this._addMappingServiceCommand = null;
            this._removeMappingServiceCommand = null;
            this._saveCommand = null;
            _companyId = null;
            _categoryList = null;
            _mappedServices = null;
            base.Cleanup();
        }
    }
}
