/*
 * Collects the settings for copying one job to several vessels. It holds a list of per-vessel
 * request view models, the vessel currently selected, job-level values such as responsible rank,
 * criticality and oil-grade choices, and a shared job detail. Components picked in a map-component
 * dialog arrive through the messenger on this view model's ID and are mapped onto the selected
 * vessel. A change of LastCompletionDate is pushed to every listed vessel, and GetRequestForSave
 * turns the list into one save request per vessel. Cleanup unregisters from the messenger before
 * releasing the vessels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JobCopyToVesselViewModel :BaseViewModel
    {
        #region Declarations
        private string _scheduleBasedOn;
        private DateTime? _lastCompletionDate;
        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList;
        private string _intervalType;
        private string _counter;
        /// <summary>
        /// The date push, the selection wiring and the save all treat a null or empty list as
        /// nothing to act on.
        /// </summary>
        private SpecialisedObservableCollection<CopyToVesselRequestViewModel> _selectedVessels;
        private CopyToVesselRequestViewModel _selectedVessel;
        /// <summary>
        /// Supplies PjbId as the JobId of every save request.
        /// </summary>
        private GenericJobDetailViewModel _sharedObject;
        #endregion

        #region Properties
        public string ScheduleBasedOn
        {
            get { return _scheduleBasedOn; }
            set { Set(() => ScheduleBasedOn, ref _scheduleBasedOn, value); }
        }
        public DateTime? LastCompletionDate
        {
            get { return _lastCompletionDate; }
            set
            {
                // Runs only when the date actually changes, so vessels added to the list later
                // keep their own Lastdate until the date changes again.
                if (Set(() => LastCompletionDate, ref _lastCompletionDate, value))
                { 
                    OnLastCompletionDateChanged();
                }
            }
             
             }
        public List<SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get { return _systemAreaHierarchyList; }
            set { Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value); }
        }
        public string IntervalType
        {
            get { return _intervalType; }
            set { Set(() => IntervalType, ref _intervalType, value); }
        }
        public string Counter
        {
            get { return _counter; }
            set { Set(() => Counter, ref _counter, value); }
        }
        public SpecialisedObservableCollection<CopyToVesselRequestViewModel> SelectedVessels
        {
            get { return _selectedVessels; }
            set
            {
                Set(() => SelectedVessels, ref _selectedVessels, value);
            }
        }
        public CopyToVesselRequestViewModel SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // OnSelectedVesselChanged runs only when a different vessel is set.
                // SubscribeSelectionChanged routes each vessel's SelectionChanged to the same
                // method.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                   
                    OnSelectedVesselChanged();
                }
            }
        }

        /// <summary>
        /// Job details step values that each vessel's copy request carries.
        /// </summary>
        public string RankId { get; set; }
        /// <summary>
        /// Like RankId, these auto-properties raise no change notification. They are read only when
        /// GetRequestForSave builds the requests.
        /// </summary>
        public string ResponsibleDepartmentId { get; set; }
        public bool IsCritical { get; set; }
        public string ApproverRankId { get; set; }
        public string SelectedAnalysisByCompanyId { get; set; }
        /// <summary>
        /// GetRequestForSave takes the grade's Entity.Identifier and gives null when either the
        /// grade or its entity is unset.
        /// </summary>
        public BaseScrollItem<Lookup> SelectedOilGrade { get; set; }
        public string OilGradeSourceId { get; set; }
        public string TtcId { get; set; }

        /// <summary>
        /// Set by the vessel mapping step to refresh its commands when vessels are removed.
        /// </summary>
        public Action OnVesselsRemoved;

        public GenericJobDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        #endregion

        #region COnstructors
        public JobCopyToVesselViewModel(INavigationContext context) : base(context)
        {
            // The map-component dialog sends the picked components on this ID (the mapping step
            // passes it as ParentId).
            Messenger.Default.Register<List<GenericComponentSearchResponseViewModel>>(this, ID, AddComponents);
        }
        /// <summary>
        /// Registers no messenger handler, so an instance built this way never receives picked
        /// components.
        /// </summary>
        public JobCopyToVesselViewModel():base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            

        }
        #endregion

        #region Methods
        private void OnSelectedVesselChanged()
        {
        }

        /// <summary>
        /// The picked components are mapped to the vessel selected; with none selected they are
        /// dropped.
        /// </summary>
        private void AddComponents(List<GenericComponentSearchResponseViewModel> components)
        {
            // A null list is also ignored. Each picked item becomes a map-component row: PtrId
            // goes to ComponentId, MakerName to Maker, ModelType to ComponentType, and the rest by
            // matching name.
            if (_selectedVessel != null && components != null)
            {
                _selectedVessel.MapComponents(components.Select(x => new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse
                {
                    ComponentId = x.Entity.PtrId,
                    ComponentName = x.Entity.ComponentName,
                    Maker = x.Entity.MakerName,
                    Designer = x.Entity.Designer,
                    ComponentType = x.Entity.ModelType,
                    IsActive = x.Entity.IsActive,
                }, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// One request per listed vessel: the vessel's own values, its mapped components and the
        /// job's schedule settings. Null when no vessel is listed.
        /// </summary>
        public List<CopyToVesselRequest> GetRequestForSave()
        {
            // Example: with two listed vessels the result holds two requests. Each has its own
            // mapped component ids but identical rank, department, approver, criticality and
            // oil-analysis values.
            if (_selectedVessels != null && _selectedVessels.Any())
            {
                return _selectedVessels.Select(vessel =>
                {
                    CopyToVesselRequest request = vessel.Entity;
                    // JobId is null when no SharedObject is set.
                    request.JobId = _sharedObject?.PjbId;
                    request.SelectedComponent = vessel.GetMappedComponentIds();
                    request.ResponsibleRankId = RankId;
                    request.ResponsibleDepartmentId = ResponsibleDepartmentId;
                    request.ApproverRankId = ApproverRankId;
                    request.IsCritical = IsCritical;
                    request.CMTSource = OilGradeSourceId;
                    request.CMTGrade = SelectedOilGrade?.Entity?.Identifier;
                    request.CMTAnalysingCompany = SelectedAnalysisByCompanyId;
                    request.CMTTemplate = TtcId;
                    return request;
                }).ToList();
            }
            return null;
        }

        /// <summary>
        /// Each listed vessel reports its selection changes here.
        /// </summary>
        public void SubscribeSelectionChanged()
        {
            if (_selectedVessels != null && _selectedVessels.Any())
            {
                // The assignment replaces any earlier SelectionChanged handler, and only vessels
                // in the list now are wired, so call this again after vessels are added.
                _selectedVessels.ToList().ForEach(vessel => vessel.SelectionChanged = OnSelectedVesselChanged);
            }
        }

        private void OnLastCompletionDateChanged()
        {
            if (_selectedVessels != null && _selectedVessels.Any())
            {
                _selectedVessels.ToList().ForEach(vessel => vessel.Lastdate = _lastCompletionDate);
            }
        }


        public override void Cleanup()
        {
            // Unregistering first, with the same ID token used to register, stops dialog messages
            // from reaching a view model that is being torn down.
            Messenger.Default.Unregister<List<GenericComponentSearchResponseViewModel>>(this, ID, AddComponents);

            // Both the selected vessel and the whole list are cleaned up and dropped before the
            // base cleanup runs.
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_selectedVessels != null)
            {
                _selectedVessels.Cleanup();
                _selectedVessels = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
