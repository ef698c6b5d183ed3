using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SupplierCommodity. </summary>
	public class SupplierCommodityRelations
	{
		/// <summary>CTor</summary>
		public SupplierCommodityRelations()
		{
		}
		
		/// <summary>Gets all relations of the SupplierCommodityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.SupplierCommodityTypeEntityUsingSctId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between SupplierCommodityEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// SupplierCommodity.CmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Several supplier commodities can point to one company through CmpId, with this
				// entity on the foreign key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.SupplierCommodityFields.CmpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierCommodityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SupplierCommodityEntity and SupplierCommodityTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// SupplierCommodity.SctId - SupplierCommodityType.SctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierCommodityTypeEntityUsingSctId
		{
			get
			{
				// Declared many to one from this side, matching the commodity type's one to
				// many over the same SctId fields; the commodity stays on the foreign key side in
				// both.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SupplierCommodityType", false);
				// The commodity type's SctId is the primary key field and comes first.
				relation.AddEntityFieldPair(HelperClasses.SupplierCommodityTypeFields.SctId, HelperClasses.SupplierCommodityFields.SctId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierCommodityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierCommodityEntity", true);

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
	internal static class StaticSupplierCommodityRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new SupplierCommodityRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierCommodityTypeEntityUsingSctIdStatic = new SupplierCommodityRelations().SupplierCommodityTypeEntityUsingSctId;

		/// <summary>CTor</summary>
		static StaticSupplierCommodityRelations()
		{
		}
	}
}
