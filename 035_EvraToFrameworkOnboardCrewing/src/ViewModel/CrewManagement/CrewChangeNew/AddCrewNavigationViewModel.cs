/*
 * Runs the add-crew screen. On refresh with an onboard-crewing start parameter it records the
 * vessel, builds the gender list and the rank and port lookups, then loads departments,
 * nationalities, countries and supplier or document-type attributes in parallel under one
 * cancellation token before it creates the crew entity. Each property change on the crew entity
 * re-evaluates the Add command, which is enabled only while the navigation context is dirty. Add
 * validates the entity, sets its vessel id and posts it to the onboard crew service. On success it
 * alerts, broadcasts refresh messages and closes. The rank and port callbacks copy selections into
 * the entity, and Cleanup releases the entity and both lookups.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.CrewOnBoard;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew
{
    public class AddCrewNavigationViewModel : BaseNavigationViewModel
    {
        #region Variables

        List<string> berthIdList;
        /// <summary>
        /// Set on each refresh and copied onto CrewEntity just before saving, so the crew added
        /// here is tied to the vessel the screen was opened for.
        /// </summary>
        private string _vesselId = null;
        private string _vesselName = null;
        #endregion
        #region Properties

        List<Lookup> _countryList;
        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        Lookup _selectedDoc;
        public Lookup SelectedDoc
        {
            get { return _selectedDoc; }
            set { Set(() => SelectedDoc, ref _selectedDoc, value); }
        }

        List<Lookup> _departmentList;
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        List<Lookup> _supplierList;
        public List<Lookup> SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        List<Lookup> _documentTypeList;
        public List<Lookup> DocumentTypeList
        {
            get { return _documentTypeList; }
            set { Set(() => DocumentTypeList, ref _documentTypeList, value); }
        }

        List<MarineLookup> _nationalityList;
        public List<MarineLookup> NationalityList
        {
            get { return _nationalityList; }
            set { Set(() => NationalityList, ref _nationalityList, value); }
        }

        List<string> _genderList;
        public List<string> GenderList
        {
            get { return _genderList; }
            set { Set(() => GenderList, ref _genderList, value); }
        }
        RankLookupControlViewModel _rankLookup;
        public RankLookupControlViewModel RankLookup
        {
            get { return _rankLookup; }
            set { Set(() => RankLookup, ref _rankLookup, value); }
        }
        OBCrewListDetailViewModel _crewEntity;
        public OBCrewListDetailViewModel CrewEntity
        {
            get { return _crewEntity; }
            set { Set(() => CrewEntity, ref _crewEntity, value); }
        }
        PortLookupControlViewModel _portLookup;
        public PortLookupControlViewModel PortLookup
        {
            get { return _portLookup; }
            set { Set(() => PortLookup, ref _portLookup, value); }
        }
        /// <summary>
        /// Holds the global settings' CrewSupplyType, or null when the settings object is missing
        /// or that value is blank or whitespace.
        /// </summary>
        string _solmeLixName;
        public string SolmeLixName
        {
            get { return _solmeLixName; }
            set { Set(() => SolmeLixName, ref _solmeLixName, value); }
        }
        #endregion

        #region Commands

        RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            // Created lazily once. CanAddExec is queried again whenever RaiseCommandChanges runs,
            // which happens on every CrewEntity property change.
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddExec, CanAddExec)); }
        }
        #endregion

        #region Command methods

        #endregion
        #region Constructors and destructor

        public AddCrewNavigationViewModel()
            : base("Add Crew", "Add Crew")
        {
        }
        #endregion

        #region Methods

        #region Interface implementation
        /// <summary>
        /// Handle refresh: this event is automatically handled when the view is loaded
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // Any other parameter type makes the whole refresh a no-op, so the lists, lookups and
            // entity stay unset.
            OnboardCrewingStartParameter startParam = parameter as OnboardCrewingStartParameter;
            if (startParam != null)
            {
                GetSolmeLixName();
                _vesselId = startParam.VesselId;
                _vesselName = startParam.VesselName;
                berthIdList = startParam.SharedObject as List<string>;
                // Fresh empty lists must exist before GetAttributesAsync runs, because that method
                // adds to them in place rather than assigning them.
                DocumentTypeList = new List<Lookup>();
                SupplierList = new List<Lookup>();
                InitGenderList();
                // The lookups are built before the crew entity exists, so their callbacks check
                // CrewEntity for null and ignore selections made before it is created.
                InitLookups();
                // The token created here is shared by all four loads below, and AddCrewAsync later
                // releases and replaces it.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // The four loads run concurrently and each one swallows cancellation.
                // InitCrewEntity runs only after all of them have completed.
                await Task.WhenAll(
                GetDepartmentList(token),
                GetNationalityList(token),
                GetCountryList(token),
                GetAttributesAsync(token));

                // Creates the entity only when none exists, so a later refresh keeps the entity
                // already being edited.
                InitCrewEntity();
            }
        }
        private void GetSolmeLixName()
        {
            SolmeLixName = VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.CrewSupplyType)
                                ? VMService.ModuleService.GlobalSettings.CrewSupplyType : null;
        }
        /// <summary>
        /// Force the review on the commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
        }
        private async Task GetAttributesAsync(CancellationToken token)
        {
            List<OnboardAttributeDetail> result = new List<OnboardAttributeDetail>();

            // Paired with RemoveIsBusy in the finally block, so the busy state is released even
            // when the call throws.
            AddIsBusy();

            try
            {
                // One request fetches both attribute codes, and the rows are separated below by
                // their LookupCode.
                result = await VMService.DataService.VesselOnboardCrewService.GetOnboardAttributeDetail(new List<OnboardAttributeLookupCode> { OnboardAttributeLookupCode.CrewSupplier, OnboardAttributeLookupCode.CrewDocumentType }, token);
            }
            catch (OperationCanceledException)
            {
                //if we receive a cancellation, then return empty collection
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Example: rows coded supplier, document type and supplier yield two supplier
                // lookups and one document-type lookup. Rows matching neither code are dropped.
                result.ForEach(type =>
                {

                    if (type.LookupCode == OnboardAttributeLookupCode.CrewSupplier.GetKeyValue())
                    {
                        // Items are added to the existing List here; both lists are assigned
                        // again below so that a property change is raised.
                        SupplierList.Add(new Lookup { Identifier = type.OblId, Description = type.OblName });
                    }
                    else if (type.LookupCode == OnboardAttributeLookupCode.CrewDocumentType.GetKeyValue())
                    {
                        DocumentTypeList.Add(new Lookup { Identifier = type.OblId, Description = type.OblName });
                    }
                });
                SupplierList = new List<Lookup>(SupplierList);
                DocumentTypeList = new List<Lookup>(DocumentTypeList);
            }
        }
        #region can exec
        private bool CanAddExec()
        {
            // False while NavigationContext is null or not dirty, so the Add button stays disabled
            // until the context reports IsDirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion

        #region exec
        private void AddExec()
        {
            // A missing or invalid entity stops here without any save and without a message from
            // this method.
            if (CrewEntity != null && CrewEntity.Validate())
            {
                CrewEntity.VesselId = _vesselId;
                // The save is started without awaiting it. AddExec returns at once, and the
                // outcome is handled inside AddCrewAsync.
                var task = AddCrewAsync();
            }
        }
        private async Task AddCrewAsync()
        {
            // Replaces the token the refresh loads used, so this save runs under its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            UpdateResponse<OBCrewListDetail> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.AddOnboardCrewDetail(CrewEntity.Entity, true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves the response null, so it falls through to the failure alert,
            // as a response with OperationSuccess false does.
            if (response != null && response.OperationSuccess)
            {
                // The message depends on the access flag, which InitCrewEntity sets to true by
                // default.
                if (CrewEntity.IsAccessToShipsure)
                {
                    VMService.DialogService.Alert("Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered PCN {0} or Email Id {1}.");
                }
                else
                {
                    VMService.DialogService.Alert("Crew sign on successfully.");
                }
                // Both messages are sent with a bool payload on string tokens, so only receivers
                // registered for those tokens and that type get them.
                Messenger.Default.Send(true, "RefreshAccountDetails");
                Messenger.Default.Send(true, "RefreshLandingPage");
                // The screen closes only on success, so a failed save keeps everything the user
                // entered.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Exclam, "Failed to add crew.");
            }
        }
        #endregion
        private void InitCrewEntity()
        {
            if (CrewEntity == null)
            {
                CrewEntity = new OBCrewListDetailViewModel(NavigationContext, false);
                // New crew default to these switches on, and the validations created below are
                // built after the switches are set.
                CrewEntity.IsAccessToShipsure = true;
                CrewEntity.IsIncludeInIMOCrewList = true;
                CrewEntity.IsDocDetailMandatory = true;
                CrewEntity.IsActiveInWorkAndRest = true;
                CrewEntity.IsDueDateToValidate = true;
                CrewEntity.IsDocDetailsToValidate = true;
                CrewEntity.CreateAddCrewValidations();
                // The handler is attached once, because the entity is created only when none
                // exists. Every change re-queries whether Add is enabled.
                CrewEntity.PropertyChanged += CrewEntity_PropertyChanged;
                CrewEntity.SetStartMarkDirty();
            }
        }

        private void CrewEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private void InitLookups()
        {
            // Both lookups get callbacks that push the user's selection into CrewEntity.
            RankLookup = new RankLookupControlViewModel(NavigationContext, SelectedRankChanged);
            PortLookup = new PortLookupControlViewModel(NavigationContext, null, null, PortLookupChanged);
        }
        private void PortLookupChanged(PortLookupWrapper selectedStartPort)
        {
            if(CrewEntity != null)
            {
                // Clearing the port, or a wrapper without an entity, sets PortId to an empty
                // string rather than null.
                CrewEntity.PortId = selectedStartPort != null && selectedStartPort.Entity != null ? selectedStartPort.Entity.PortIdentifier : "";
            }
        }
        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            // Selecting a rank copies its rank id, department id and department name. A cleared
            // selection resets all three to empty strings, and nothing changes while CrewEntity is
            // null.
            if (selectedRank != null && selectedRank.Entity != null && CrewEntity != null)
            {
                CrewEntity.RankId = selectedRank.Entity.RankId;
                CrewEntity.DepId = selectedRank.Entity.DepartmentId;
                CrewEntity.DepartmentName = selectedRank.Entity.RankDepartment;
            }
            else if (CrewEntity != null)
            {
                CrewEntity.RankId = "";
                CrewEntity.DepId = "";
                CrewEntity.DepartmentName = "";
            }
        }
        private async Task GetNationalityList(CancellationToken token)
        {
            // NationalityList is replaced only by a non-empty result, so an empty or cancelled
            // load leaves it as it was, which is null on the first load.
            List<MarineLookup> result = new List<MarineLookup>();

            AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewOnboardAPI.GetNationalities(token);
            }
            catch (OperationCanceledException)
            {
                //if we receive a cancellation, then return empty collection
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                NationalityList = result;
            }
        }
        private async Task GetCountryList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Assigned directly rather than through a non-empty check, so an empty result
                // replaces the list, while a cancellation leaves the previous value.
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetDepartmentList(CancellationToken token)
        {
            List<Lookup> result = new List<Lookup>();

            AddIsBusy();

            try
            {
                // The filter asks only for departments flagged as used in marine. An empty or
                // cancelled result leaves DepartmentList unchanged.
                result = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter() { IsUsedInMarine = true }, false, token);
            }
            catch (OperationCanceledException)
            {
                //if we receive a cancellation, then return empty collection
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                DepartmentList = result;
            }
        }
        private void InitGenderList()
        {
            GenderList = new List<string>();
            GenderList.Add("Male");
            GenderList.Add("Female");
        }
        #endregion

        #region dispose
        /// <summary>
        /// Each owned child view model is cleaned up and set to null before the base cleanup, and
        /// the null checks skip children already released.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewEntity != null)
            {
                CrewEntity.Cleanup();
                CrewEntity = null;
            }

            if (PortLookup != null)
            {
                PortLookup.Cleanup();
                PortLookup = null;
            }
            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }
            base.Cleanup();
        }
        #endregion
        #endregion
    }
   
}
