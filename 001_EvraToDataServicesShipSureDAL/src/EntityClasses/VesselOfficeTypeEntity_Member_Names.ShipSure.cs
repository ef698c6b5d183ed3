/*
 * Holds the relation name "VesselOfficeServices" as a constant for code that refers to members by
 * string.
 */
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselOfficeTypeEntity
    {
        public new static class MemberNames
        {
            public static readonly string VesselOfficeServices = "VesselOfficeServices";
        }

    }

}
