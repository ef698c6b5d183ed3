/*
 * Wraps a CreateTBASlotDetail so views can bind to it. Each property reads from and writes to the
 * wrapped detail. A setter does nothing when there is no entity or the value is equal; otherwise
 * it writes the value, raises a property change and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create TBA slot detail, as its views show and edit it.
    /// </summary>
    public class CreateTBASlotDetailViewModel : BaseEntityWrapper<CreateTBASlotDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the two flags. Their defaults are
        /// true when the caller leaves them out.
        /// </summary>
        public CreateTBASlotDetailViewModel(CreateTBASlotDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateTBASlotDetail.SlotStartDate"/>
        /// </summary>
        public DateTime? SlotStartDate
        {
            // A null entity and an unset date both read as null here.
            get { return Entity?.SlotStartDate; }
            set
            {
                // DateTime equality compares ticks, so the same day at a different time of day
                // counts as a change and is written, notified and passed to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SlotStartDate, value))
                {
                    Entity.SlotStartDate = value;
                    RaisePropertyChanged(() => SlotStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotDetail.SlotEndDate"/>
        /// </summary>
        public DateTime? SlotEndDate
        {
            get { return Entity?.SlotEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SlotEndDate, value))
                {
                    Entity.SlotEndDate = value;
                    RaisePropertyChanged(() => SlotEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotDetail.SlotId"/>
        /// </summary>
        public string SlotId
        {
            get { return Entity?.SlotId; }
            set
            {
                // Ordinal comparison: an ID that differs only by letter case is treated as a new
                // value.
                if (Entity != null && !Equals(Entity.SlotId, value))
                {
                    Entity.SlotId = value;
                    RaisePropertyChanged(() => SlotId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotDetail.RelieverCrewId"/>
        /// </summary>
        public string RelieverCrewId
        {
            get { return Entity?.RelieverCrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverCrewId, value))
                {
                    Entity.RelieverCrewId = value;
                    RaisePropertyChanged(() => RelieverCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotDetail.RelieverServiceId"/>
        /// </summary>
        public string RelieverServiceId
        {
            get { return Entity?.RelieverServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverServiceId, value))
                {
                    Entity.RelieverServiceId = value;
                    RaisePropertyChanged(() => RelieverServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
