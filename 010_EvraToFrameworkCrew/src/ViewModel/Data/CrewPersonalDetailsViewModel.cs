/*
 * Scroll-item view model for a CrewPersonalDetailEntity, built either from a given entity passed
 * to the base or with none.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewPersonalDetailsViewModel : BaseScrollItem<CrewPersonalDetailEntity>
    {
        public CrewPersonalDetailsViewModel(CrewPersonalDetailEntity entity) : base(entity) { }

        public CrewPersonalDetailsViewModel() { }
    }
}
