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
	/// <summary>Implements the relations factory for the entity: SeaRuleRegionWasteDischargeDistance. </summary>
	public class SeaRuleRegionWasteDischargeDistanceRelations
	{
		/// <summary>CTor</summary>
		public SeaRuleRegionWasteDischargeDistanceRelations()
		{
		}

		/// <summary>Gets all relations of the SeaRuleRegionWasteDischargeDistanceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Four m:1 relations: a grant type lookup, the owning region, the waste category
			// region, and the discharge type. This entity holds all four foreign keys.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdGrantType);
			toReturn.Add(this.SeaRuleRegionEntityUsingSrrId);
			toReturn.Add(this.SeaWasteCategoryRegionEntityUsingWcrId);
			toReturn.Add(this.SeaWasteDischargeTypeEntityUsingWdtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteDischargeDistanceEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteDischargeDistance.EalIdGrantType - EnvmanAttributeLookup.EalId
		/// </summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdGrantType
		{
			get
			{
				// The lookup here is reached through EalIdGrantType. The field name
				// "EnvmanAttributeLookup" only has to be unique within this entity, so it can
				// match the name used in SeaRuleRegionRelations.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);

				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionWasteDischargeDistanceFields.EalIdGrantType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteDischargeDistanceEntity and SeaRuleRegionEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteDischargeDistance.SrrId - SeaRuleRegion.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionEntityUsingSrrId
		{
			get
			{
				// This is the reverse of
				// SeaRuleRegionRelations.SeaRuleRegionWasteDischargeDistanceEntityUsingSrrId. The
				// field pairs on the two sides must stay identical.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SeaRuleRegion", false);

				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionWasteDischargeDistanceFields.SrrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteDischargeDistanceEntity and SeaWasteCategoryRegionEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteDischargeDistance.WcrId - SeaWasteCategoryRegion.WcrId
		/// </summary>
		public virtual IEntityRelation SeaWasteCategoryRegionEntityUsingWcrId
		{
			get
			{
				// A distance row ties a region to one waste category region through WcrId. The
				// mapping entity has no such link, and that is the difference between the two.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SeaWasteCategoryRegion", false);

				toReturn.AddEntityFieldPair(SeaWasteCategoryRegionFields.WcrId, SeaRuleRegionWasteDischargeDistanceFields.WcrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteCategoryRegionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteDischargeDistanceEntity and SeaWasteDischargeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteDischargeDistance.WdtId - SeaWasteDischargeType.WdtId
		/// </summary>
		public virtual IEntityRelation SeaWasteDischargeTypeEntityUsingWdtId
		{
			get
			{
				// WdtId names the discharge type the distance applies to.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SeaWasteDischargeType", false);

				toReturn.AddEntityFieldPair(SeaWasteDischargeTypeFields.WdtId, SeaRuleRegionWasteDischargeDistanceFields.WdtId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteDischargeTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", true);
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
	internal static class StaticSeaRuleRegionWasteDischargeDistanceRelations
	{
		/// <summary>
		/// Shared instances built on first use of the class, reused when syncing related entities.
		/// Callers must not modify them.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdGrantTypeStatic = new SeaRuleRegionWasteDischargeDistanceRelations().EnvmanAttributeLookupEntityUsingEalIdGrantType;
		internal static readonly IEntityRelation SeaRuleRegionEntityUsingSrrIdStatic = new SeaRuleRegionWasteDischargeDistanceRelations().SeaRuleRegionEntityUsingSrrId;
		internal static readonly IEntityRelation SeaWasteCategoryRegionEntityUsingWcrIdStatic = new SeaRuleRegionWasteDischargeDistanceRelations().SeaWasteCategoryRegionEntityUsingWcrId;
		internal static readonly IEntityRelation SeaWasteDischargeTypeEntityUsingWdtIdStatic = new SeaRuleRegionWasteDischargeDistanceRelations().SeaWasteDischargeTypeEntityUsingWdtId;

		/// <summary>CTor</summary>
		static StaticSeaRuleRegionWasteDischargeDistanceRelations()
		{
		}
	}
}
