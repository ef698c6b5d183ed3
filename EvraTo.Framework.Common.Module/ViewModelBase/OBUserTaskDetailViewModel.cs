/*
 * Presents one OBUserTaskDetail for editing: availability and preferred onboard dates, contract
 * length with its unit, and a display name for the crew member. The date and contract properties
 * write through to the entity only when the value changes, then notify and call
 * AddConditionalIsDirty. CrewFullName is built from the entity's name parts on every read unless a
 * value has been assigned to it.
 */
using System.Linq;
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB user task detail, as its views show and edit it.
    /// </summary>
    public class OBUserTaskDetailViewModel : BaseEntityWrapper<OBUserTaskDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base; the properties below treat a null Entity as empty and drop
        /// writes.
        /// </summary>
        public OBUserTaskDetailViewModel()
        {
        }

        /// <summary>
        /// An existing record: the third base flag is false, while dirty marking and delete
        /// confirmation come from the caller, defaulting to true.
        /// </summary>
        public OBUserTaskDetailViewModel(OBUserTaskDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBUserTaskDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBUserTaskDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBUserTaskDetail.AvailableFrom"/>
        /// </summary>
        public DateTime? AvailableFrom
        {
            get { return Entity?.AvailableFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.AvailableFrom, value))
                {
                    Entity.AvailableFrom = value;
                    RaisePropertyChanged(() => AvailableFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBUserTaskDetail.PrefferedOnboard"/>
        /// </summary>
        public DateTime? PrefferedOnboard
        {
            get { return Entity?.PrefferedOnboard; }
            set
            {
                if (Entity != null && !Equals(Entity.PrefferedOnboard, value))
                {
                    Entity.PrefferedOnboard = value;
                    RaisePropertyChanged(() => PrefferedOnboard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBUserTaskDetail.LenghtOfContract"/>
        /// </summary>
        public int? LenghtOfContract
        {
            get { return Entity?.LenghtOfContract; }
            set
            {
                // The length and its unit are separate fields; changing the number leaves the unit
                // as it was.
                if (Entity != null && !Equals(Entity.LenghtOfContract, value))
                {
                    Entity.LenghtOfContract = value;
                    RaisePropertyChanged(() => LenghtOfContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBUserTaskDetail.LenghtOfContractUnit"/>
        /// </summary>
        public ContractLengthUnit? LenghtOfContractUnit
        {
            // Same result as the ?. form used by the other getters: null when there is no entity.
            get { return Entity != null ? Entity.LenghtOfContractUnit : default(ContractLengthUnit?); }
            set
            {
                if (Entity != null && !Equals(Entity.LenghtOfContractUnit, value))
                {
                    Entity.LenghtOfContractUnit = value;
                    RaisePropertyChanged(() => LenghtOfContractUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Once this field is non-null, it overrides the computed name. Setting it back to null
        /// brings back the computed form.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// The crew member's name as the lists show it ("LAST, FIRST MIDDLE"), unless set.
        /// </summary>
        public string CrewFullName
        {
            // Blank parts are dropped at both levels and are not trimmed. Last "SMITH", first
            // "JOHN", middle null gives "SMITH, JOHN"; a blank last name gives "JOHN"; all parts
            // blank gives "". Nothing in this class raises a change for this property when the
            // name parts change.
            get { return _crewFullName ?? (Entity == null ? null : string.Join(", ", new[] { Entity.CrewLastName, string.Join(" ", new[] { Entity.CrewFirstName, Entity.CrewMiddleName }.Where(x => !string.IsNullOrWhiteSpace(x))) }.Where(x => !string.IsNullOrWhiteSpace(x)))); }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }
        #endregion
    }
}
