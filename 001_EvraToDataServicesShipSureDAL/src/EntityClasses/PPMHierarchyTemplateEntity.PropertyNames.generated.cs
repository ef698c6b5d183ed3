/*
 * Names this entity's two related collections as strings equal to the keys its relation switches
 * match on.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PPMHierarchyTemplateEntity
	{
		/// <summary>
		/// Static readonly rather than const, so other assemblies read these values at run time.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmSystemAreas</summary>
			public static readonly string PpmSystemAreas = "PpmSystemAreas";
			/// <summary>Member name VesselComponents</summary>
			public static readonly string VesselComponents = "VesselComponents";
		}
	}
}
