/*
 * Gives the entity's two member collections fixed string names, matching the names used by its
 * relation switches, prefetch paths and GetRelatedData keys.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewPlanningPoolEntity
	{
		#region Included Code

		#region Class Constants
		public static class MemberNames
		{
			/// <summary>
			/// If this value differs from those names, no switch case matches it, so
			/// GetRelationsForField returns an empty collection for it.
			/// </summary>
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
			public static readonly string CrewPlanningPoolVesselRules = "CrewPlanningPoolVesselRules";
		}
		#endregion
		#endregion  Included Code

		
	}
}
