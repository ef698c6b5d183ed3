/*
 * Wraps a VesparticularEntity and its navigation context through BaseWrapper so the entity can
 * serve as drag data, with its PtrName as the drag title.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
	public class ComponentWrapperViewModel : BaseWrapper<VesparticularEntity>, IDragData
    {
        #region -- Properties --

        /// <summary>
        /// Title to show in the drag adorner
        /// </summary>
        public string DragTitle
        {
            // A null Entity yields an empty title instead of a null reference.
            get { return Entity != null ? Entity.PtrName : ""; }
        }

        #endregion

        #region -- Constructor --

        public ComponentWrapperViewModel(VesparticularEntity entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion
    }
}
