/*
 * Wraps a BudgetBidRequestVessel for views, exposing ImoNumber and VesselName. Getters read the
 * entity; on a real change, setters write it, raise a property change and call
 * AddConditionalIsDirty. Three constructors cover no entity, an existing entity, and a newly
 * created empty one.
 */
using System;
using EvraTo.Contracts.DtoClasses.BidRequestMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A budget bid request vessel, as its views show and edit it.
    /// </summary>
    public class BudgetBidRequestVesselViewModel : BaseEntityWrapper<BudgetBidRequestVessel>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity to the base default. If that is null, both properties read null and ignore
        /// writes.
        /// </summary>
        public BudgetBidRequestVesselViewModel()
        {
        }

        /// <summary>
        /// Passes false as the third base argument, where the new-record constructor below passes
        /// true.
        /// </summary>
        public BudgetBidRequestVesselViewModel(BudgetBidRequestVessel entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetBidRequestVesselViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetBidRequestVessel(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetBidRequestVessel.ImoNumber"/>
        /// </summary>
        public string ImoNumber
        {
            get { return Entity != null ? Entity.ImoNumber : default(string); }
            set
            {
                // Nothing happens when the value is unchanged or no entity is wrapped, so neither
                // a notification nor the dirty call follows.
                if (Entity != null && !Equals(Entity.ImoNumber, value))
                {
                    Entity.ImoNumber = value;
                    RaisePropertyChanged(() => ImoNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetBidRequestVessel.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
