using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchSupplierCategoryMapping. </summary>
	public class PurchSupplierCategoryMappingRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchSupplierCategoryMappingRelations"/> class.</summary>
		public PurchSupplierCategoryMappingRelations()
		{
		}
		#endregion

		/// <summary>Returns all relations of this type, breaking them up into a list.</summary>
		/// <returns>List of all relations of this type.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The company relation is listed first and the category relation second. Both have the
			// mapping on the FK side.
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.PurchSupplierCategoryEntityUsingPucId);
			return toReturn;
		}
		/// <summary>Gets the related entity relation for subtype Company</summary>
		/// <returns>N:1 relation with Company</returns>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// This is declared many-to-one with Company on the one side, like the
				// many-to-one category relation below, as both use the mapping's own key
				// column.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Company", false);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PurchSupplierCategoryMappingFields.CmpId);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchSupplierCategoryMappingEntity", isFKSubtype: true);

				return toReturn;
			}
		}
		/// <summary>Gets the related entity relation for subtype PurchSupplierCategory</summary>
		/// <returns>N:1 relation with PurchSupplierCategory</returns>
		public virtual IEntityRelation PurchSupplierCategoryEntityUsingPucId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PurchSupplierCategory", false);
				// PucId links a mapping row to its supplier category. The same pair appears from
				// the category side in PurchSupplierCategoryRelations.
				toReturn.AddEntityFieldPair(PurchSupplierCategoryFields.PucId, PurchSupplierCategoryMappingFields.PucId);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchSupplierCategoryEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchSupplierCategoryMappingEntity", isFKSubtype: true);

				return toReturn;
			}
		}

		/// <summary>Gets the type of the related entity to a subtype, for TargetPerEntity entity inheritance</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>The related entity type, or null if subTypeEntityName is not a known sub type enity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Gets the related entity relation for the super type in the inheritance structure.</summary>
		/// <returns>relation to the super type of this type, or null if there is no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchSupplierCategoryMappingRelations
	{
		/// <summary>
		/// These shared instances are created once per domain and reused. Callers must treat them
		/// as read-only.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new PurchSupplierCategoryMappingRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation PurchSupplierCategoryEntityUsingPucIdStatic = new PurchSupplierCategoryMappingRelations().PurchSupplierCategoryEntityUsingPucId;

		/// <summary>CTor</summary>
		static StaticPurchSupplierCategoryMappingRelations()
		{
		}
	}
}
