namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: FixedAssetProject. </summary>
	public class FixedAssetProjectRelations
	{
		/// <summary>CTor</summary>
		public FixedAssetProjectRelations()
		{
		}

		/// <summary>Gets all relations of the FixedAssetProjectEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// FixedAssetProjectEntity has no relations; each call returns a new, empty list rather
			// than null.
			return new List<IEntityRelation>();
		}

		#region Custom Relation code
#pragma warning disable 1591

		/// <summary>
		/// Always null, because FixedAssetProjectEntity has no subtypes here.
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
	internal static class StaticFixedAssetProjectRelations
	{
	}
}
