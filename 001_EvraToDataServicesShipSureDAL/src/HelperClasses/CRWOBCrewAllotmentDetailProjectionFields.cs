namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBCrewAllotmentDetailProjection</summary>
	public class CRWOBCrewAllotmentDetailProjectionFields
	{
		/// <summary>Creates a new CrewAllotmentDetail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAllotmentDetail
		{
			// This projection holds the single field CrewAllotmentDetail, so any filter or sort
			// can only work on that one value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBCrewAllotmentDetailProjectionFieldIndex.CrewAllotmentDetail);}
		}
	}
}
