using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Helpers the entity classes share.
	/// </summary>
	public static class EntityHelper
	{
		/// <summary>Returns a new IRelationPredicateBucket that holds the relation to traverse, to get the related entity via that relation.</summary>
		/// <param name="relationToTraverse">The relation to traverse.</param>
		public static IRelationPredicateBucket GetRelationPredicateBucket(IEntityRelation relationToTraverse)
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.Relations.Add(relationToTraverse);
			return toReturn;
		}
	}
}
