/*
 * Wraps a crew onboard appraisal detail so views can show and edit it, and adds a selection-change
 * event for list rows. Each pass-through property reads from the wrapped Entity. On a real change,
 * its setter writes back, raises a change notification and calls AddConditionalIsDirty.
 * IsSelectedChanged attaches one handler to PropertyChanged on the first subscription and filters
 * it down to IsSelected changes. UpdateIsSelectedInternally raises a flag around its own write so
 * that filter drops it. A caller can therefore set every row's selection without each row
 * reporting back.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew onboard appraisal detail, as its views show and edit it.
    /// </summary>
    public class CrewOnboardAppraisalDetailViewModel : BaseEntityWrapper<CrewOnboardAppraisalDetail>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false. The objective review wrapper passes IsNewItem
        /// in that position, so records wrapped here are treated as existing ones.
        /// </summary>
        public CrewOnboardAppraisalDetailViewModel(CrewOnboardAppraisalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds a wrapper with no Entity, so every pass-through getter returns its type's default
        /// and every setter returns without writing.
        /// </summary>
        public CrewOnboardAppraisalDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.ApparisalSourceType"/>
        /// </summary>
        public ApparisalSourceType? ApparisalSourceType
        {
            // Null both when no Entity is wrapped and when the Entity holds no source type.
            get { return Entity != null ? Entity.ApparisalSourceType : default(ApparisalSourceType?); }
            set
            {
                // Equals on two boxed nullable enum values compares the underlying values, so
                // reassigning the current type is a no-op.
                if (Entity != null && !Equals(Entity.ApparisalSourceType, value))
                {
                    Entity.ApparisalSourceType = value;
                    RaisePropertyChanged(() => ApparisalSourceType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.AppraisalStatus"/>
        /// </summary>
        public string AppraisalStatus
        {
            // AppraisalStatus and AppraisalStatusId are separate fields on the Entity; setting one
            // here does not update the other.
            get { return Entity != null ? Entity.AppraisalStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalStatus, value))
                {
                    Entity.AppraisalStatus = value;
                    RaisePropertyChanged(() => AppraisalStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.AppraisalStatusId"/>
        /// </summary>
        public string AppraisalStatusId
        {
            get { return Entity != null ? Entity.AppraisalStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalStatusId, value))
                {
                    Entity.AppraisalStatusId = value;
                    RaisePropertyChanged(() => AppraisalStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.AppraiseeRankId"/>
        /// </summary>
        public string AppraiseeRankId
        {
            get { return Entity != null ? Entity.AppraiseeRankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraiseeRankId, value))
                {
                    Entity.AppraiseeRankId = value;
                    RaisePropertyChanged(() => AppraiseeRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.AppraiseeRankShortCode"/>
        /// </summary>
        public string AppraiseeRankShortCode
        {
            get { return Entity != null ? Entity.AppraiseeRankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraiseeRankShortCode, value))
                {
                    Entity.AppraiseeRankShortCode = value;
                    RaisePropertyChanged(() => AppraiseeRankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.AppraiserFirstName"/>
        /// </summary>
        public string AppraiserFirstName
        {
            // AppraiserFirstName and AppraiserLastName are held apart; nothing in this class
            // builds a combined name.
            get { return Entity != null ? Entity.AppraiserFirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraiserFirstName, value))
                {
                    Entity.AppraiserFirstName = value;
                    RaisePropertyChanged(() => AppraiserFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.AppraiserLastName"/>
        /// </summary>
        public string AppraiserLastName
        {
            get { return Entity != null ? Entity.AppraiserLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraiserLastName, value))
                {
                    Entity.AppraiserLastName = value;
                    RaisePropertyChanged(() => AppraiserLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.CrewOnboradAppraisalId"/>
        /// </summary>
        public string CrewOnboradAppraisalId
        {
            get { return Entity != null ? Entity.CrewOnboradAppraisalId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewOnboradAppraisalId, value))
                {
                    Entity.CrewOnboradAppraisalId = value;
                    RaisePropertyChanged(() => CrewOnboradAppraisalId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // StartDate, EndDate, SignOnDate and SignOffDate are stored independently; nothing in
            // this class relates them to one another.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
            // A non-nullable int, so with no Entity this reads 0, which a caller cannot tell apart
            // from a stored 0.
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int); }
            set
            {
                // For an int, Equals boxes both sides and compares values, so setting 2 over a
                // stored 2 raises no notification.
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity != null ? Entity.SignOffDate : default(DateTime?); }
            set
            {
                // Writing null over a stored date counts as a change, as does a date over a stored
                // null; both notify and call AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.SignOnDate"/>
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return Entity != null ? Entity.SignOnDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    Entity.SignOnDate = value;
                    RaisePropertyChanged(() => SignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // The objective review wrapper keeps VesselId as a plain property. This one reads and
            // writes the Entity and goes through AddConditionalIsDirty.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOnboardAppraisalDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // VesselName is stored separately from VesselId, so changing the id here leaves the
            // name as it was.
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Holds only the subscribers added through IsSelectedChanged. It is invoked from the
        /// PropertyChanged handler, never directly by a setter here.
        /// </summary>
        private EventHandler _isSelectedChanged;
        /// <summary>
        /// Set once the PropertyChanged handler is attached, so later subscriptions reuse it. Each
        /// IsSelected change then fires every subscriber once, rather than once per subscription.
        /// </summary>
        private bool _isSelectedHooked;
        /// <summary>
        /// True only while UpdateIsSelectedInternally is writing IsSelected; the PropertyChanged
        /// handler checks it to drop that notification.
        /// </summary>
        private bool _isUpdatingIsSelectedInternally;

        /// <summary>
        /// Raised when the user ticks or clears the row (IsSelected), not by UpdateIsSelectedInternally.
        /// </summary>
        public event EventHandler IsSelectedChanged
        {
            add
            {
                // Attaches the filter on the first add only, so while nobody has subscribed, no
                // handler is attached to PropertyChanged at all.
                if (!_isSelectedHooked)
                {
                    _isSelectedHooked = true;
                    PropertyChanged += (s, e) =>
                    {
                        // Matches the property name exactly, so notifications for any other
                        // property, including the pass-through fields, are ignored.
                        if (e.PropertyName == nameof(IsSelected) && !_isUpdatingIsSelectedInternally)
                        {
                            // The null check covers the case where every subscriber has been
                            // removed, since the PropertyChanged handler itself stays attached.
                            _isSelectedChanged?.Invoke(this, EventArgs.Empty);
                        }
                    };
                }
                // Delegates combine, so adding the same handler twice makes it run twice per
                // change.
                _isSelectedChanged += value;
            }
            // Removing only detaches from the delegate. The PropertyChanged handler and
            // _isSelectedHooked remain, so a later add does not hook again.
            remove { _isSelectedChanged -= value; }
        }

        /// <summary>
        /// Sets IsSelected without raising IsSelectedChanged (select-all of the list).
        /// </summary>
        public void UpdateIsSelectedInternally(bool value)
        {
            // The flag must be true before the write, because the handler checks it while
            // IsSelected's change notification is raised.
            _isUpdatingIsSelectedInternally = true;
            IsSelected = value;
            // Cleared afterwards so that a later user change to IsSelected raises
            // IsSelectedChanged again.
            _isUpdatingIsSelectedInternally = false;
        }
    }
}
