/*
 * Exposes a UTRecipientDetails entity to views as string identifiers, remarks and an owner-change
 * flag. Getters read through to the wrapped Entity and return the type's default when there is
 * none. Setters write back only when the new value differs, then raise the property change and
 * call AddConditionalIsDirty. The first two constructors differ in whether a given entity is
 * wrapped as existing or a fresh one is created and flagged as new.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ut recipient details, as its views show and edit it.
    /// </summary>
    public class UTRecipientDetailsViewModel : BaseEntityWrapper<UTRecipientDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps the given entity with the new-model flag fixed at false. A null entity is passed
        /// on as is, unlike the next constructor, which creates one.
        /// </summary>
        public UTRecipientDetailsViewModel(UTRecipientDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty ut recipient details; the caller fills it in.
        /// </summary>
        public UTRecipientDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new UTRecipientDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity here and relies on the base's parameterless constructor. The null
        /// checks in the properties then make reads return defaults and make writes do nothing.
        /// </summary>
        public UTRecipientDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UTRecipientDetails.CplID"/>
        /// </summary>
        public string CplID
        {
            get { return Entity != null ? Entity.CplID : default(string); }
            set
            {
                // object.Equals compares strings by content, case-sensitively. Assigning "abc"
                // over "ABC" is a change, while assigning the identical id is ignored.
                if (Entity != null && !Equals(Entity.CplID, value))
                {
                    Entity.CplID = value;
                    RaisePropertyChanged(() => CplID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTRecipientDetails.CrewID"/>
        /// </summary>
        public string CrewID
        {
            get { return Entity != null ? Entity.CrewID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewID, value))
                {
                    Entity.CrewID = value;
                    RaisePropertyChanged(() => CrewID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTRecipientDetails.IsChangeOwner"/>
        /// </summary>
        public bool IsChangeOwner
        {
            get { return Entity != null ? Entity.IsChangeOwner : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsChangeOwner, value))
                {
                    // The entity is written before notifying, so a handler that reads
                    // IsChangeOwner during the change event already sees the new value.
                    Entity.IsChangeOwner = value;
                    RaisePropertyChanged(() => IsChangeOwner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTRecipientDetails.PotID"/>
        /// </summary>
        public string PotID
        {
            get { return Entity != null ? Entity.PotID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PotID, value))
                {
                    Entity.PotID = value;
                    RaisePropertyChanged(() => PotID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTRecipientDetails.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                // Null and the empty string are different values here. Replacing a null remark
                // with empty text therefore counts as a change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTRecipientDetails.TaskID"/>
        /// </summary>
        public string TaskID
        {
            get { return Entity != null ? Entity.TaskID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskID, value))
                {
                    Entity.TaskID = value;
                    RaisePropertyChanged(() => TaskID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UTRecipientDetails.UserID"/>
        /// </summary>
        public string UserID
        {
            get { return Entity != null ? Entity.UserID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserID, value))
                {
                    Entity.UserID = value;
                    RaisePropertyChanged(() => UserID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
