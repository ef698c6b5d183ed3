namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPMSLibraryJobIntervalValueRelations
	{
		/// <summary>
		/// Each static field builds a throwaway relations instance and keeps the one relation it
		/// returns, so the same object is reused instead of a new one per property read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new PMSLibraryJobIntervalValueRelations().PpmJobIntervalTypeEntityUsingPjiId;
		/// <summary>
		/// This is the interval value's side of the link whose other side is the job's one-to-many
		/// relation over PjbId in StaticPMSLibraryJobRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPjbIdStatic = new PMSLibraryJobIntervalValueRelations().PMSLibraryJobEntityUsingPjbId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryJobIntervalValueRelations()
		{
		}
	}
}
