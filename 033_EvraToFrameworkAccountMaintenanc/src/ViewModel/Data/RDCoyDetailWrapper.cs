/*
 * Wraps an RDCoyDetail as a draggable scroll-list item whose drag title is always "Select
 * Vessels"; its Cleanup only calls the base version.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class RDCoyDetailWrapper : BaseScrollItem<RDCoyDetail>, IDragData
    {
        public RDCoyDetailWrapper() : base() { }
        public RDCoyDetailWrapper(RDCoyDetail rDCoyDetail, INavigationContext context) : base(rDCoyDetail, context) { }

        public string DragTitle => "Select Vessels";

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
