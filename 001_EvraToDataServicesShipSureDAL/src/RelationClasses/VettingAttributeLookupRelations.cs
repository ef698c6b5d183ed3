using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VettingAttributeLookup. </summary>
	public class VettingAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public VettingAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the VettingAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var relations = new List<IEntityRelation>();
			relations.Add(this.VettingCategoryEntityUsingDefaultCategoryId);

			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between VettingAttributeLookupEntity and VettingCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// VettingAttributeLookup.DefaultCategoryId - VettingCategory.VcId</summary>
		public virtual IEntityRelation VettingCategoryEntityUsingDefaultCategoryId
		{
			get
			{
				// This is declared ManyToOne, matching VettingCategoryRelations, which declares the
				// same field pair as OneToMany. One category can therefore have many lookups that point at
				// it.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VettingCategory", false);
				// The foreign key is DefaultCategoryId, not a field named VcId. A rename in either
				// class must keep the field pair in step.
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, VettingAttributeLookupFields.DefaultCategoryId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingAttributeLookupEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VettingAttributeLookupEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			IEntityRelation toReturn = null;
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between VettingAttributeLookupEntity and the specified entity name. Should be used for exposing relations
		/// on supertype entities if you're not in targetPerEntityHiearchy mode</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
