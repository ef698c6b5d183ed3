namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPayscaleItemDayMappingRelations
	{
		/// <summary>
		/// Both cached relations target CrewPayScaleItemName, one through PsdDayPsnid and one
		/// through PsnId. They are distinct instances and not interchangeable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsdDayPsnidStatic = new PRLPayscaleItemDayMappingRelations().CrewPayScaleItemNameEntityUsingPsdDayPsnid;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLPayscaleItemDayMappingRelations().CrewPayScaleItemNameEntityUsingPsnId;

		/// <summary>CTor</summary>
		static StaticPRLPayscaleItemDayMappingRelations()
		{
		}
	}
}
