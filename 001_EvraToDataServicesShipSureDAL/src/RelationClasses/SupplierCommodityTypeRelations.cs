using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SupplierCommodityType. </summary>
	public class SupplierCommodityTypeRelations
	{
		/// <summary>CTor</summary>
		public SupplierCommodityTypeRelations()
		{
		}
		
		/// <summary>Gets all relations of the SupplierCommodityTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.SupplierCommodityEntityUsingSctId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SupplierCommodityTypeEntity and SupplierCommodityEntity over the 1:N relation they have, using the relation between the fields:
		/// SupplierCommodityType.SctId - SupplierCommodity.SctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierCommodityEntityUsingSctId
		{
			get
			{
				// The navigator name is singular even though the relation is one to many, so
				// lookups by name must use "SupplierCommodity".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupplierCommodity", true);
				relation.AddEntityFieldPair(HelperClasses.SupplierCommodityTypeFields.SctId, HelperClasses.SupplierCommodityFields.SctId);

				// The commodity type is on the primary key side, which matches the flags in
				// SupplierCommodityRelations for the same SctId pair.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierCommodityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierCommodityEntity", false);

				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSupplierCommodityTypeRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierCommodityEntityUsingSctIdStatic = new SupplierCommodityTypeRelations().SupplierCommodityEntityUsingSctId;

		/// <summary>CTor</summary>
		static StaticSupplierCommodityTypeRelations()
		{
		}
	}
}
