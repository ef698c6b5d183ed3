/*
 * Holds a new office hazard or occurrence report while the add screens fill it in. The constructor
 * always wraps a fresh OfficeHazOccDetail, and the field properties write through to it. OnChanged
 * turns each real change into a property notification, an AddConditionalIsDirty call and an
 * ExternalChanges callback to the owning screen. The work-related answer is exposed as a nullable
 * value and as two radio-style flags that notify together, and choosing a vessel copies its id
 * into the report. ExecuteSave sends the record to SaveOfficeHazOcc, and Cleanup drops the
 * callback before the base cleanup runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A new office hazard or occurrence report, as the add screens fill it in and save it.
    /// </summary>
    public class OfficeHazOccDetailViewModel : BaseEntityWrapper<OfficeHazOccDetail>
    {
        /// <summary>
        /// The chosen vessel object is kept only here; the entity stores just its id.
        /// </summary>
        private VesselLookupWrapper _selectedVessel;
        /// <summary>
        /// The crew and user lookup controls are assigned from outside; this class only holds them
        /// and announces when they are replaced.
        /// </summary>
        private OnBoardCrewLookupControlViewModel _crewLookup;
        private UserLookupControlViewModel _userLookup;

        #region Constructors

        public OfficeHazOccDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeHazOccDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called on every change, so the owning screen re-evaluates its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Each setter ignores a null Entity and an equal value. Otherwise it writes the entity
        /// before calling OnChanged, so the notification and the callback both see the new value.
        /// </summary>
        public string ImrId
        {
            get { return Entity?.ImrId; }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; OnChanged(() => ImrId); } }
        }

        public string VesselId
        {
            get { return Entity?.VesselId; }
            set { if (Entity != null && !Equals(Entity.VesselId, value)) { Entity.VesselId = value; OnChanged(() => VesselId); } }
        }

        public string ReportTypeId
        {
            get { return Entity?.ReportTypeId; }
            set { if (Entity != null && !Equals(Entity.ReportTypeId, value)) { Entity.ReportTypeId = value; OnChanged(() => ReportTypeId); } }
        }

        public string ClassificationId
        {
            get { return Entity?.ClassificationId; }
            set { if (Entity != null && !Equals(Entity.ClassificationId, value)) { Entity.ClassificationId = value; OnChanged(() => ClassificationId); } }
        }

        public string SeverityId
        {
            get { return Entity?.SeverityId; }
            set { if (Entity != null && !Equals(Entity.SeverityId, value)) { Entity.SeverityId = value; OnChanged(() => SeverityId); } }
        }

        /// <summary>
        /// Null while the work-related question is unanswered.
        /// </summary>
        public bool? WorkRelated
        {
            get { return Entity?.WorkRelated; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkRelated, value))
                {
                    Entity.WorkRelated = value;
                    OnChanged(() => WorkRelated);
                    // Both radio flags are derived from WorkRelated, so they must be announced
                    // again here. Without this, a bound Yes button would stay checked after the
                    // answer changed to No.
                    RaisePropertyChanged(() => WorkRelatedYes);
                    RaisePropertyChanged(() => WorkRelatedNo);
                }
            }
        }

        /// <summary>
        /// The "Yes" choice of the work-related question; checking it answers true.
        /// </summary>
        public bool WorkRelatedYes
        {
            get { return WorkRelated == true; }
            // Only a checked value answers the question; unchecking Yes leaves the answer as it
            // was, but the notification is still raised so the control re-reads it. Example: with
            // WorkRelated null, setting Yes to true makes WorkRelated true, announces WorkRelated,
            // WorkRelatedYes and WorkRelatedNo, runs ExternalChanges, then announces
            // WorkRelatedYes once more.
            set { if (value) WorkRelated = true; RaisePropertyChanged(() => WorkRelatedYes); }
        }

        /// <summary>
        /// The "No" choice of the work-related question; checking it answers false.
        /// </summary>
        public bool WorkRelatedNo
        {
            get { return WorkRelated == false; }
            set { if (value) WorkRelated = false; RaisePropertyChanged(() => WorkRelatedNo); }
        }

        /// <summary>
        /// The vessel the report is raised against; its id becomes the report's vessel.
        /// </summary>
        public VesselLookupWrapper SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // This acts only when Set reports a change, and a null vessel clears VesselId. If
                // the new id differs, the VesselId setter has already run ExternalChanges, so the
                // callback fires twice; if the id is equal, it fires once here.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    VesselId = value?.VesselId;
                    ExternalChanges?.Invoke();
                }
            }
        }

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }

        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set { Set(() => UserLookup, ref _userLookup, value); }
        }

        #endregion

        /// <summary>
        /// The callback runs last, after the notification and the dirty call, so the owning screen
        /// re-evaluates its commands against the updated state.
        /// </summary>
        private void OnChanged<TProperty>(System.Linq.Expressions.Expression<Func<TProperty>> property)
        {
            RaisePropertyChanged(property);
            AddConditionalIsDirty();
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// The report is saved through the office HazOcc service.
        /// </summary>
        protected override Task<UpdateResponse<OfficeHazOccDetail>> ExecuteSave(OfficeHazOccDetail entity, CancellationToken token)
        {
            // The whole new record is sent with the caller's token, and the service's task is
            // returned as is.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOcc(entity, token);
        }

        public override void Cleanup()
        {
            // Clearing the callback first stops anything raised during base cleanup from reaching
            // the owning screen, and releases this object's reference to that screen.
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
