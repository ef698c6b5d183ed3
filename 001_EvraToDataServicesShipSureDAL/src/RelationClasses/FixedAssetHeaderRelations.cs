namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: FixedAssetHeader. </summary>
	public class FixedAssetHeaderRelations
	{
		/// <summary>CTor</summary>
		public FixedAssetHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the FixedAssetHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// FixedAssetHeaderEntity has no relations, so a new empty list is returned on every
			// call, never null, and callers may add to it.
			return new List<IEntityRelation>();
		}

		#region Custom Relation code
#pragma warning disable 1591

		/// <summary>
		/// Always null whatever name is passed, because no subtype relations exist.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFixedAssetHeaderRelations
	{
	}
}
