/*
 * Exposes the identifier fields of a FundRequestContactDetails as bindable properties that write
 * through to the wrapped entity, together with a list of level choices held only on the view
 * model. Each entity-backed setter does nothing when no entity is wrapped or the value is
 * unchanged. Otherwise it writes the entity, raises its change notice and then calls
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fund request contact details, as its views show and edit it.
    /// </summary>
    public class FundRequestContactDetailsViewModel : BaseEntityWrapper<FundRequestContactDetails>
    {
        #region Constructors

        /// <summary>
        /// Calls the base's parameterless constructor and passes no entity. While none is wrapped,
        /// every getter here returns null and every entity-backed setter discards its value.
        /// </summary>
        public FundRequestContactDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes isNew as false, so this path is for existing records. isStartMarkingDirty and
        /// showDeleteConfirmation default to true, and they and the entity, null included, go to
        /// the base unchanged.
        /// </summary>
        public FundRequestContactDetailsViewModel(FundRequestContactDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundRequestContactDetails.UsrId"/>
        /// </summary>
        public string UsrId
        {
            // Entity?.UsrId gives null when no entity is wrapped, the same result the explicit
            // checks in the other getters give.
            get { return Entity?.UsrId; }
            set
            {
                // String comparison is ordinal and case-sensitive, so a user id changed only in
                // letter case still counts as a change and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.UsrId, value))
                {
                    Entity.UsrId = value;
                    RaisePropertyChanged(() => UsrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestContactDetails.FrcId"/>
        /// </summary>
        public string FrcId
        {
            get { return Entity != null ? Entity.FrcId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrcId, value))
                {
                    Entity.FrcId = value;
                    RaisePropertyChanged(() => FrcId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundRequestContactDetails.FctId"/>
        /// </summary>
        public string FctId
        {
            get { return Entity != null ? Entity.FctId : default(string); }
            set
            {
                // Writing the same text again is filtered out here, so re-selecting the current
                // FctId raises no notice.
                if (Entity != null && !Equals(Entity.FctId, value))
                {
                    Entity.FctId = value;
                    RaisePropertyChanged(() => FctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestContactDetails.FltId"/>
        /// </summary>
        public string FltId
        {
            get { return Entity != null ? Entity.FltId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FltId, value))
                {
                    Entity.FltId = value;
                    RaisePropertyChanged(() => FltId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestContactDetails.FlnId"/>
        /// </summary>
        public string FlnId
        {
            get { return Entity != null ? Entity.FlnId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FlnId, value))
                {
                    Entity.FlnId = value;
                    RaisePropertyChanged(() => FlnId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Not part of the entity, so assigning it makes no AddConditionalIsDirty call. Rows that
        /// hold the same collection instance all see changes made to its items.
        /// </summary>
        private SpecialisedObservableCollection<EvraTo.Contracts.Custom.Accounts.FNAttributeLookupCodeDetails> _levelDetails;
        /// <summary>
        /// The escalation levels the contact's level is chosen from, shared by the rows of a list.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Contracts.Custom.Accounts.FNAttributeLookupCodeDetails> LevelDetails
        {
            get { return _levelDetails; }
            set { Set(() => LevelDetails, ref _levelDetails, value); }
        }
    }
}
