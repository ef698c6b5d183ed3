namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmSystemAreaRelationRelations
	{
		/// <summary>
		/// These fields are built once and then shared. They stay in step with the two getters on
		/// PpmSystemAreaRelationRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmSystemAreaEntityUsingSyaIdStatic = new PpmSystemAreaRelationRelations().PpmSystemAreaEntityUsingSyaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic = new PpmSystemAreaRelationRelations().VesselComponentEntityUsingPgrId;


		/// <summary> CTor</summary>
		static StaticPpmSystemAreaRelationRelations()
		{
		}
	}
}
