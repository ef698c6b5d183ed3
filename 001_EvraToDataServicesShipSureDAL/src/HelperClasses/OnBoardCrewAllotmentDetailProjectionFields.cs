namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OnBoardCrewAllotmentDetailProjection</summary>
	public class OnBoardCrewAllotmentDetailProjectionFields
	{
		/// <summary>Creates a new CrewAllotmentDetail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAllotmentDetail
		{
			// This projection holds the single field CrewAllotmentDetail. It comes from its own
			// field index enum, apart from the CRWOB allotment projection.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OnBoardCrewAllotmentDetailProjectionFieldIndex.CrewAllotmentDetail);}
		}
	}
}
