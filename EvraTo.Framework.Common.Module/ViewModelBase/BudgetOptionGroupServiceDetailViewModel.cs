/*
 * Exposes the ManagementServiceId of one BudgetOptionGroupServiceDetail for binding. Reads go
 * through the entity; on a real change a write is stored, its notice raised and
 * AddConditionalIsDirty called. With no Entity, reads give null and writes are dropped.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget option group service detail, as its views show and edit it.
    /// </summary>
    public class BudgetOptionGroupServiceDetailViewModel : BaseEntityWrapper<BudgetOptionGroupServiceDetail>
    {
        #region Constructors

        /// <summary>
        /// Only this constructor and the parameterless one exist, so a new record needs a
        /// BudgetOptionGroupServiceDetail built by the caller.
        /// </summary>
        public BudgetOptionGroupServiceDetailViewModel(BudgetOptionGroupServiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetOptionGroupServiceDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOptionGroupServiceDetail.ManagementServiceId"/>
        /// </summary>
        public string ManagementServiceId
        {
            get { return Entity != null ? Entity.ManagementServiceId : default(string); }
            set
            {
                // Strings compare ordinally here, so "ms1" and "MS1" differ and that write counts
                // as a change.
                if (Entity != null && !Equals(Entity.ManagementServiceId, value))
                {
                    Entity.ManagementServiceId = value;
                    RaisePropertyChanged(() => ManagementServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
