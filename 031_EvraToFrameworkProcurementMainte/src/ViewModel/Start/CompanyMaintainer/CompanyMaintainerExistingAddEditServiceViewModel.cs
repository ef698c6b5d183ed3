/*
 * Lets a user choose which company service types are mapped to one company: one list holds the
 * types still available and the other holds the services already mapped. Outside design mode the
 * constructor starts GenerateServiceData, which loads every company type and the company's current
 * services, then leaves in the available list only the types that are not mapped yet. The add and
 * remove commands move the selected items between the two lists and re-sort both by description.
 * Save sends the whole mapped list with the company id, then shows a message and closes the screen
 * only if the call succeeded.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Linq.Expressions;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.CompanyServiceTypes;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using CompanyType = EvraTo.Contracts.DtoClasses.CompanyType;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerExistingAddEditServiceViewModel : BaseNavigationViewModel
    {
        private Action<object> _closeAction;
        private string _companyId;

        /// <summary>
        /// Holds the company types that can still be mapped; the add and remove methods keep it
        /// sorted by CmtDesc.
        /// </summary>
        private SpecialisedObservableCollection<CompanyType> _availableServiceList;
        private CompanyType _selectedAvailableService;
        /// <summary>
        /// Holds the services mapped to the company; this list is what Save sends, sorted by
        /// Comptype.CmtDesc.
        /// </summary>
        private SpecialisedObservableCollection<CompanyService> _mappedServiceList;
        private CompanyService _selectedMappedService;

        /// <summary>
        /// All data from api
        /// </summary>
        private List<CompanyType> AllCompanyTypes { get; set; }

        public SpecialisedObservableCollection<CompanyType> AvailableServiceList
        {
            get { return _availableServiceList; }
            set
            {
                Set(() => AvailableServiceList, ref _availableServiceList, value);
            }
        }

        public CompanyType SelectedAvailableService
        {
            get { return _selectedAvailableService; }
            set
            {
                Set(() => SelectedAvailableService, ref _selectedAvailableService, value);
            }
        }

        public SpecialisedObservableCollection<CompanyService> MappedServiceList
        {
            get { return _mappedServiceList; }
            set
            {
                Set(() => MappedServiceList, ref _mappedServiceList, value);
            }
        }

        public CompanyService SelectedMappedService
        {
            get { return _selectedMappedService; }
            set
            {
                Set(() => SelectedMappedService, ref _selectedMappedService, value);
            }
        }

        /// <summary>
        /// In design mode two sample types fill the available list and the mapped list starts
        /// empty, so no service call is made.
        /// </summary>
        public CompanyMaintainerExistingAddEditServiceViewModel() : base("Services", "Services", null)
        {
            if (IsInDesignMode)
            {
                var temp = new List<CompanyType>() {
                    new CompanyType() { CmtDesc = "description1" },
                    new CompanyType() { CmtDesc = "description2" }
                };

                this.AllCompanyTypes = new List<CompanyType>(temp);
                this.AvailableServiceList = new SpecialisedObservableCollection<CompanyType>(temp);

                this.MappedServiceList = new SpecialisedObservableCollection<CompanyService>();
            }
            else
            {
                // GenerateServiceData is async void and runs without being awaited, so the
                // constructor returns before the lists are filled.
                GenerateServiceData();
            }

            // When the screen closes, the close action from the parameters (if one was given)
            // receives this view model.
            this.Closed += ViewModel_Closed;
        }

        /// <summary>
        /// The chained this() call runs first, so loading starts before _companyId and _closeAction
        /// are assigned; GenerateServiceData reads _companyId only after awaiting the company
        /// types.
        /// </summary>
        public CompanyMaintainerExistingAddEditServiceViewModel(CompanyMaintainerServicesParameters companyMaintainerServicesParameters) : this()
        {
            _closeAction = companyMaintainerServicesParameters.CloseAction;
            _companyId = companyMaintainerServicesParameters.CompanyId;
        }

        /// <summary>
        /// Both mapping commands take the selected items as a sequence of objects, and each handler
        /// keeps only the element type it expects.
        /// </summary>
        private RelayCommand<IEnumerable<object>> _addMappingServiceCommand;
        public RelayCommand<IEnumerable<object>> AddMappingServiceCommand
        {
            get
            {
                return _addMappingServiceCommand ?? (_addMappingServiceCommand = new RelayCommand<IEnumerable<object>>(AddMappingService));
            }
        }

        private RelayCommand<IEnumerable<object>> _removeMappingServiceCommand;
        public RelayCommand<IEnumerable<object>> RemoveMappingServiceCommand
        {
            get
            {
                return _removeMappingServiceCommand ?? (_removeMappingServiceCommand = new RelayCommand<IEnumerable<object>>(RemoveMappingService));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        void ViewModel_Closed(object sender, EventArgs eventArgs)
        {
            if (_closeAction != null) _closeAction(this);
        }

        /// <summary>
        /// Save and GenerateServiceData both replace the same current cancellation token before
        /// they start their service calls.
        /// </summary>
        private async void Save()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            AddIsBusy();

            var saveCompleted = true;
            try
            {
                // The request holds the company id and the ItemsUnFiltered contents of the mapped
                // list, copied with ToList.
                await VMService.DataService.ShipsureMaintainerService.SaveCompanyServices(new SaveCompanyServicesRequest()
                {
                    CompanyId = _companyId,
                    CompanyServices = MappedServiceList.ItemsUnFiltered.ToList()
                }, token);
            }
            catch (OperationCanceledException)
            {
                // A cancelled save skips the success message and keeps the screen open.
                saveCompleted = false;
            }
            catch (Exception)
            {
                // A failed save also skips the success message and keeps the screen open.
                saveCompleted = false;
            }
            finally
            {
                // The busy count is cleared whatever the outcome of the save.
                RemoveIsBusy();
            }

            // If the save was cancelled or threw, no message is shown and the screen stays open.
            if (saveCompleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} saved successfully", "Company Services"));
                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// If either call is cancelled, its local list stays null and the two displayed lists are
        /// not rebuilt; other exceptions are not caught here.
        /// </summary>
        private async void GenerateServiceData()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            List<CompanyType> companyTypes = null;
            try
            {
                companyTypes = await VMService.DataService.ShipsureMaintainerService.GetCompanyTypes(token);
                companyTypes = companyTypes.OrderBy(o => o.CmtDesc).ToList();

                // AllCompanyTypes is filled as a separate list, so the RemoveAll below does not
                // shrink it, because RemoveMappingService looks types up in it by CmtId.
                this.AllCompanyTypes = new List<CompanyType>();
                this.AllCompanyTypes.AddRange(companyTypes);
            }
            catch (OperationCanceledException)
            {
            }

            List<CompanyService> companyServices = null;
            try
            {
                var response = await VMService.DataService.ShipsureMaintainerService.GetCompanyServices(_companyId, token);

                companyServices = response;
                companyServices = companyServices.OrderBy(o => o.Comptype.CmtDesc).ToList();
            }
            catch (OperationCanceledException)
            {
            }

            if (companyServices != null && companyTypes != null)
            {
                // Drops every type whose CmtId already has a service; for types 1, 2 and 3 and a
                // service for 2, the available list gets types 1 and 3 and the mapped list gets
                // the service for 2.
                companyTypes.RemoveAll(x => companyServices.Select(s => s.CmtId).Contains(x.CmtId));

                this.AvailableServiceList = new SpecialisedObservableCollection<CompanyType>();
                this.AvailableServiceList.AddRange(companyTypes);

                this.MappedServiceList = new SpecialisedObservableCollection<CompanyService>();
                this.MappedServiceList.AddRange(companyServices);
            }

        }

        /// <summary>
        /// Each selected CompanyType becomes a new CompanyService that carries its CmtId, its
        /// description and the current company id, and the type leaves the available list.
        /// </summary>
        void AddMappingService(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                // The selection is copied into a list before the loop, so the loop does not
                // enumerate the parameter while the lists change.
                var companyTypes = parameter.OfType<CompanyType>().ToList();
                foreach (var item in companyTypes)
                {
                    var newObject = new CompanyService()
                    {
                        CmtId = item.CmtId,
                        Comptype = new Comptype()
                        {
                            CmtDesc = item.CmtDesc
                        },
                        CmpId = _companyId
                    };

                    MappedServiceList.Add(newObject);
                    AvailableServiceList.Remove(item);
                }

                // Sorted copies are taken first, and then the same collection instances are
                // cleared and refilled, so the existing collection objects stay in place and are
                // not replaced.
                var newMapped = MappedServiceList.OrderBy(x => x.Comptype.CmtDesc).ToList();
                var newAvailable = AvailableServiceList.OrderBy(x => x.CmtDesc).ToList();

                if (this.MappedServiceList != null)
                {
                    this.MappedServiceList.CleanupItems();
                    this.MappedServiceList.Clear();
                    this.MappedServiceList.AddRange(newMapped);
                }

                if (this.AvailableServiceList != null)
                {
                    this.AvailableServiceList.CleanupItems();
                    this.AvailableServiceList.Clear();
                    this.AvailableServiceList.AddRange(newAvailable);
                }
            }
        }

        /// <summary>
        /// Each selected CompanyService leaves the mapped list, and the CompanyType object with the
        /// same CmtId from AllCompanyTypes goes back to the available list.
        /// </summary>
        void RemoveMappingService(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                var companyTypes = parameter.OfType<CompanyService>().ToList();

                foreach (var item in companyTypes)
                {
                    MappedServiceList.Remove(item);
                    // First throws InvalidOperationException when no loaded type has the service's
                    // CmtId.
                    var company = AllCompanyTypes.First(x => x.CmtId == item.CmtId);
                    AvailableServiceList.Add(company);
                }

                var newMapped = MappedServiceList.OrderBy(x => x.Comptype.CmtDesc).ToList();
                var newAvailable = AvailableServiceList.OrderBy(x => x.CmtDesc).ToList();

                if (this.MappedServiceList != null)
                {
                    this.MappedServiceList.CleanupItems();
                    this.MappedServiceList.Clear();
                    this.MappedServiceList.AddRange(newMapped);
                }

                if (this.AvailableServiceList != null)
                {
                    this.AvailableServiceList.CleanupItems();
                    this.AvailableServiceList.Clear();
                    this.AvailableServiceList.AddRange(newAvailable);
                }
            }
        }

        /// <summary>
        /// Releases both collections, the cached type list, the selections and the company id; the
        /// command fields are set to null, so a later read of a command property would build a new
        /// command.
        /// </summary>
        public override void Cleanup()
        {
            if (this.AvailableServiceList != null)
            {
                this.AvailableServiceList.Cleanup();
                this.AvailableServiceList = null;
            }
            if (this.MappedServiceList != null)
            {
                this.MappedServiceList.Cleanup();
                this.MappedServiceList = null;
            }

            this.AllCompanyTypes = null;

            this.SelectedAvailableService = null;
            this.SelectedMappedService = null;

            _addMappingServiceCommand = null;
            _removeMappingServiceCommand = null;
            _saveCommand = null;

            _companyId = null;

            base.Cleanup();
        }
    }
}
