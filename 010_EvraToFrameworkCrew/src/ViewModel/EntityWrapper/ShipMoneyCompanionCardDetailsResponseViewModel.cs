/*
 * Wraps a ShipMoneyCompanionCardDetailsResponse entity so a view can bind to its card, contact,
 * status and audit fields. Every property reads straight through to the wrapped Entity and writes
 * back into it. The setter asks the base wrapper for a conditional dirty mark only when the stored
 * value really changes. The constructors decide whether the entity is an existing one handed in or
 * a freshly created one, and pass that choice and the dirty-tracking start flag to
 * BaseEntityWrapper. CompanionFullName is worked out on each read from the two print-line names
 * rather than stored.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class ShipMoneyCompanionCardDetailsResponseViewModel : BaseEntityWrapper<ShipMoneyCompanionCardDetailsResponse>
    {
        #region Property

        /// <summary>
        /// Each property below follows one pattern: the getter gives null, or the type's default,
        /// while there is no Entity, and the setter then does nothing at all, so nothing is
        /// written, marked or notified.
        /// </summary>
        public string CpcId
        {
            get { return Entity?.CpcId; }
            set
            {
                if (Entity != null)
                {
                    // Object.Equals treats two nulls as equal and compares strings by value, so
                    // writing null over null, or the same text again, never reaches
                    // AddConditionalIsDirty.
                    if (!Object.Equals(Entity.CpcId, value))
                    {
                        Entity.CpcId = value;
                        AddConditionalIsDirty();
                    }
                    // The change notification is raised even when the value was equal, as long as
                    // an Entity exists; only the dirty mark depends on a real change.
                    RaisePropertyChanged(() => CpcId);
                }
            }
        }

        public bool IsVirtualCard
        {
            // Value-type properties such as this one fall back to false, not null, when no Entity
            // is present, so a view cannot tell a missing entity from a false flag.
            get { return Entity == null ? default(bool) : Entity.IsVirtualCard; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.IsVirtualCard, value))
                    {
                        Entity.IsVirtualCard = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsVirtualCard);
                }
            }
        }


        public string PrintLine1Forename
        {
            get { return Entity?.PrintLine1Forename; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.PrintLine1Forename, value))
                    {
                        Entity.PrintLine1Forename = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PrintLine1Forename);
                }
            }
        }

        public string PrintLine2Surname
        {
            get { return Entity?.PrintLine2Surname; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.PrintLine2Surname, value))
                    {
                        Entity.PrintLine2Surname = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PrintLine2Surname);
                }
            }
        }

        public string MobilePhone
        {
            get { return Entity?.MobilePhone; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.MobilePhone, value))
                    {
                        Entity.MobilePhone = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MobilePhone);
                }
            }
        }

        public string Email
        {
            get { return Entity?.Email; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.Email, value))
                    {
                        Entity.Email = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Email);
                }
            }
        }

        public int Status
        {
            // Status reads as 0 without an Entity, and StatusName is a separate stored field that
            // this number does not derive.
            get { return Entity==null ? default(int) : Entity.Status; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.Status, value))
                    {
                        Entity.Status = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Status);
                }
            }
        }

        public DateTime? CreatedOn
        {
            get { return Entity?.CreatedOn; }
            set
            {
                if (Entity != null)
                {
                    // For DateTime? values two nulls are equal and two set values compare by their
                    // DateTime, so sending the same timestamp again leaves the entity unmarked.
                    if (!Object.Equals(Entity.CreatedOn, value))
                    {
                        Entity.CreatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreatedOn);
                }
            }
        }

        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.CreatedBy, value))
                    {
                        Entity.CreatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreatedBy);
                }
            }
        }

        public DateTime? UpdatedOn
        {
            get { return Entity?.UpdatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.UpdatedOn, value))
                    {
                        Entity.UpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UpdatedOn);
                }
            }
        }

        public string UpdatedBy
        {
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.UpdatedBy, value))
                    {
                        Entity.UpdatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UpdatedBy);
                }
            }
        }

        public string UpdatedByDisplayName
        {
            get { return Entity?.UpdatedByDisplayName; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.UpdatedByDisplayName, value))
                    {
                        Entity.UpdatedByDisplayName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UpdatedByDisplayName);
                }
            }
        }

        public string StatusName
        {
            get { return Entity?.StatusName; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.StatusName, value))
                    {
                        Entity.StatusName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StatusName);
                }
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Wraps an existing entity with dirty marking started, by delegating to the three-argument
        /// overload.
        /// </summary>
        public ShipMoneyCompanionCardDetailsResponseViewModel(ShipMoneyCompanionCardDetailsResponse entity, INavigationContext context) : this(entity, context, isStartMarkingDirty: true) { }
        /// <summary>
        /// An entity passed in is treated as not new (isNew: false); delete confirmation is
        /// requested by every constructor here that calls the base with arguments.
        /// </summary>
        public ShipMoneyCompanionCardDetailsResponseViewModel(ShipMoneyCompanionCardDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty) :
         base(entity: entity, context: context, isNew: false, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true) { }

        public ShipMoneyCompanionCardDetailsResponseViewModel(INavigationContext context) : this(context, isStartMarkingDirty: true) { }

        /// <summary>
        /// Creates a blank ShipMoneyCompanionCardDetailsResponse and registers it as new (isNew:
        /// true), for a record that does not exist yet.
        /// </summary>
        public ShipMoneyCompanionCardDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty) :
            base(new ShipMoneyCompanionCardDetailsResponse(), context, isNew: true, isStartMarkingDirty: isStartMarkingDirty,
                showDeleteConfirmation: true)
        {
        }

        /// <summary>
        /// Passes no entity or context and relies entirely on BaseEntityWrapper's parameterless
        /// constructor.
        /// </summary>
        public ShipMoneyCompanionCardDetailsResponseViewModel()
        {
        }

        #endregion

        /// <summary>
        /// Surname comes first, then forename. Surname "Smith" with forename "Ann" gives "Smith,
        /// Ann". Surname "Smith" with a null forename gives "Smith, ", because null interpolates as
        /// empty. When both names are null or whitespace the result is null. Neither name setter
        /// raises a change for this property.
        /// </summary>
        public string CompanionFullName => !string.IsNullOrWhiteSpace(PrintLine2Surname) || !string.IsNullOrWhiteSpace(PrintLine1Forename) ? $"{PrintLine2Surname}, {PrintLine1Forename}" : null;

    }
}
