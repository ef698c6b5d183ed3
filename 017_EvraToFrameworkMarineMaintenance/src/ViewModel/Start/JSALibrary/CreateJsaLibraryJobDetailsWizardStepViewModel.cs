/*
 * Drives the "Job Details" step (index 1) of the JSA library job wizard and keeps a shared
 * JsaLibraryJobDetailViewModel in step with what the user picks. The constructor starts an
 * unawaited load that fetches safety precautions and communication protocols, the vessel type tree
 * and system areas in parallel, then marks the stored selections of an existing job on the loaded
 * lists and hooks change tracking onto the shared data. Selection callbacks keep parent/child
 * vessel type state, the select-all flag and the precaution and permit counters current while the
 * user edits. GoNext validates and then, through SetSharedData, writes precautions, free-text
 * precaution, protocol, vessel type mappings and system area names back into SharedData.Entity,
 * using soft deletes for removed entries. SaveMaintainerEPermits is a separate public call that
 * sends only added or removed e-permit links for a job id.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight;
    using Microsoft.Practices.ObjectBuilder2;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.CertificateManager;
    using EvraTo.Framework.Common.Model.Marine.JSA;
    using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
    using static EvraTo.Framework.Common.Model.Marine.Enumerations;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.EPermitMaintainer;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
    using VesselTypesViewModel = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.VesselTypeViewModel;
    using VesselType = EvraTo.DataServices.Shared.Enumerations.Vessel.VesselType;
    using EvraTo.Contracts.Custom.JSALibrary;
    using EvraTo.DataServices.Shared.Enumerations;


    /// <summary>
    /// Wizard step whose SharedData is the job detail model passed through the wizard; each getter
    /// here returns plain state, and the setters notify bindings through Set.
    /// </summary>
    public class CreateJsaLibraryJobDetailsWizardStepViewModel : WizardStepViewModel<JsaLibraryJobDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// One wrapper per safety precaution lookup; IsPrecautionSelected on each wrapper is what
        /// SetSharedData turns into attribute records.
        /// </summary>
        private SpecialisedObservableCollection<LookupEntityWrapper> _precautionList;
        private string _otherSafetyPrecaution;
        private List<JsaAttributeLookupDetailResponseViewModel> _communicationProtocols;
        private JsaAttributeLookupDetailResponseViewModel _selectedCommunicationProtocol;
        private bool _isExpanded = false;
        /// <summary>
        /// Running count of checked precautions, raised and lowered by OnPrecautionSelectionChanged
        /// rather than recounted from the list.
        /// </summary>
        private int _precautionCount;
        private SpecialisedObservableCollection<VesselTypesViewModel> _vesselTypes;
        /// <summary>
        /// Written directly by SelectionChangeAction to reflect the tree state without running the
        /// IsSelectAll setter's cascade.
        /// </summary>
        private bool _isSelectAll;
        private LinkedMaintainerEPermitsCollectionViewModel _ePermitsList;
        private int _permitCount;
        /// <summary>
        /// Holds the system area lookups whose LongDescription equals the PassengerVessels key;
        /// SetSharedData resolves SharedData.SystemAreaId against it.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _systemAreaListWithoutPax;
        /// <summary>
        /// Holds the lookups whose LongDescription equals the LeisureVessels key; SetSharedData
        /// resolves SharedData.PassengerSystemAreaId against it.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _leisureVesselsSystemAreaList;
        #endregion

        #region Public Members
        public SpecialisedObservableCollection<LookupEntityWrapper> PrecautionList
        {
            get { return _precautionList; }
            set { Set(() => PrecautionList, ref _precautionList, value); }
        }

        public string OtherSafetyPrecaution
        {
            get { return _otherSafetyPrecaution; }
            set { Set(() => OtherSafetyPrecaution, ref _otherSafetyPrecaution, value); }
        }

        /// <summary>
        /// Protocols filled by GetAttributeList; the selector picks one of these into
        /// SelectedCommunicationProtocol.
        /// </summary>
        public List<JsaAttributeLookupDetailResponseViewModel> CommunicationProtocols
        {
            get { return _communicationProtocols; }
            set { Set(() => CommunicationProtocols, ref _communicationProtocols, value); }
        }

        /// <summary>
        /// Mirrors the chosen protocol's JslId into SharedData.CommunicationProtocolId, so
        /// SetSharedData and validation see the choice without reading this property.
        /// </summary>
        public JsaAttributeLookupDetailResponseViewModel SelectedCommunicationProtocol
        {
            get { return _selectedCommunicationProtocol; }
            set
            {
                // The shared id is only touched when Set reports a change, so re-assigning the
                // same item does nothing.
                if (Set(() => SelectedCommunicationProtocol, ref _selectedCommunicationProtocol, value))
                {
                    // Clearing the selection writes null to the shared id, which later makes
                    // SetSharedData skip the protocol block.
                    if (SharedData != null)
                    {
                        if (SelectedCommunicationProtocol != null)
                        {
                            SharedData.CommunicationProtocolId = SelectedCommunicationProtocol.JslId;
                        }
                        else
                        {
                            SharedData.CommunicationProtocolId = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts at 0 in the constructor; for example checking two precautions and unchecking one
        /// leaves it at 1.
        /// </summary>
        public int PrecautionCount
        {
            get { return _precautionCount; }
            set { Set(() => PrecautionCount, ref _precautionCount, value); }
        }
        public SpecialisedObservableCollection<VesselTypesViewModel> VesselTypes
        {
            get
            {
                return _vesselTypes;
            }
            set
            {
                Set(() => VesselTypes, ref _vesselTypes, value);
            }
        }
        /// <summary>
        /// Bound to the select-all box: a real change cascades selection to every parent and child
        /// and then re-evaluates commands such as Next.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Only a user-driven change reaches here; SelectionChangeAction updates the
                // backing field directly so this cascade does not fire on every child click.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                    RaiseCommandChanges();
                }
            }
        }
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }
        public LinkedMaintainerEPermitsCollectionViewModel EPermitsList
        {
            get { return _ePermitsList; }
            set { Set(() => EPermitsList, ref _ePermitsList, value); }
        }
        public int PermitCount
        {
            get { return _permitCount; }
            set { Set(() => PermitCount, ref _permitCount, value); }
        }

        public SpecialisedObservableCollection<Lookup> SystemAreaListWithoutPax
        {
            get
            {
                return _systemAreaListWithoutPax;
            }
            set
            {
                Set(() => SystemAreaListWithoutPax, ref _systemAreaListWithoutPax, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> LeisureVesselsSystemAreaList
        {
            get
            {
                return _leisureVesselsSystemAreaList;
            }
            set
            {
                Set(() => LeisureVesselsSystemAreaList, ref _leisureVesselsSystemAreaList, value);
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Registers the step as "Job Details" at index 1; with a null sharedData no lists are
        /// built and nothing is loaded.
        /// </summary>
        public CreateJsaLibraryJobDetailsWizardStepViewModel(INavigationContext navigationContext,
                                               Action raiseCommandChanges, JsaLibraryJobDetailViewModel sharedData)
                                               : base(navigationContext, "Job Details", raiseCommandChanges, sharedData, index: 1)
        {
            if (sharedData != null)
            {
                // SetLinkedPermitsCount is the OnChanged callback, so PermitCount follows each
                // change to the linked permit list.
                EPermitsList = new LinkedMaintainerEPermitsCollectionViewModel(NavigationContext) { OnChanged = SetLinkedPermitsCount };
                if (EPermitsList != null)
                {
                    // The permit list is requested for this job id with the single JSA library and
                    // e-register association type.
                    List<string> associationTypes = new List<string>();
                    associationTypes.Add(EnumsHelper.GetKeyValue(MarineMaintainerAssociationType.JSALibraryAndeRegister));
                    EPermitsList.SetRequestDetails(sharedData.JobId, associationTypes);
                }
                PrecautionCount = 0;
                PermitCount = 0;

                // The load is started but not awaited, so the constructor returns while the lists
                // are still empty and the bound view fills in as each load finishes.
                Task loadTask = GetJobDetails();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Next is enabled when job name, reason and detail are non-blank and at least one child
        /// vessel type is selected; a ticked parent whose children are all unticked does not count.
        /// </summary>
        public override bool CanGoNext()
        {
            return SharedData != null
                   && !string.IsNullOrWhiteSpace(SharedData.JobName) && !string.IsNullOrWhiteSpace(SharedData.JobReason)
                   && !string.IsNullOrWhiteSpace(SharedData.JobDetail)
                   && VesselTypes != null
                    && VesselTypes.Any(x => x.ChildVesselTypes != null && x.ChildVesselTypes.Any(y => y.IsSelected == true));
        }

        /// <summary>
        /// A failed Validate leaves SharedData untouched and the wizard on this step.
        /// </summary>
        public override void GoNext()
        {
            if (Validate())
            {
                // Entity must be filled before base.GoNext, since later steps read
                // SharedData.Entity.
                SetSharedData();
                base.GoNext();
            }
        }

        /// <summary>
        /// Combines the base step rules with the shared model's own validations set up in
        /// GetJobDetails via CreateValidations.
        /// </summary>
        public override bool Validate()
        {
            return base.Validate() && SharedData != null && SharedData.Validate();
        }

        /// <summary>
        /// Resets dirty tracking on both system area lists and on each precaution wrapper before
        /// the base clears the step itself.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (SystemAreaListWithoutPax != null)
            {
                SystemAreaListWithoutPax.ClearIsDirty();
            }

            if (LeisureVesselsSystemAreaList != null)
            {
                LeisureVesselsSystemAreaList.ClearIsDirty();
            }
            if (PrecautionList != null)
            {
                // ToList takes a copy so ForEach can run over the collection.
                PrecautionList.ToList().ForEach(x => x.ClearIsDirty());
            }

            base.ClearStepIsDirty();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Applies the select-all flag to every parent and its children through the vessel type
        /// view models' reset methods.
        /// </summary>
        private void SelectAllAction()
        {
            if (VesselTypes != null)
            {
                if (IsSelectAll)
                {
                    foreach (VesselTypesViewModel parent in this.VesselTypes)
                    {
                        parent.ResetVesselTypeAsynchronously(true);
                        if (parent != null && parent.ChildVesselTypes != null && parent.ChildVesselTypes.Any())
                        {
                            parent.ResetChildVesselTypesAsynchronously(true);
                        }
                    }

                    // Re-assigning true while already true makes Set report no change, so this
                    // does not re-enter SelectAllAction.
                    IsSelectAll = true;
                }
                else
                {
                    foreach (VesselTypesViewModel parent in this.VesselTypes)
                    {
                        parent.ResetVesselTypeAsynchronously(false);
                        if (parent != null && parent.ChildVesselTypes != null && parent.ChildVesselTypes.Any())
                        {
                            parent.ResetChildVesselTypesAsynchronously(false);
                        }
                    }
                }

                // Raised explicitly so the check box binding refreshes even when the value was set
                // without a change.
                this.RaisePropertyChanged(() => IsSelectAll);
                // A freshly built item is passed only to drive SelectionChangeAction's recount of
                // the select-all flag and its command refresh.
                this.SelectionChangeAction(new VesselTypesViewModel(this.NavigationContext, null));
            }
        }
        /// <summary>
        /// Loads safety precautions and communication protocols in one request, builds
        /// PrecautionList and CommunicationProtocols, and for an existing job restores its stored
        /// selections and free text.
        /// </summary>
        private async Task GetAttributeList(CancellationToken cancelToken)
        {
            AddIsBusy();
            // Both lookup codes go in one call; the response entries are split again by LookupCode
            // below.
            var lookupcodes = new List<string> { JsaAttributeLookupCode.SafetyPrecaution.GetKeyValue(), JsaAttributeLookupCode.CommunicationProtocol.GetKeyValue() };
            var result = new List<JsaAttributeLookupDetailResponse>();
            try
            {
                // A cancelled request leaves result as the empty list, so the block below is
                // skipped and the lists keep their previous values.
                result = await VMService.DataService.SSMarineAPI.GetJsaAttributeDetail(lookupcodes, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Safety precautions are matched against the enum's description, while protocols
                // below are matched against its key value.
                var SafetyPrecautions = new SpecialisedObservableCollection<JsaAttributeLookupDetailResponseViewModel>(
                                            result.Select(x => new JsaAttributeLookupDetailResponseViewModel(x, this.NavigationContext))
                                            .Where(x => x.LookupCode == JsaAttributeLookupCode.SafetyPrecaution.GetDescription()));
                // PrecautionList is rebuilt from scratch on each load, replacing any earlier
                // wrappers.
                PrecautionList = new SpecialisedObservableCollection<LookupEntityWrapper>();

                if (SafetyPrecautions != null && SafetyPrecautions.Any())
                {
                    // Wrappers are added in SortOrder order, each with
                    // OnPrecautionSelectionChanged as its selection callback.
                    foreach (var precaution in SafetyPrecautions.OrderBy(x => x.SortOrder.Value))
                    {
                        var precautionData = new Lookup();
                        precautionData.Identifier = precaution.JslId;
                        precautionData.Description = precaution.Name;
                        PrecautionList.Add(new LookupEntityWrapper(precautionData, this.NavigationContext, OnPrecautionSelectionChanged));
                    }
                }

                // CommunicationProtocols is only replaced when the response contains at least one
                // protocol entry.
                if (result.Any(x => x.LookupCode == JsaAttributeLookupCode.CommunicationProtocol.GetKeyValue()))
                {
                    CommunicationProtocols = new List<JsaAttributeLookupDetailResponseViewModel>();
                    this.CommunicationProtocols.AddRange(result.Where(x => x.LookupCode == JsaAttributeLookupCode.CommunicationProtocol.GetKeyValue())
                                            .Select(x => new JsaAttributeLookupDetailResponseViewModel(x, this.NavigationContext)));
                }

                // Restoring selections applies only to a saved job (non-blank JobId) that has
                // stored attributes.
                if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.JobId) && SharedData.Entity.AttributeList != null && SharedData.Entity.AttributeList.Any())
                {
                    // Only non-deleted safety precaution attributes are kept; a precaution wrapper
                    // is ticked when its Identifier matches one of their JslIds.
                    SharedData.SafetyPrecautionList = new SpecialisedObservableCollection<JSALibraryAttributeDetail>(SharedData.Entity.AttributeList.Where(x =>
                                           x.AttributeType == JsaAttributeLookupCode.SafetyPrecaution.GetDescription() && !x.IsDeleted));
                    foreach (var item in PrecautionList)
                    {
                        if (SharedData.SafetyPrecautionList.Any(x => x.JslId == item.Identifier))
                        {
                            item.IsPrecautionSelected = true;
                        }
                    }
                    // Starts from an empty record so SharedData.OtherSafetyPrecaution is non-null
                    // even when no free-text entry exists.
                    SharedData.OtherSafetyPrecaution = new JSALibraryAttributeDetail();
                    // The free-text precaution is the first live attribute with a null JslId; its
                    // Other text is copied into the bound OtherSafetyPrecaution.
                    if (SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).Any())
                    {
                        SharedData.OtherSafetyPrecaution = SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).FirstOrDefault();

                        OtherSafetyPrecaution = SharedData.OtherSafetyPrecaution.Other;
                    }

                    // Selecting the protocol goes through the setter, which writes the same JslId
                    // back into SharedData.CommunicationProtocolId.
                    if (!string.IsNullOrWhiteSpace(SharedData.CommunicationProtocolId) && this.CommunicationProtocols != null && this.CommunicationProtocols.Any())
                    {
                        SelectedCommunicationProtocol = this.CommunicationProtocols.FirstOrDefault(x => x.JslId == SharedData.CommunicationProtocolId);
                        // The protocol's text comes from the first communication protocol
                        // attribute in the stored list.
                        SharedData.CommunicationProtocol = SharedData.Entity.AttributeList.FirstOrDefault(x =>
                                          x.AttributeType == JsaAttributeLookupCode.CommunicationProtocol.GetDescription()).Other;
                    }
                    else
                    {
                        // With no stored protocol id or no loaded protocols, the selection is
                        // cleared, which also nulls the shared id through the setter.
                        this.SelectedCommunicationProtocol = null;
                    }
                }
            }
        }

        /// <summary>
        /// Adjusts PrecautionCount by one per toggle and marks the step dirty only when the wrapper
        /// reports itself dirty.
        /// </summary>
        private void OnPrecautionSelectionChanged(LookupEntityWrapper selectedItem)
        {
            if (selectedItem.IsPrecautionSelected)
            {
                PrecautionCount++;
            }
            else
            {
                PrecautionCount--;
            }

            // A toggle from restoring stored selections does not make the step dirty unless the
            // wrapper's IsDirty is set.
            if (selectedItem.IsDirty)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Runs the three loads concurrently on one token; cancellation from any of them ends the
        /// wait without an error.
        /// </summary>
        private async Task GetDetails(CancellationToken token)
        {
            try
            {
                // Task.WhenAll waits for all three loads, which fill separate properties.
                await Task.WhenAll(
                   this.GetAttributeList(token),
                   this.GetVesselTypeList(token),
                   this.GetSystemAreaDetails(token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Clears the busy state that GetJobDetails set before calling this method.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Full load sequence started by the constructor: fetch lists, restore an existing job's
        /// vessel types and permits, then attach change tracking to SharedData.
        /// </summary>
        private async Task GetJobDetails()
        {
            // Any earlier load is cancelled before a new token is created, so two loads do not
            // write into the same lists.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            await GetDetails(token);

            // Vessel type mapping and permit refresh only apply to a saved job; a new job keeps
            // the tree unselected.
            if (!string.IsNullOrWhiteSpace(SharedData.JobId))
            {
                SetMappedVesselTypes();
                if (EPermitsList != null)
                {
                    EPermitsList.Refresh();
                }
            }

            // Property changes on SharedData re-evaluate commands, and the dirty baseline is set
            // only after all loaded values are in place.
            if (SharedData != null)
            {
                SharedData.PropertyChanged += this.SharedData_PropertyChanged;
                SharedData.CreateValidations();
                SharedData.SetStartMarkDirty();
            }

            // Each vessel type view model is told loading is complete after selections were
            // restored.
            if (VesselTypes != null && VesselTypes.Any())
            {
                VesselTypes.ToList().ForEach(x => x.AfterDataLoad());
            }
            RemoveIsBusy();

        }

        /// <summary>
        /// Ticks the tree nodes that have a stored mapping, walking each top-level entry through
        /// SetChildVesselTypeData.
        /// </summary>
        private void SetMappedVesselTypes()
        {
            if (VesselTypes != null && VesselTypes.Any() && SharedData != null
                 && SharedData.Entity != null && SharedData.Entity.VesselTypeMapping != null && SharedData.Entity.VesselTypeMapping.Any())
            {
                this.VesselTypes.ToList().ForEach(v =>
                {
                    this.SetChildVesselTypeData(v);
                });
            }
        }
        /// <summary>
        /// Recursively sets each child's IsSelected from the stored mappings, overwriting any
        /// earlier selection at every level.
        /// </summary>
        private void SetChildVesselTypeData(VesselTypesViewModel parent)
        {
            if (parent != null && parent.ChildVesselTypes != null && parent.ChildVesselTypes.Any())
            {
                foreach (var child in parent.ChildVesselTypes)
                {
                    // A child is selected when a mapping matches both keys; for example VtyId 12
                    // under parent 3 needs a mapping with VtyId 12 and VgtId 3.
                    child.IsSelected = SharedData.Entity.VesselTypeMapping.Any(x => x.VtyId == child.VesselTypeId && x.VgtId == child.ParentId);
                    // Recurses so nested children under a child are mapped the same way.
                    SetChildVesselTypeData(child);
                }
            }
        }

        /// <summary>
        /// Any SharedData property change, such as JobName, re-runs CanGoNext through the command
        /// refresh.
        /// </summary>
        private void SharedData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the vessel general types and appends a view model for each to VesselTypes,
        /// wiring SelectionChangeAction as their selection callback.
        /// </summary>
        private async Task GetVesselTypeList(CancellationToken token)
        {
            List<VesselGeneralTypeDetails> vesselGeneralTypes = new List<VesselGeneralTypeDetails>();
            try
            {
                // On cancellation the list stays empty, so nothing is added but the change
                // notification below still fires.
                vesselGeneralTypes = await this.VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException)
            {
            }

            // Items are appended to an existing collection rather than replacing it.
            if (VesselTypes == null)
            {
                this.VesselTypes = new SpecialisedObservableCollection<VesselTypesViewModel>();
            }

            if (vesselGeneralTypes != null)
            {
                var vesselTypeList = vesselGeneralTypes.Select(x => new VesselTypesViewModel(
                                                               this.NavigationContext, this.SelectionChangeAction, x));
                foreach (VesselTypesViewModel vesselType in vesselTypeList)
                {
                    this.VesselTypes.Add(vesselType);
                }
            }

            // Raised explicitly because adding items does not replace the property reference.
            this.RaisePropertyChanged(() => this.VesselTypes);
        }

        /// <summary>
        /// Loads system areas for passenger and leisure vessel types in one request and splits them
        /// into the two lists by LongDescription.
        /// </summary>
        private async Task GetSystemAreaDetails(CancellationToken token)
        {
            AddIsBusy();
            // The request asks for the PassengerVessels and LeisureVessels keys; each returned
            // lookup carries one of these in LongDescription.
            var vesselTypes = new List<string> { VesselType.PassengerVessels.GetKeyValue(), VesselType.LeisureVessels.GetKeyValue() };
            var result = new List<Lookup>();
            try
            {
                result = await VMService.DataService.VesselJSAService.GetJSALibrarySystemAreaDetails(vesselTypes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On an empty or cancelled response both lists keep their previous values.
            if (result != null && result.Any())
            {
                // Entries with the PassengerVessels key go to SystemAreaListWithoutPax and those
                // with the LeisureVessels key to LeisureVesselsSystemAreaList.
                SystemAreaListWithoutPax = new SpecialisedObservableCollection<Lookup>(result.Where(x => x.LongDescription.Equals(VesselType.PassengerVessels.GetKeyValue())));
                LeisureVesselsSystemAreaList = new SpecialisedObservableCollection<Lookup>(result.Where(x => x.LongDescription.Equals(VesselType.LeisureVessels.GetKeyValue())));
            }
        }

        /// <summary>
        /// Callback for any vessel type toggle: updates the parent's state from its children or
        /// cascades a parent toggle down, then recounts to set the select-all flag.
        /// </summary>
        private void SelectionChangeAction(VesselTypesViewModel selectedItem)
        {
            var selectedTypes = new List<VesselTypesViewModel>();
            var allTypes = new List<VesselTypesViewModel>();
            int count = 0;
            if (VesselTypes != null)
            {
                // A child toggle updates its parent; a parent toggle cascades to its children.
                if (!selectedItem.IsParent)
                {
                    // The parent is found by matching the child's ParentId against the top-level
                    // VesselTypeIds.
                    var parent =
                        VesselTypes.Where(x => x.VesselTypeId == selectedItem.ParentId).FirstOrDefault();
                    if (parent != null && parent.ChildVesselTypes.Any())
                    {
                        // Example: a parent with 3 children and 2 ticked gets the partial state
                        // (IsGroupItemSelected true, parent unticked); with 3 of 3 ticked it is
                        // ticked itself.
                        int childTypeCount = parent.ChildVesselTypes.Where(x => x.IsSelected == true).ToList().Count();
                        if (parent.ChildVesselTypes.Where(x => x.IsSelected == true).ToList().Any()
                           && childTypeCount != parent.ChildVesselTypes.Count())
                        {
                            parent.IsGroupItemSelected = true;
                            parent.ResetVesselTypeAsynchronously(false);
                        }
                        else
                        {
                            // Covers both none and all children ticked; with none, only the group
                            // flag is cleared and the parent's own selection is left as it was.
                            parent.IsGroupItemSelected = false;
                            if (childTypeCount == parent.ChildVesselTypes.Count())
                            {
                                parent.ResetVesselTypeAsynchronously(true);
                                parent.ResetChildVesselTypesAsynchronously(true);
                            }
                        }
                    }
                }
                else
                {
                    // Both branches pass the item's own state down, so the parent and all its
                    // children end up matching it.
                    if (selectedItem.IsSelected)
                    {
                        selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
                        selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
                    }
                    else
                    {
                        selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
                        selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
                    }
                }


                // Only parents with a child list take part; a ticked parent and each ticked child
                // add one to the selected tally.
                foreach (VesselTypesViewModel parent in this.VesselTypes)
                {
                    if (parent.ChildVesselTypes != null)
                    {
                        if (parent.IsSelected)
                        {
                            allTypes.Add(parent);
                        }

                        foreach (VesselTypesViewModel childType in parent.ChildVesselTypes)
                        {
                            // count totals children across these parents, selected or not.
                            count++;
                            if (childType.IsSelected)
                            {
                                allTypes.Add(childType);
                            }
                        }
                    }
                }
                selectedTypes = allTypes.OrderBy(x => x.VesselTypeDescription).ToList();

                // Select-all holds when every parent and every child is ticked; for example 2
                // parents with 3 and 2 children need 7 selected entries.
                _isSelectAll = (selectedTypes.Count() == this.VesselTypes.Count() + count) ? true : false;
                this.RaisePropertyChanged(() => IsSelectAll);
                this.RaiseCommandChanges();
            }
        }
        /// <summary>
        /// A permit is counted when IsDeleted is false, so soft-removed links drop out of
        /// PermitCount before they are saved.
        /// </summary>
        private void SetLinkedPermitsCount()
        {
            PermitCount = EPermitsList != null ? EPermitsList.Where(x => x.IsDeleted == false).Count() : 0;
        }
        /// <summary>
        /// Copies the step's UI state into SharedData.Entity before moving on, marking removed
        /// attributes and mappings IsDeleted instead of removing them.
        /// </summary>
        private void SetSharedData()
        {
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.JobName != null)
            {
                SharedData.Entity.JobName = SharedData.Entity.JobName.Trim();
            }

            // An empty list is created so the following Add calls have a target.
            if (SharedData.Entity.AttributeList == null)
            {
                SharedData.Entity.AttributeList = new List<JSALibraryAttributeDetail>();
            }

            // The free-text precaution is a record with a null JslId; text with no live record
            // adds one with AttributeName "Other".
            if (!string.IsNullOrWhiteSpace(OtherSafetyPrecaution)
                && !SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).Any())
            {
                SharedData.Entity.AttributeList.Add(new JSALibraryAttributeDetail()
                {
                    AttributeName = "Other",
                    Other = OtherSafetyPrecaution,
                    JslId = null,
                    AttributeType = JsaAttributeLookupCode.SafetyPrecaution.GetDescription()
                });
            }
            // Blank text with a live record soft-deletes that record rather than removing it from
            // the list.
            if (string.IsNullOrWhiteSpace(OtherSafetyPrecaution)
              && SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).Any())
            {
                // The live record is found once, before IsDeleted is set.
                var otherRecord = SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).FirstOrDefault();
                otherRecord.AttributeName = "Other";
                otherRecord.AttributeType = JsaAttributeLookupCode.SafetyPrecaution.GetDescription();
                otherRecord.IsDeleted = true;

            }
            // Text with a live record updates it; this also runs right after the first block adds
            // a record, rewriting the same values.
            if (!string.IsNullOrWhiteSpace(OtherSafetyPrecaution)
                && SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).Any())
            {
                SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).FirstOrDefault().Other = OtherSafetyPrecaution;

                SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).FirstOrDefault().AttributeName =
                                            "Other";

                SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == null
                                           && !x.IsDeleted).FirstOrDefault().AttributeType
                                            = JsaAttributeLookupCode.SafetyPrecaution.GetDescription();
            }

            // Ticked precautions get a record when no live one with that JslId exists; unticked
            // ones soft-delete the first live safety precaution record with that JslId.
            if (PrecautionList != null && PrecautionList.Any())
            {
                foreach (var precaution in PrecautionList)
                {
                    if (precaution.IsPrecautionSelected)
                    {
                        if (!SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == precaution.Identifier
                                           && !x.IsDeleted).Any())
                            SharedData.Entity.AttributeList.Add(new JSALibraryAttributeDetail()
                            {
                                AttributeName = precaution.Description,
                                JslId = precaution.Identifier,
                                AttributeType = JsaAttributeLookupCode.SafetyPrecaution.GetDescription()
                            });
                    }
                    else if (!precaution.IsPrecautionSelected
                        && SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == precaution.Identifier
                                           && x.AttributeType == JsaAttributeLookupCode.SafetyPrecaution.GetDescription()
                                           && !x.IsDeleted).Any())
                    {
                        // Only the first matching live record is marked deleted.
                        SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId == precaution.Identifier
                                           && x.AttributeType == JsaAttributeLookupCode.SafetyPrecaution.GetDescription()
                                           && !x.IsDeleted).FirstOrDefault().IsDeleted = true;
                    }
                }
            }
            // SafetyPrecautionList is rebuilt from the list just updated, holding live, listed
            // (non-null JslId) safety precautions.
            this.SharedData.SafetyPrecautionList = new SpecialisedObservableCollection<JSALibraryAttributeDetail>(SharedData.Entity.AttributeList.Where(x =>
                                           x.JslId != null
                                           && !x.IsDeleted
                                           && x.AttributeType == JsaAttributeLookupCode.SafetyPrecaution.GetDescription()));

            // Reset to an empty record so stale free text from an earlier pass does not remain
            // when none is live now.
            SharedData.OtherSafetyPrecaution = new JSALibraryAttributeDetail();

            if (SharedData.Entity.AttributeList.Any(x => x.AttributeType == JsaAttributeLookupCode.SafetyPrecaution.GetDescription()
                                           && x.JslId == null
                                           && !x.IsDeleted))
            {
                SharedData.OtherSafetyPrecaution = SharedData.Entity.AttributeList.Where(x =>
                                           x.AttributeType == JsaAttributeLookupCode.SafetyPrecaution.GetDescription()
                                           && x.JslId == null
                                           && !x.IsDeleted).FirstOrDefault();
                // OtherSafetyAvailable is true only when the live free-text record has non-blank
                // text.
                SharedData.OtherSafetyAvailable = string.IsNullOrWhiteSpace(SharedData.OtherSafetyPrecaution.Other) ? false : true;
            }

            // A blank protocol id skips this block, so an existing protocol entry keeps its last
            // values.
            if (!string.IsNullOrWhiteSpace(SharedData.CommunicationProtocolId))
            {
                if (SharedData.Entity.AttributeList != null && SharedData.Entity.AttributeList.Any(x => x.AttributeType == JsaAttributeLookupCode.CommunicationProtocol.GetDescription()))
                {

                    // The first protocol attribute is updated in place, with no IsDeleted filter;
                    // a new one is added only when none of that type exists.
                    var attributeEntry = SharedData.Entity.AttributeList.FirstOrDefault(x =>
                                           x.AttributeType == JsaAttributeLookupCode.CommunicationProtocol.GetDescription());
                    if (attributeEntry != null)
                    {
                        attributeEntry.JslId = SharedData.CommunicationProtocolId;
                        attributeEntry.Other = SharedData.CommunicationProtocol;
                    }
                }
                else
                {
                    SharedData.Entity.AttributeList.Add(new JSALibraryAttributeDetail()
                    {
                        JslId = SharedData.CommunicationProtocolId,
                        Other = SharedData.CommunicationProtocol,
                        AttributeType = JsaAttributeLookupCode.CommunicationProtocol.GetDescription()
                    });
                }
            }

            // Vessel type mappings are rebuilt from the tree only when the tree was loaded.
            if (VesselTypes != null && VesselTypes.Any())
            {
                if (SharedData != null && SharedData.Entity != null)
                {
                    if (SharedData.Entity.VesselTypeMapping == null)
                    {
                        SharedData.Entity.VesselTypeMapping = new List<JSALibraryVesselTypeMapping>();
                    }
                }
                // Every mapping is first marked deleted, then selected ones are revived or added,
                // so the end state mirrors the current ticks; an unticked type's mapping stays
                // soft-deleted.
                SharedData.Entity.VesselTypeMapping.ForEach(t => t.IsDeleted = true);
                this.AddSelectedVesselTypesToSave();
                SharedData.VesselTypes = VesselTypes;
            }
            // The permit list is passed on by an explicit cast to the shared collection type.
            SharedData.EPermitsList = (SpecialisedObservableCollection<LinkedEPermitMaintainerDetailResponseViewModel>)EPermitsList;
            SharedData.PermitCount = PermitCount;
            // Display names for the two system area ids are resolved by Identifier; an id not
            // found in the loaded list leaves the stored name unchanged.
            if (SharedData.SystemAreaId != null && SystemAreaListWithoutPax != null && SystemAreaListWithoutPax.Any())
            {
                var systemArea = SystemAreaListWithoutPax.Where(x => x.Identifier == SharedData.SystemAreaId).FirstOrDefault();
                if (systemArea != null)
                {
                    SharedData.SystemAreaName = systemArea.Description;
                }
            }

            if (SharedData.PassengerSystemAreaId != null && LeisureVesselsSystemAreaList != null && LeisureVesselsSystemAreaList.Any())
            {
                var passengerSystemArea = LeisureVesselsSystemAreaList.Where(x => x.Identifier == SharedData.PassengerSystemAreaId).FirstOrDefault();
                if (passengerSystemArea != null)
                {
                    SharedData.PassengerSystemAreaName = passengerSystemArea.Description;
                }
            }
            // The job is marked active every time this step moves on.
            SharedData.Entity.IsActive = true;
        }

        /// <summary>
        /// Revives or adds one mapping per ticked child, keyed by ParentId as VgtId and
        /// VesselTypeId as VtyId; parents are not stored as mappings themselves.
        /// </summary>
        private void AddSelectedVesselTypesToSave()
        {
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.VesselTypeMapping != null && _vesselTypes != null && _vesselTypes.Any())
            {
                // Only the direct children of each top-level entry are visited here.
                foreach (VesselTypesViewModel parent in this._vesselTypes.Where(v => v.ChildVesselTypes != null && v.ChildVesselTypes.Any(c => c.IsSelected == true)))
                {
                    foreach (VesselTypesViewModel selectedChildType in parent.ChildVesselTypes.Where(c => c.IsSelected == true))
                    {
                        // An existing mapping with the same key pair has IsDeleted cleared,
                        // undoing the blanket delete in SetSharedData.
                        if (SharedData.Entity.VesselTypeMapping.Any(v => v.VgtId == selectedChildType.ParentId && v.VtyId == selectedChildType.VesselTypeId))
                        {
                            var existingMapping = SharedData.Entity.VesselTypeMapping.FirstOrDefault(v => v.VgtId == selectedChildType.ParentId && v.VtyId == selectedChildType.VesselTypeId);
                            if (existingMapping != null)
                            {
                                existingMapping.IsDeleted = false;
                            }
                        }
                        else
                        {
                            // A new mapping takes the job id as SourceId and the job library
                            // association type.
                            SharedData.Entity.VesselTypeMapping.Add(new JSALibraryVesselTypeMapping()
                            {
                                VgtId = selectedChildType.ParentId,
                                VtyId = selectedChildType.VesselTypeId,
                                SourceId = SharedData.JobId,
                                VlkAssociationTypeId = MarineVesselTypeMapping.JobLibrary.GetKeyValue()
                            });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sends only the changed e-permit links for jobId: new links to insert and removed ones to
        /// delete, then alerts on a response.
        /// </summary>
        public async Task SaveMaintainerEPermits(string jobId, bool isCopyMode)
        {
            MarineMaintainerAssociationDetailRequest linkRequest = new MarineMaintainerAssociationDetailRequest
            {
                MaintainerAssociations = new List<MarineMaintainerAssociationDetail>()
            };

            if (_ePermitsList != null && _ePermitsList.Any())
            {
                // In copy mode every MmaId is cleared so live links are sent as new ones for the
                // copied job, and deleted ones are skipped.
                if (isCopyMode)
                {
                    _ePermitsList.ForEach(x => x.MmaId = null);
                }

                // A link is sent when it has no MmaId and is live (insert) or has an MmaId and is
                // deleted (delete); an unchanged link, or one added and removed before saving, is
                // skipped.
                if (_ePermitsList.Any(x => (string.IsNullOrWhiteSpace(x.MmaId) && !x.IsDeleted)
                                           || (!string.IsNullOrWhiteSpace(x.MmaId) && x.IsDeleted)))
                {
                    var listToSave = _ePermitsList.Where(x => (string.IsNullOrWhiteSpace(x.MmaId) && !x.IsDeleted)
                                                              || (!string.IsNullOrWhiteSpace(x.MmaId) && x.IsDeleted)).ToList();
                    if (listToSave != null)
                    {
                        foreach (var x in listToSave)
                        {
                            linkRequest.MaintainerAssociations.Add(
                         new MarineMaintainerAssociationDetail
                         {
                             MmaId = x.MmaId,
                             SourceId = jobId,
                             RelatedId = x.EPermitId,
                             AssociationTypeId = MarineMaintainerAssociationType.JSALibraryAndeRegister.GetKeyValue(),
                             SourceTableName = MarineMaintainerAssociationTable.JsaLibrary.GetKeyValue(),
                             RelatedToTableName = MarineMaintainerAssociationTable.EPermitMaintainer.GetKeyValue(),
                             IsDeleted = x.IsDeleted,
                         });
                        }
                    }
                }
            }

            // No request is made when nothing changed.
            if (linkRequest.MaintainerAssociations != null && linkRequest.MaintainerAssociations.Any())
            {
                UpdateResponse<bool> response = null;
                AddIsBusy();
                try
                {
                    // The call uses the step's current cancellation token; a cancellation leaves
                    // response null and shows no alert.
                    response = await VMService.DataService.SSMarineMaintainerAPI.SaveMarineMaintainerAssociationDetail(linkRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Any non-null response shows the success alert, whatever value it carries.
                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "EPermits mapped with JSA Library successfully.");
                }
            }
        }

        /// <summary>
        /// Detaches from SharedData before cleaning it up and drops the permit and system area
        /// lists, then lets the base clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (SharedData != null)
            {
                // Unsubscribing first stops SharedData changes during its own cleanup from
                // reaching this step.
                SharedData.PropertyChanged -= SharedData_PropertyChanged;
                SharedData.Cleanup();
                SharedData = null;
            }

            // Fields are set to null after cleanup so later calls see no list rather than a
            // cleaned-up one.
            if (_ePermitsList != null)
            {
                _ePermitsList.Cleanup();
                _ePermitsList = null;
            }
            if (_systemAreaListWithoutPax != null)
            {
                _systemAreaListWithoutPax.Cleanup();
                _systemAreaListWithoutPax = null;
            }
            if (_leisureVesselsSystemAreaList != null)
            {
                _leisureVesselsSystemAreaList.Cleanup();
                _leisureVesselsSystemAreaList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
