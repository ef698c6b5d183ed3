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
	/// <summary>Implements the relations factory for the entity: SeaRuleRegion. </summary>
	public class SeaRuleRegionRelations
	{
		/// <summary>CTor</summary>
		public SeaRuleRegionRelations()
		{
		}

		/// <summary>Gets all relations of the SeaRuleRegionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds every relation of this entity, the five 1:n relations where
			// SeaRuleRegion is the primary key side first, then the three m:1 relations where it
			// holds the foreign key. Each call builds new relation objects, so callers may change
			// the list or its items without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SeaRuleRegionCoastCountryEntityUsingSrrId);
			toReturn.Add(this.SeaRuleRegionCoordinateEntityUsingSrrId);
			toReturn.Add(this.SeaRuleRegionWasteCategoryMappingEntityUsingSrrId);
			toReturn.Add(this.SeaRuleRegionWasteDischargeDistanceEntityUsingSrrId);
			toReturn.Add(this.SeaRuleRegionWasteDischargeMappingEntityUsingSrrId);
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdColor);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdType);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and SeaRuleRegionCoastCountryEntity over the 1:n relation they have, using the relation between the fields:
		/// SeaRuleRegion.SrrId - SeaRuleRegionCoastCountry.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionCoastCountryEntityUsingSrrId
		{
			get
			{
				// The name "SeaRuleRegionCoastCountries" is the mapped field on
				// SeaRuleRegionEntity that holds the related collection. The third argument is
				// true because this entity is on the primary key side of a 1:n relation.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionCoastCountries", true);

				// The primary key field comes first and the foreign key field second. Swapping
				// them would reverse the direction of the join.
				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionCoastCountryFields.SrrId);
				// The boolean tells which side is being looked up. It is true for this entity as
				// the primary key side, and false for the other entity, which holds the foreign
				// key.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionCoastCountryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and SeaRuleRegionCoordinateEntity over the 1:n relation they have, using the relation between the fields:
		/// SeaRuleRegion.SrrId - SeaRuleRegionCoordinate.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionCoordinateEntityUsingSrrId
		{
			get
			{
				// Same 1:n shape as the coast country relation. Coordinate rows point back to the
				// region through their own SrrId.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionCoordinates", true);

				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionCoordinateFields.SrrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionCoordinateEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and SeaRuleRegionWasteCategoryMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// SeaRuleRegion.SrrId - SeaRuleRegionWasteCategoryMapping.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionWasteCategoryMappingEntityUsingSrrId
		{
			get
			{
				// Waste category mapping rows link one region to many category regions. The
				// reverse m:1 relation lives in SeaRuleRegionWasteCategoryMappingRelations, and
				// both must keep the same field pair.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteCategoryMappings", true);

				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionWasteCategoryMappingFields.SrrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteCategoryMappingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and SeaRuleRegionWasteDischargeDistanceEntity over the 1:n relation they have, using the relation between the fields:
		/// SeaRuleRegion.SrrId - SeaRuleRegionWasteDischargeDistance.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingSrrId
		{
			get
			{
				// Discharge distance rows are children of the region. The reverse m:1 relation is
				// defined in SeaRuleRegionWasteDischargeDistanceRelations.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteDischargeDistances", true);

				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionWasteDischargeDistanceFields.SrrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and SeaRuleRegionWasteDischargeMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// SeaRuleRegion.SrrId - SeaRuleRegionWasteDischargeMapping.SrrId
		/// </summary>
		public virtual IEntityRelation SeaRuleRegionWasteDischargeMappingEntityUsingSrrId
		{
			get
			{
				// Discharge mapping rows are children of the region. The reverse m:1 relation is
				// defined in SeaRuleRegionWasteDischargeMappingRelations.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteDischargeMappings", true);

				toReturn.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionWasteDischargeMappingFields.SrrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeMappingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegion.CntId - Country.CntId
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// This is m:1, so the third argument is false: SeaRuleRegion holds the foreign key
				// CntId, and "Country" names a single related entity, not a collection.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Country", false);

				// Country.CntId is the primary key side, so it is listed first even though this is
				// SeaRuleRegion's relation.
				toReturn.AddEntityFieldPair(CountryFields.CntId, SeaRuleRegionFields.CntId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegion.EalIdColor - EnvmanAttributeLookup.EalId
		/// </summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdColor
		{
			get
			{
				// Two relations point to EnvmanAttributeLookup, through EalIdColor and EalIdType.
				// Each needs its own mapped field name, so this one is "EnvmanAttributeLookup".
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);

				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionFields.EalIdColor);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SeaRuleRegionEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// SeaRuleRegion.EalIdType - EnvmanAttributeLookup.EalId
		/// </summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdType
		{
			get
			{
				// The trailing underscore keeps this field name distinct from the EalIdColor
				// relation's "EnvmanAttributeLookup". Renaming either one to match the other would
				// make the two mappings collide on the entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup_", false);

				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionFields.EalIdType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", true);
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
	internal static class StaticSeaRuleRegionRelations
	{
		/// <summary>
		/// Each field builds one shared relation instance when the class is first used, so syncing
		/// code can reuse it and not allocate a new one every time. These instances are shared, so
		/// callers must not modify them.
		/// </summary>
		internal static readonly IEntityRelation SeaRuleRegionCoastCountryEntityUsingSrrIdStatic = new SeaRuleRegionRelations().SeaRuleRegionCoastCountryEntityUsingSrrId;
		internal static readonly IEntityRelation SeaRuleRegionCoordinateEntityUsingSrrIdStatic = new SeaRuleRegionRelations().SeaRuleRegionCoordinateEntityUsingSrrId;
		internal static readonly IEntityRelation SeaRuleRegionWasteCategoryMappingEntityUsingSrrIdStatic = new SeaRuleRegionRelations().SeaRuleRegionWasteCategoryMappingEntityUsingSrrId;
		internal static readonly IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingSrrIdStatic = new SeaRuleRegionRelations().SeaRuleRegionWasteDischargeDistanceEntityUsingSrrId;
		internal static readonly IEntityRelation SeaRuleRegionWasteDischargeMappingEntityUsingSrrIdStatic = new SeaRuleRegionRelations().SeaRuleRegionWasteDischargeMappingEntityUsingSrrId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new SeaRuleRegionRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdColorStatic = new SeaRuleRegionRelations().EnvmanAttributeLookupEntityUsingEalIdColor;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdTypeStatic = new SeaRuleRegionRelations().EnvmanAttributeLookupEntityUsingEalIdType;

		/// <summary>CTor</summary>
		static StaticSeaRuleRegionRelations()
		{
		}
	}
}
