/*
 * A warehouse tab with the fixed key "SW" and false as its flag. Its Refresh only defers to the
 * base tab, so it loads no orders itself.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse
{
    public class WarehouseSWTabViewModel : TabItemViewModel<WarehouseParameterViewModel>
    {
        #region # Constructor

        /// <summary>
        /// Unlike the DW tab, which passes a status key, this tab passes the literal "SW".
        /// </summary>
        public WarehouseSWTabViewModel(INavigationContext navigationContext) : base(navigationContext, "SW", false)
        {

        }
        #endregion

        #region # Override Methods

        public override void Refresh(WarehouseParameterViewModel parameter)
        {
            base.Refresh(parameter);
        }
        #endregion
    }
}
