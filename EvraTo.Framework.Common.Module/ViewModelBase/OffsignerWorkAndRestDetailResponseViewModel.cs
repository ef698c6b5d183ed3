/*
 * Exposes a crew member's sign-off record for binding: names, crew identifiers, nationality,
 * sign-off date and vessel. Each getter reads straight from the wrapped Entity and falls back to
 * the type's default when Entity is null. Each setter writes to Entity only when Entity exists and
 * the value differs by static Equals. It then raises the property change and calls
 * AddConditionalIsDirty, in that order, so listeners read the new value before any dirty handling
 * runs.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A offsigner work and rest detail response, as its views show and edit it.
    /// </summary>
    public class OffsignerWorkAndRestDetailResponseViewModel : BaseEntityWrapper<OffsignerWorkAndRestDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity and context to the base, passing false as its third argument and
        /// forwarding the dirty-marking and delete-confirmation flags, which both default to true.
        /// </summary>
        public OffsignerWorkAndRestDetailResponseViewModel(OffsignerWorkAndRestDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity here; while Entity stays null, the getters below return null and the
        /// setters drop whatever they are given.
        /// </summary>
        public OffsignerWorkAndRestDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OffsignerWorkAndRestDetailResponse.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            // Returns null both when Entity is null and when the entity holds no first name, so a
            // caller cannot tell the two cases apart from this value alone.
            get { return Entity != null ? Entity.CrewFirstName : default(string); }
            set
            {
                // Static Equals treats null and an empty string as different, so changing null to
                // "" still counts as an edit and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    // Entity is written before the notification because bound views re-read this
                    // getter when notified and must see the new value.
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    // Reached only on a real change, so assigning the current value again makes no
                    // AddConditionalIsDirty call.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OffsignerWorkAndRestDetailResponse.CrewSurname"/>
        /// </summary>
        public string CrewSurname
        {
            get { return Entity != null ? Entity.CrewSurname : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSurname, value))
                {
                    Entity.CrewSurname = value;
                    RaisePropertyChanged(() => CrewSurname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OffsignerWorkAndRestDetailResponse.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OffsignerWorkAndRestDetailResponse.CrwIdTp"/>
        /// </summary>
        public string CrwIdTp
        {
            get { return Entity != null ? Entity.CrwIdTp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwIdTp, value))
                {
                    Entity.CrwIdTp = value;
                    RaisePropertyChanged(() => CrwIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OffsignerWorkAndRestDetailResponse.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OffsignerWorkAndRestDetailResponse.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            // The nullable date falls back to null, not DateTime.MinValue, when Entity is missing.
            get { return Entity != null ? Entity.SignOffDate : default(DateTime?); }
            set
            {
                // Equals on two nullable dates compares their values, so null over null or a date
                // over the same date is a no-op, while clearing a set date counts as a change.
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OffsignerWorkAndRestDetailResponse.VesselId"/>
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
        #endregion
    }
}
