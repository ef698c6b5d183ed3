namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpObCrwListForExtraAllotment</summary>
	public class ProcSsftpObCrwListForExtraAllotmentProjectionFields
	{
		/// <summary>Creates a new ProcSsftpObCrwListForExtraAllotment CrewAllotmentDetail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAllotmentDetail
		{
			// Each read creates a fresh field through the factory, and the cast requires the
			// factory to return an EntityField2.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpObCrwListForExtraAllotmentProjectionFieldIndex.CrewAllotmentDetail))); }
		}

	}
}
