/*
 * Exposes a CrewJoiningBriefingPreview entity to views. Each entity-backed property reads the
 * matching entity member. When a different value is assigned and the entity is not null, the
 * property writes it, raises a notification under its own name and calls AddConditionalIsDirty.
 * The single constructor passes false as the base wrapper's third argument and forwards the two
 * remaining flags. AttachmentCount and EttIds are kept on the view model only, and neither is
 * derived here from the other or from the entity.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew joining briefing preview, as its views show and edit it.
    /// </summary>
    public class CrewJoiningBriefingPreviewViewModel : BaseEntityWrapper<CrewJoiningBriefingPreview>
    {
        #region Constructors

        /// <summary>
        /// The base wrapper's third argument is fixed at false; isStartMarkingDirty and
        /// showDeleteConfirmation default to true.
        /// </summary>
        public CrewJoiningBriefingPreviewViewModel(CrewJoiningBriefingPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.OnshoreBriefingId"/>
        /// </summary>
        public string OnshoreBriefingId
        {
            get { return Entity?.OnshoreBriefingId; }
            set
            {
                // With a null Entity the assignment is dropped without error. An equal string,
                // compared by value, is also ignored, so neither case raises a notification or
                // calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.OnshoreBriefingId, value))
                {
                    Entity.OnshoreBriefingId = value;
                    RaisePropertyChanged(() => OnshoreBriefingId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.OnboardBriefingId"/>
        /// </summary>
        public string OnboardBriefingId
        {
            // Uses an explicit null test instead of the ?. form used for OnshoreBriefingId; both
            // give null when there is no entity.
            get { return Entity != null ? Entity.OnboardBriefingId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardBriefingId, value))
                {
                    Entity.OnboardBriefingId = value;
                    RaisePropertyChanged(() => OnboardBriefingId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.PlanningStatusId"/>
        /// </summary>
        public string? PlanningStatusId
        {
            // Declared string? while the neighbouring ids are plain string. At run time both
            // behave the same, since the annotation affects only nullable-reference warnings, and
            // default(string?) is null.
            get { return Entity != null ? Entity.PlanningStatusId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.ServiceActiveStatusId"/>
        /// </summary>
        public int? ServiceActiveStatusId
        {
            // Nullable int: with no entity it reports null, and Equals treats two nulls as equal,
            // so clearing an already empty value does nothing.
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.ServiceRankShortCode"/>
        /// </summary>
        public string ServiceRankShortCode
        {
            get { return Entity != null ? Entity.ServiceRankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceRankShortCode, value))
                {
                    Entity.ServiceRankShortCode = value;
                    RaisePropertyChanged(() => ServiceRankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.ServiceUpdatedOn"/>
        /// </summary>
        public DateTime ServiceUpdatedOn
        {
            // Non-nullable, so with no entity the getter returns DateTime.MinValue rather than
            // null, and a view bound to it sees a real-looking date.
            get { return Entity != null ? Entity.ServiceUpdatedOn : default(DateTime); }
            set
            {
                // DateTime comparison uses ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.ServiceUpdatedOn, value))
                {
                    Entity.ServiceUpdatedOn = value;
                    RaisePropertyChanged(() => ServiceUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity != null ? Entity.SignOffDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.SignOnDate"/>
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
        /// <see cref="CrewJoiningBriefingPreview.VesselId"/>
        /// </summary>
        public string VesselId
        {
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
        /// <see cref="CrewJoiningBriefingPreview.VesselName"/>
        /// </summary>
        public string VesselName
        {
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

        /// <summary>
        /// <see cref="CrewJoiningBriefingPreview.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for a count that lives only on the view model; nothing here keeps it in
        /// step with EttIds. EttIds below is a plain auto-property that starts null and raises no
        /// notification when it is replaced.
        /// </summary>
        private int _attachmentCount;

        /// <summary>
        /// The number of documents attached to the onshore briefing.
        /// </summary>
        public int AttachmentCount
        {
            get { return _attachmentCount; }
            // Set raises the notification; unlike the entity-backed properties, no
            // AddConditionalIsDirty call is made.
            set { Set(() => AttachmentCount, ref _attachmentCount, value); }
        }

        /// <summary>
        /// The ids of the documents attached to the onshore briefing.
        /// </summary>
        public System.Collections.Generic.List<string> EttIds { get; set; }
    }
}
