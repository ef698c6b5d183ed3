/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for enitity VoyageEmissionReportProjectionEntity and it's subtypes.</summary>
	public class VoyageEmissionReportProjectionFields
	{
		/// <summary>Creates a new VoyageEmissionReportProjectionEntity.VoyageEmission field instance</summary>
		public static EntityField2 VoyageEmission
		{
			// The emission report projection exposes only this single field, so filters and sorts
			// on this view can only reference VoyageEmission.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VoyageEmissionReportProjectionFieldIndex.VoyageEmission); }
		}
}
}
