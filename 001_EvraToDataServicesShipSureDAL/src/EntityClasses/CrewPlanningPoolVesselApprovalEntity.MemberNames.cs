/*
 * Names the entity's three related-entity properties as static strings, and each one matches a
 * case that SetRelatedEntityProperty and GetRelationsForField switch on.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewPlanningPoolVesselApprovalEntity
	{
		public static class MemberNames
		{
			public static readonly string CrewPlanningPoolVesselApprovalType = "CrewPlanningPoolVesselApprovalType";
			public static readonly string CrewPlanningPoolVesselRule = "CrewPlanningPoolVesselRule";
			public static readonly string VesselResponsibilityType = "VesselResponsibilityType";
		}
	}
}
