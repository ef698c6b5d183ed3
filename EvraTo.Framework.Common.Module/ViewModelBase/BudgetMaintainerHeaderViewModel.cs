/*
 * Wraps a BudgetMaintainerHeader entity so views can bind to its identifier, name, data type,
 * active flag and description. Each property reads straight through to the wrapped entity. Each
 * setter writes the entity first, then raises a change notification for that property, then calls
 * AddConditionalIsDirty. A missing entity turns reads into null or false and writes into no-ops.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget maintainer header, as its views show and edit it.
    /// </summary>
    public class BudgetMaintainerHeaderViewModel : BaseEntityWrapper<BudgetMaintainerHeader>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base; if Entity stays null, every getter returns null or false and
        /// every setter does nothing.
        /// </summary>
        public BudgetMaintainerHeaderViewModel()
        {
        }

        /// <summary>
        /// Hands the entity to the base with false as the third argument, where the filter view
        /// model's new-record constructor passes true. The dirty-tracking and delete-confirmation
        /// switches are forwarded unchanged and both default to true.
        /// </summary>
        public BudgetMaintainerHeaderViewModel(BudgetMaintainerHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetMaintainerHeader.HeaderId"/>
        /// </summary>
        public string HeaderId
        {
            get { return Entity?.HeaderId; }
            set
            {
                // The static Equals compares strings by value, so assigning the same text (for
                // example "B01" over "B01") raises no notification and never reaches
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.HeaderId, value))
                {
                    Entity.HeaderId = value;
                    RaisePropertyChanged(() => HeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeader.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeader.DataType"/>
        /// </summary>
        public string DataType
        {
            get { return Entity?.DataType; }
            set
            {
                if (Entity != null && !Equals(Entity.DataType, value))
                {
                    Entity.DataType = value;
                    RaisePropertyChanged(() => DataType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeader.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // A bool cannot come through the null-conditional operator without becoming bool?, so
            // the null case is spelled out and yields false.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeader.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
