using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SEEMPTarget. </summary>
	public class SEEMPTargetRelations
	{
		/// <summary>CTor</summary>
		public SEEMPTargetRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPTargetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is freshly built on every call, so callers may change it without touching
			// other callers. The order follows the Add calls, lookup first and category second.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SEEMPAttributeLookupEntityUsingSalIdTargetType);
			toReturn.Add(this.SEEMPCategoryEntityUsingScaId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPTargetEntity and SEEMPAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPTarget.SalIdTargetType</summary>
		public virtual IEntityRelation SEEMPAttributeLookupEntityUsingSalIdTargetType
		{
			get
			{
				// The name passed here is the navigator the related record is reached through from
				// a target. The false marks this as a plain relation, not one within an
				// inheritance hierarchy.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SEEMPAttributeLookup", false);
				// The lookup's primary key is given first and the target's foreign key second.
				// Swapping them would flip which side is treated as the owner of the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAttributeLookupFields.SalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPTargetFields.SalIdTargetType);
				// The primary key side asks for inheritance info with false and the foreign key
				// side with true. Keep that pairing when adding relations, so that each side is
				// resolved the same way as in every other relation here.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPTargetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPTargetEntity and SEEMPCategoryEntity over the 1:1 relation they have, using the relation between the fields: SEEMPCategory.ScaId - SEEMPTarget.ScaId</summary>
		public virtual IEntityRelation SEEMPCategoryEntityUsingScaId
		{
			get
			{
				// This has the same shape as the lookup relation, but it points at the category
				// through ScaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SEEMPCategory", false);
				// Category key first, target key second, which matches the order used for the
				// lookup pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPTargetFields.ScaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPTargetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning all subtype relations for subtype: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to produce the subtype relation for.</param>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the subtype indicated with subTypeEntityName as a EntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity shown here takes part in inheritance, so both hierarchy methods always
			// return null. Callers must handle null and not expect a relation.
			return null;
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning the inheritance hierarchy bottom up.</summary>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the supertype of this type and all subtype of that supertype as a EntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
