/*
 * Wraps a service tracking row for the service changes list. The tracking id is read-only. The
 * acknowledgement fields write through to the entity, notify and then call AddConditionalIsDirty,
 * but only when the value actually changes.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A service tracking row (a crew member's service changed by a planning change), as the service changes list shows
    /// it; acknowledging the row sets who acknowledged it, when, and the note.
    /// </summary>
    public class CrewServiceTrackingDetailViewModel : BaseEntityWrapper<CrewServiceTrackingDetail>
    {
        #region Constructors

        /// <summary>
        /// isNew is passed straight to the base; this wrapper offers no dirty-marking or
        /// delete-confirmation options.
        /// </summary>
        public CrewServiceTrackingDetailViewModel(CrewServiceTrackingDetail entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// Starts from an empty entity with no navigation context and isNew false, so Entity is set
        /// on this path.
        /// </summary>
        public CrewServiceTrackingDetailViewModel()
            : base(new CrewServiceTrackingDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceTrackingDetail.CrewServiceTrackingId"/>
        /// </summary>
        public string CrewServiceTrackingId => Entity?.CrewServiceTrackingId;

        /// <summary>
        /// <see cref="CrewServiceTrackingDetail.AcknowledgeByName"/>
        /// </summary>
        public string AcknowledgeByName
        {
            get { return Entity?.AcknowledgeByName; }
            set
            {
                // Setting the same name again does nothing. The acknowledgement fields are set one
                // by one, so each change raises its own notification and its own
                // AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.AcknowledgeByName, value))
                {
                    Entity.AcknowledgeByName = value;
                    RaisePropertyChanged(() => AcknowledgeByName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceTrackingDetail.AcknowledgeOn"/>
        /// </summary>
        public DateTime? AcknowledgeOn
        {
            get { return Entity?.AcknowledgeOn; }
            set
            {
                // Compared as boxed nullable dates, so null to null and equal dates both count as
                // unchanged.
                if (Entity != null && !Equals(Entity.AcknowledgeOn, value))
                {
                    Entity.AcknowledgeOn = value;
                    RaisePropertyChanged(() => AcknowledgeOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceTrackingDetail.NotesDescription"/>
        /// </summary>
        public string NotesDescription
        {
            get { return Entity?.NotesDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.NotesDescription, value))
                {
                    Entity.NotesDescription = value;
                    RaisePropertyChanged(() => NotesDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
