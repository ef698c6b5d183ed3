/*
 * Gives the four related-entity navigator names of the audit-log entity as string constants, equal
 * to the case labels its relation switches compare against.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class RENTEVIAAuditLogEntity : CommonEntityBase
	{
        public static class MemberNames
        {
            /// <summary>
            /// Changing a value stops it from matching GetRelationsForField and
            /// SetRelatedEntityProperty.
            /// </summary>
            public static readonly string RENTEVIAAuditLogEventType = "RENTEVIAAuditLogEventType";
            public static readonly string RenteviaDetail = "RenteviaDetail";
            public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
            public static readonly string Vessel = "Vessel";
        }
	}
}
