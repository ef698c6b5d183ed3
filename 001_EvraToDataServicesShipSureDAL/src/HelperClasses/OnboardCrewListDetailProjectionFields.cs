namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OnboardCrewListDetailProjection</summary>
	public class OnboardCrewListDetailProjectionFields
	{
		/// <summary>Creates a new CrewListDetail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewListDetail
		{
			// This projection holds the single field CrewListDetail, so filtering or sorting here
			// can only work on that one value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OnboardCrewListDetailProjectionFieldIndex.CrewListDetail);}
		}
	}
}
