/*
 * Exposes the fields of a CrewAppraisalPreview entity as bindable properties. Each getter reads
 * straight from the wrapped Entity. Each setter writes back to it, raises a change notification
 * and then calls AddConditionalIsDirty. The base class holds the entity and the navigation context
 * handed over by the constructors. Every property tolerates a null Entity: getters return null or
 * the type's default, and setters do nothing. AppraisalTypeString is the only value kept on the
 * view model itself rather than on the entity.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew appraisal preview, as its views show and edit it.
    /// </summary>
    public class CrewAppraisalPreviewViewModel : BaseEntityWrapper<CrewAppraisalPreview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the third base argument, while the new-record
        /// constructor passes true there. isStartMarkingDirty and showDeleteConfirmation go to the
        /// base unchanged.
        /// </summary>
        public CrewAppraisalPreviewViewModel(CrewAppraisalPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewAppraisalPreviewViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewAppraisalPreview(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Hands no entity to the base. The null checks in every property below let the view model
        /// be read and written even when no entity is present.
        /// </summary>
        public CrewAppraisalPreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAppraisalPreview.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                // The write is skipped when Entity is null or the value is unchanged, so assigning
                // the same value again raises no notification and leaves the dirty state alone.
                // The static Equals compares strings by value, so two equal strings count as
                // unchanged.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    // The dirty bookkeeping comes last, after the entity already holds the new
                    // value and the notification has gone out.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalPreview.OnboardAppraisalId"/>
        /// </summary>
        public string OnboardAppraisalId
        {
            get { return Entity?.OnboardAppraisalId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardAppraisalId, value))
                {
                    Entity.OnboardAppraisalId = value;
                    RaisePropertyChanged(() => OnboardAppraisalId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalPreview.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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
        /// <see cref="CrewAppraisalPreview.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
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

        /// <summary>
        /// <see cref="CrewAppraisalPreview.AppraisalId"/>
        /// </summary>
        public string AppraisalId
        {
            get { return Entity?.AppraisalId; }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalId, value))
                {
                    Entity.AppraisalId = value;
                    RaisePropertyChanged(() => AppraisalId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalPreview.MasterForename"/>
        /// </summary>
        public string MasterForename
        {
            // This follows the same pattern as the id properties above, written with an explicit
            // null check instead of the ?. operator; both forms give null when Entity is null.
            get { return Entity != null ? Entity.MasterForename : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MasterForename, value))
                {
                    Entity.MasterForename = value;
                    RaisePropertyChanged(() => MasterForename);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalPreview.MasterSurname"/>
        /// </summary>
        public string MasterSurname
        {
            get { return Entity != null ? Entity.MasterSurname : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MasterSurname, value))
                {
                    Entity.MasterSurname = value;
                    RaisePropertyChanged(() => MasterSurname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalPreview.AppraisalType"/>
        /// </summary>
        public string AppraisalType
        {
            get { return Entity != null ? Entity.AppraisalType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalType, value))
                {
                    Entity.AppraisalType = value;
                    RaisePropertyChanged(() => AppraisalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalPreview.AppraiserStatusId"/>
        /// </summary>
        public int? AppraiserStatusId
        {
            // With no entity this returns null, since default(int?) is null rather than zero.
            get { return Entity != null ? Entity.AppraiserStatusId : default(int?); }
            set
            {
                // object.Equals boxes both nullable ints, so null against null counts as equal,
                // while null against 0 counts as a change.
                if (Entity != null && !Equals(Entity.AppraiserStatusId, value))
                {
                    Entity.AppraiserStatusId = value;
                    RaisePropertyChanged(() => AppraiserStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalPreview.AppraisalReportDate"/>
        /// </summary>
        public DateTime AppraisalReportDate
        {
            // With no entity this returns DateTime.MinValue, the default of the non-nullable
            // DateTime, so a binding always receives a date, never null.
            get { return Entity != null ? Entity.AppraisalReportDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in its Kind
                // is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.AppraisalReportDate, value))
                {
                    Entity.AppraisalReportDate = value;
                    RaisePropertyChanged(() => AppraisalReportDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for AppraisalTypeString. It lives on the view model, not on the entity, so
        /// writing it leaves the entity untouched.
        /// </summary>
        private string _appraisalTypeString;

        /// <summary>
        /// The appraisal type as the appraisal lists show it.
        /// </summary>
        public string AppraisalTypeString
        {
            get { return _appraisalTypeString; }
            // Set stores the value and handles the notification. Unlike the entity-backed
            // properties, no AddConditionalIsDirty call is made here.
            set { Set(() => AppraisalTypeString, ref _appraisalTypeString, value); }
        }
    }
}
