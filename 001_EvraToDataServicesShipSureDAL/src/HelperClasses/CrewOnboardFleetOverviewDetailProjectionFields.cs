namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOnboardFleetOverviewDetailProjection</summary>
	public class CrewOnboardFleetOverviewDetailProjectionFields
	{
		/// <summary>Creates a new Information field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Information
		{
			// This projection exposes only Information and FleetOverviewDetail. Nothing here can
			// filter or sort by crew, rank or department.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOnboardFleetOverviewDetailProjectionFieldIndex.Information);}
		}
		/// <summary>Creates a new FleetOverviewDetail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetOverviewDetail
		{
			// Each read returns a new field instance, just like Information above.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOnboardFleetOverviewDetailProjectionFieldIndex.FleetOverviewDetail);}
		}
	}
}
