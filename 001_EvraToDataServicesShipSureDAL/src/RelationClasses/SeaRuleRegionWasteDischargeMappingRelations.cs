///////////////////////////////////////////////////////////////
// This is generated code by LLBLGen Pro.
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SeaRuleRegionWasteDischargeMapping. </summary>
	public class SeaRuleRegionWasteDischargeMappingRelations
	{
		/// <summary>CTor</summary>
		public SeaRuleRegionWasteDischargeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the SeaRuleRegionWasteDischargeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three m:1 relations. Unlike the distance entity, this one has no waste category
			// region link through WcrId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdGrantType);
			toReturn.Add(this.SeaRuleRegionEntityUsingSrrId);
			toReturn.Add(this.SeaWasteDischargeTypeEntityUsingWdtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteDischargeMappingEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteDischargeMapping.EalIdGrantType - EnvmanAttributeLookup.EalId
		/// </summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdGrantType
		{
			get
			{
				// Joins on EalIdGrantType as the foreign key. "EnvmanAttributeLookup" is the
				// mapped single-entity field on this entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);

				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionWasteDischargeMappingFields.EalIdGrantType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeMappingEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteDischargeMappingEntity and SeaRuleRegionEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteDischargeMapping.SrrId - SeaRuleRegion.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionEntityUsingSrrId
		{
			get
			{
				// This is the reverse of
				// SeaRuleRegionRelations.SeaRuleRegionWasteDischargeMappingEntityUsingSrrId, so
				// both must use SrrId on each side.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SeaRuleRegion", false);

				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionWasteDischargeMappingFields.SrrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeMappingEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteDischargeMappingEntity and SeaWasteDischargeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteDischargeMapping.WdtId - SeaWasteDischargeType.WdtId
		/// </summary>
		public virtual IEntityRelation SeaWasteDischargeTypeEntityUsingWdtId
		{
			get
			{
				// The primary key of SeaWasteDischargeType comes first in the field pair, matching
				// the order used in every relation in these files.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SeaWasteDischargeType", false);

				toReturn.AddEntityFieldPair(SeaWasteDischargeTypeFields.WdtId, SeaRuleRegionWasteDischargeMappingFields.WdtId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteDischargeTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeMappingEntity", true);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSeaRuleRegionWasteDischargeMappingRelations
	{
		/// <summary>
		/// Built once on first use and reused for syncing. These instances are shared, so they must
		/// not be changed.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdGrantTypeStatic = new SeaRuleRegionWasteDischargeMappingRelations().EnvmanAttributeLookupEntityUsingEalIdGrantType;
		internal static readonly IEntityRelation SeaRuleRegionEntityUsingSrrIdStatic = new SeaRuleRegionWasteDischargeMappingRelations().SeaRuleRegionEntityUsingSrrId;
		internal static readonly IEntityRelation SeaWasteDischargeTypeEntityUsingWdtIdStatic = new SeaRuleRegionWasteDischargeMappingRelations().SeaWasteDischargeTypeEntityUsingWdtId;

		/// <summary>CTor</summary>
		static StaticSeaRuleRegionWasteDischargeMappingRelations()
		{
		}
	}
}
