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
	/// <summary>Implements the relations factory for the entity: SeaRuleRegionWasteCategoryMapping. </summary>
	public class SeaRuleRegionWasteCategoryMappingRelations
	{
		/// <summary>CTor</summary>
		public SeaRuleRegionWasteCategoryMappingRelations()
		{
		}

		/// <summary>Gets all relations of the SeaRuleRegionWasteCategoryMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only two relations exist, both m:1: this mapping row holds the foreign keys to a sea
			// rule region and to a sea waste category region.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SeaRuleRegionEntityUsingSrrId);
			toReturn.Add(this.SeaWasteCategoryRegionEntityUsingWcrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteCategoryMappingEntity and SeaRuleRegionEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteCategoryMapping.SrrId - SeaRuleRegion.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionEntityUsingSrrId
		{
			get
			{
				// Third argument false: this entity holds the foreign key. "SeaRuleRegion" is the
				// single related entity field on the mapping entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SeaRuleRegion", false);

				// This must be the same field pair as
				// SeaRuleRegionRelations.SeaRuleRegionWasteCategoryMappingEntityUsingSrrId, which
				// is this relation seen from the region side.
				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionWasteCategoryMappingFields.SrrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteCategoryMappingEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionWasteCategoryMappingEntity and SeaWasteCategoryRegionEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegionWasteCategoryMapping.WcrId - SeaWasteCategoryRegion.WcrId
		/// </summary>
		public virtual IEntityRelation SeaWasteCategoryRegionEntityUsingWcrId
		{
			get
			{
				// WcrId links to SeaWasteCategoryRegion, not to the region. Both columns must be
				// set for a mapping row to join on both sides.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SeaWasteCategoryRegion", false);

				toReturn.AddEntityFieldPair(SeaWasteCategoryRegionFields.WcrId, SeaRuleRegionWasteCategoryMappingFields.WcrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteCategoryRegionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteCategoryMappingEntity", true);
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
	internal static class StaticSeaRuleRegionWasteCategoryMappingRelations
	{
		/// <summary>
		/// Instances created once for reuse during syncing. They are shared, so do not change them.
		/// </summary>
		internal static readonly IEntityRelation SeaRuleRegionEntityUsingSrrIdStatic = new SeaRuleRegionWasteCategoryMappingRelations().SeaRuleRegionEntityUsingSrrId;
		internal static readonly IEntityRelation SeaWasteCategoryRegionEntityUsingWcrIdStatic = new SeaRuleRegionWasteCategoryMappingRelations().SeaWasteCategoryRegionEntityUsingWcrId;

		/// <summary>CTor</summary>
		static StaticSeaRuleRegionWasteCategoryMappingRelations()
		{
		}
	}
}
