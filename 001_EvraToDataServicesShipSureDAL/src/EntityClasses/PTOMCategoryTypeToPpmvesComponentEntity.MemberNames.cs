/*
 * Holds string constants naming the three related-entity properties, matching the case labels in
 * the entity's relation-setting switch statements.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PTOMCategoryTypeToPpmvesComponentEntity
	{
		public static class MemberNames
		{ 
			public static readonly string PTOMCategory = "PTOMCategory";
			public static readonly string PTOMType = "PTOMType";
			public static readonly string VesselComponent = "VesselComponent";
		}
	}
}
