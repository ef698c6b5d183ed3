/*
 * Exposes one nullable quantity of a wrapped PortRobSummary to bound views: the getter reads the
 * entity's field, and the setter writes it, raises the property's change notification, then calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port rob summary, as its views show and edit it.
    /// </summary>
    public class PortRobSummaryViewModel : BaseEntityWrapper<PortRobSummary>
    {
        #region Constructors

        public PortRobSummaryViewModel(PortRobSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortRobSummary.CalculatedBunkeredQty"/>
        /// </summary>
        public decimal? CalculatedBunkeredQty
        {
            get { return Entity != null ? Entity.CalculatedBunkeredQty : default(decimal?); }
            set
            {
                // Static Equals compares boxed values, so an unchanged value, null over null, or
                // 5.00 over 5.0 (decimals are equal by value) does nothing. With no Entity, the
                // write is dropped.
                if (Entity != null && !Equals(Entity.CalculatedBunkeredQty, value))
                {
                    Entity.CalculatedBunkeredQty = value;
                    RaisePropertyChanged(() => CalculatedBunkeredQty);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
