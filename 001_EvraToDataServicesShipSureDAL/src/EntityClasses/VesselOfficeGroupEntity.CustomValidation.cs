/*
 * Exposes the Vessels member name as a string for name-based lookups.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class VesselOfficeGroupEntity
    {
        public static class MemberNames
        {
            public static readonly string Vessels =   nameof(Vessels);
        }

    }
}
