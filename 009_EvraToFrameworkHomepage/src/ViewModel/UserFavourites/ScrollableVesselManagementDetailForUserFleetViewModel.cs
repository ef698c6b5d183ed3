/*
 * Wraps one fleet vessel entry as a scrollable row that also serves as drag data, and cleans up
 * the wrapped entry along with the row.
 */
namespace EvraTo.Framework.Homepage.ViewModel.UserFavourites
{
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// A vessel row of the favourites lists, which can be dragged from one list into the other.
    /// </summary>
    public class ScrollableVesselManagementDetailForUserFleetViewModel : BaseScrollItem<VesselManagementDetailForUserFleetViewModel>, IDragData
    {
        #region Constructors

        public ScrollableVesselManagementDetailForUserFleetViewModel(VesselManagementDetailForUserFleetViewModel entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public ScrollableVesselManagementDetailForUserFleetViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every row returns the same fixed title, whichever vessel is dragged.
        /// </summary>
        public string DragTitle => "Select Vessels";

        #endregion

        #region Dispose
        public override void Cleanup()
        {
            // The null check lets a row with no wrapped entity be cleaned up without throwing.
            if (Entity != null)
            {
                Entity.Cleanup();
            }
            // The base cleanup runs only after the wrapped entity has been released.
            base.Cleanup();
        }
        #endregion
    }
}
