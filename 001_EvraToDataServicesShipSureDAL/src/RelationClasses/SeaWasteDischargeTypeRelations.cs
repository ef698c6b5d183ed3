using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SeaWasteDischargeType. </summary>
	public class SeaWasteDischargeTypeRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="SeaWasteDischargeTypeRelations"/> class.</summary>
		public SeaWasteDischargeTypeRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns all IEntityRelation objects, which belong to this instance and which have to be used for deleting.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The two 1:n children that use WdtId come first, then the n:1 group lookup where this
			// entity holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SeaRuleRegionWasteDischargeDistanceEntityUsingWdtId);
			toReturn.Add(this.SeaRuleRegionWasteDischargeMappingEntityUsingWdtId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdGroup);
			return toReturn;
		}



		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SeaWasteDischargeType and the entity: SeaRuleRegionWasteDischargeDistance over the 1:n relation they have, using the relation between the fields: SeaWasteDischargeType.WdtId - SeaRuleRegionWasteDischargeDistance.WdtId</summary>
		public virtual IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingWdtId
		{
			get
			{

				// Here the entity is the primary key side, and the name must match its collection
				// property for discharge distances.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteDischargeDistances", true);

				// WdtId on the discharge type is the primary key side; the distance rows carry the
				// matching foreign key.
				relation.AddEntityFieldPair(SeaWasteDischargeTypeFields.WdtId, SeaRuleRegionWasteDischargeDistanceFields.WdtId);
				// True marks the discharge type as the start entity, and false goes to the
				// distance entity below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteDischargeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SeaWasteDischargeType and the entity: SeaRuleRegionWasteDischargeMapping over the 1:n relation they have, using the relation between the fields: SeaWasteDischargeType.WdtId - SeaRuleRegionWasteDischargeMapping.WdtId</summary>
		public virtual IEntityRelation SeaRuleRegionWasteDischargeMappingEntityUsingWdtId
		{
			get
			{

				// "SeaRuleRegionWasteDischargeMappings" has to match the collection property for
				// mapping rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteDischargeMappings", true);

				// This is the same WdtId key used for distances, so a mapping row and a distance
				// row can point to the same discharge type.
				relation.AddEntityFieldPair(SeaWasteDischargeTypeFields.WdtId, SeaRuleRegionWasteDischargeMappingFields.WdtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteDischargeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SeaWasteDischargeType and the entity: EnvmanAttributeLookup over the n:1 relation they have, using the relation between the fields: SeaWasteDischargeType.EalIdGroup - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdGroup
		{
			get
			{

				// The discharge type holds EalIdGroup as a foreign key to the lookup.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);

				// The lookup's EalId goes first as the primary key side, even though this entity
				// is the start.
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaWasteDischargeTypeFields.EalIdGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteDischargeTypeEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the related sub type relation for the specified sub type name. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no subtypes, every name gives null.
			return null;
		}
		/// <summary>Returns the related super type entity for this instance</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, the result is always null.
			return null;
		}
		#endregion
	}
}
