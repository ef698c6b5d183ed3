namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OnboardCrewListForKronosExport</summary>
	public class OnboardCrewListForKronosExportProjectionFields
	{
		/// <summary>Creates a new OnboardCrewListForKronosExport CrewListDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewListDetails
		{
			// Each read calls the factory again, so cache the result in a local if it is used
			// several times in one query. The explicit cast throws InvalidCastException if the
			// factory returns anything other than an EntityField2.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OnboardCrewListForKronosExportProjectionFieldIndex.CrewListDetails))); }
		}

	}
}
