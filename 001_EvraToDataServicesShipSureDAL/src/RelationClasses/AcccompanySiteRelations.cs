namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AcccompanySite. </summary>
	public class AcccompanySiteRelations
	{
		public AcccompanySiteRelations()
		{
		}
		/// <summary>
		/// An empty list is returned, so callers walking every relation of AcccompanySite find
		/// nothing to fetch or sync.
		/// </summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>(); }
		/// <summary>
		/// Both type lookups return null, as this entity has no sub- or supertype relation.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAcccompanySiteRelations
	{

		/// <summary>CTor</summary>
		static StaticAcccompanySiteRelations()
		{
		}
	}
}
