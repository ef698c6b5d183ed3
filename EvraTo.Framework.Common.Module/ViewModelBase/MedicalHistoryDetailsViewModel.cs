/*
 * Presents one crew member's medical history record (names, crew id, history date, expiry date and
 * last update) to views through the wrapped MedicalHistoryDetails entity. Each property reads
 * through a null check on Entity. Each setter writes back only when an entity exists and the value
 * differs, then raises PropertyChanged and calls AddConditionalIsDirty. Nothing here ties the
 * dates to each other, so an expiry date earlier than the history date is stored as given.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A medical history details, as its views show and edit it.
    /// </summary>
    public class MedicalHistoryDetailsViewModel : BaseEntityWrapper<MedicalHistoryDetails>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed to the base as given, with no empty fallback, and the third base
        /// flag is fixed to false. isStartMarkingDirty and showDeleteConfirmation both default to
        /// true.
        /// </summary>
        public MedicalHistoryDetailsViewModel(MedicalHistoryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No arguments are passed, so the base parameterless constructor runs. If Entity stays
        /// unset, every getter returns its default and every setter does nothing.
        /// </summary>
        public MedicalHistoryDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MedicalHistoryDetails.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            // This explicit ternary works like a null-conditional read and gives null when no
            // entity is wrapped.
            get { return Entity != null ? Entity.CrewFirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MedicalHistoryDetails.CrewId"/>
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

        /// <summary>
        /// <see cref="MedicalHistoryDetails.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity != null ? Entity.CrewLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MedicalHistoryDetails.MedicalHistoryDate"/>
        /// </summary>
        public DateTime? MedicalHistoryDate
        {
            // default(DateTime?) is null, so a view sees a missing entity and an unset date the
            // same way.
            get { return Entity != null ? Entity.MedicalHistoryDate : default(DateTime?); }
            set
            {
                // Equals on boxed DateTime? values compares the full date and time, so changing
                // only the time of day still counts as a change and marks the record.
                if (Entity != null && !Equals(Entity.MedicalHistoryDate, value))
                {
                    Entity.MedicalHistoryDate = value;
                    RaisePropertyChanged(() => MedicalHistoryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MedicalHistoryDetails.MedicalHistoryExpiryDate"/>
        /// </summary>
        public DateTime? MedicalHistoryExpiryDate
        {
            get { return Entity != null ? Entity.MedicalHistoryExpiryDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.MedicalHistoryExpiryDate, value))
                {
                    Entity.MedicalHistoryExpiryDate = value;
                    RaisePropertyChanged(() => MedicalHistoryExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MedicalHistoryDetails.MedicalUpdatedOn"/>
        /// </summary>
        public DateTime? MedicalUpdatedOn
        {
            // This value is written like any other field; nothing in this class sets it when
            // another property changes.
            get { return Entity != null ? Entity.MedicalUpdatedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.MedicalUpdatedOn, value))
                {
                    Entity.MedicalUpdatedOn = value;
                    RaisePropertyChanged(() => MedicalUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
