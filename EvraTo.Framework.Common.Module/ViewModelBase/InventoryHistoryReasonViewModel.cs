/*
 * Wraps one inventory history reason record. It holds paired id and description fields (CrAccId
 * with CrAccDesc, DrAccId with DrAccDesc) and two int values. Its only constructor takes an entity
 * and a navigation context, so there is no parameterless way to create it. Strings read through
 * the null-conditional operator and ints fall back to 0 without an entity. Setters write only on a
 * real change, then notify and call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inventory history reason, as its views show and edit it.
    /// </summary>
    public class InventoryHistoryReasonViewModel : BaseEntityWrapper<InventoryHistoryReason>
    {
        #region Constructors

        /// <summary>
        /// The only constructor in this class. Its arguments, including a null entity, are passed
        /// on to the base as given.
        /// </summary>
        public InventoryHistoryReasonViewModel(InventoryHistoryReason entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InventoryHistoryReason.IhrId"/>
        /// </summary>
        public string IhrId
        {
            // Reads null when Entity is null.
            get { return Entity?.IhrId; }
            set
            {
                if (Entity != null && !Equals(Entity.IhrId, value))
                {
                    Entity.IhrId = value;
                    RaisePropertyChanged(() => IhrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.CrAccId"/>
        /// </summary>
        public string CrAccId
        {
            // CrAccId and CrAccDesc are separate entity values. Changing the id here does not
            // update the description, which has its own setter.
            get { return Entity?.CrAccId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrAccId, value))
                {
                    Entity.CrAccId = value;
                    RaisePropertyChanged(() => CrAccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.DrAccId"/>
        /// </summary>
        public string DrAccId
        {
            get { return Entity?.DrAccId; }
            set
            {
                // The same applies to DrAccId and DrAccDesc: each is compared and written on its
                // own.
                if (Entity != null && !Equals(Entity.DrAccId, value))
                {
                    Entity.DrAccId = value;
                    RaisePropertyChanged(() => DrAccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.IhrCode"/>
        /// </summary>
        public string IhrCode
        {
            get { return Entity?.IhrCode; }
            set
            {
                // Comparison is ordinal and case-sensitive, so "r1" to "R1" counts as a change and
                // is marked through the dirty call.
                if (Entity != null && !Equals(Entity.IhrCode, value))
                {
                    Entity.IhrCode = value;
                    RaisePropertyChanged(() => IhrCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.IhrDescription"/>
        /// </summary>
        public string IhrDescription
        {
            get { return Entity?.IhrDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.IhrDescription, value))
                {
                    // Writing null over an empty description counts as a change.
                    Entity.IhrDescription = value;
                    RaisePropertyChanged(() => IhrDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.CrAccDesc"/>
        /// </summary>
        public string CrAccDesc
        {
            get { return Entity?.CrAccDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.CrAccDesc, value))
                {
                    Entity.CrAccDesc = value;
                    RaisePropertyChanged(() => CrAccDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.DrAccDesc"/>
        /// </summary>
        public string DrAccDesc
        {
            get { return Entity?.DrAccDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.DrAccDesc, value))
                {
                    Entity.DrAccDesc = value;
                    RaisePropertyChanged(() => DrAccDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.Attribute"/>
        /// </summary>
        public int Attribute
        {
            // Reads 0 with no entity, the same as a stored 0.
            get { return Entity != null ? Entity.Attribute : default(int); }
            set
            {
                // Both ints are boxed and compared by value, so writing 3 over 3 does nothing.
                if (Entity != null && !Equals(Entity.Attribute, value))
                {
                    Entity.Attribute = value;
                    RaisePropertyChanged(() => Attribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReason.IhAttribute"/>
        /// </summary>
        public int IhAttribute
        {
            get { return Entity != null ? Entity.IhAttribute : default(int); }
            set
            {
                // No range check is made; any int, including a negative one, is stored as given.
                if (Entity != null && !Equals(Entity.IhAttribute, value))
                {
                    Entity.IhAttribute = value;
                    RaisePropertyChanged(() => IhAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
