using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchSupplierCategory. </summary>
	public class PurchSupplierCategoryRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchSupplierCategoryRelations"/> class.</summary>
		public PurchSupplierCategoryRelations()
		{
		}
		#endregion

		/// <summary>Returns all relations of this type, breaking them up into a list.</summary>
		/// <returns>List of all relations of this type.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the only relation listed for the category, which is its link to the mapping
			// table.
			toReturn.Add(this.PurchSupplierCategoryMappingEntityUsingPucId);

			return toReturn;
		}

		/// <summary>Gets the related entity relation for subtype PurchSupplierCategoryMapping</summary>
		/// <returns>1:n relation with PurchSupplierCategoryMapping</returns>
		public virtual IEntityRelation PurchSupplierCategoryMappingEntityUsingPucId
		{
			get
			{
				// This is one-to-many and the third argument is true, unlike the other relations.
				// The plural navigator name "PurchSupplierCategoryMappings" is the name this side
				// is bound to.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PurchSupplierCategoryMappings", true);
				// The category's PucId is the PK side and the mapping's PucId is the FK side, the
				// same column pair as in the mapping's own relation.
				toReturn.AddEntityFieldPair(PurchSupplierCategoryFields.PucId, PurchSupplierCategoryMappingFields.PucId);

				// Here isFKSubtype is passed for the PK-side entity, the reverse of the other
				// relations, so changing it would change how the inheritance info is looked up for
				// this pair.
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchSupplierCategoryEntity", isFKSubtype: true);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchSupplierCategoryMappingEntity");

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
	internal static class StaticPurchSupplierCategoryRelations
	{
		/// <summary>
		/// This single shared relation is built once when the class is first used. The same object
		/// is returned to every user.
		/// </summary>
		internal static readonly IEntityRelation PurchSupplierCategoryMappingEntityUsingPucIdStatic = new PurchSupplierCategoryRelations().PurchSupplierCategoryMappingEntityUsingPucId;

		/// <summary>CTor</summary>
		static StaticPurchSupplierCategoryRelations()
		{
		}
	}
}
