///////////////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselGeneralType. </summary>
	public partial class VesselGeneralTypeRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignVesTypeFleetMappingEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VesDrillCampaignVesTypeFleetMapping.VgtId
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingVgtId
		{
			get
			{
				// The true flag here sits on the 1:n side from VesselGeneralType, unlike the false
				// used for the m:1 and 1:1 links in VesselExtraInfoRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignVesTypeFleetMappings", true);
				// VgtId on VesselGeneralType is the PK. Each mapping row holds the same value in
				// its own VgtId, so one type matches zero or more rows.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignVesTypeFleetMappingFields.VgtId);
				// In these 1:n relations VesselGeneralType is always the PK side and gets true,
				// while the related mapping entity gets false. This is the reverse of the pairing
				// in VesselExtraInfoRelations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeVesselTypeMappingEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - InspectionTypeVesselTypeMapping.VgtId
		/// </summary>
		public virtual IEntityRelation InspectionTypeVesselTypeMappingEntityUsingVgtId
		{
			get
			{
				// Navigator names on this class are plural because each one gives a collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionTypeVesselTypeMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeVesselTypeMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeVesselTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between QuestionVesTypeMappingEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - QuestionVesTypeMapping.VgtId
		/// </summary>
		public virtual IEntityRelation QuestionVesTypeMappingEntityUsingVgtId
		{
			get
			{
				// The question mappings are linked by VgtId with the same field-pair order as the
				// other mappings.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "QuestionVesTypeMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionVesTypeMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionVesTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESInspectionTypeRestrictionEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VESInspectionTypeRestriction.VgtId
		/// </summary>
		public virtual IEntityRelation VESInspectionTypeRestrictionEntityUsingVgtId
		{
			get
			{
				// The restriction rows hang off VgtId like the mapping entities do, and are
				// modeled as a plain 1:n relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VESInspectionTypeRestrictions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESInspectionTypeRestrictionFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VPQVesTypeQuestionMappingEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VPQVesTypeQuestionMapping.VgtId
		/// </summary>
		public virtual IEntityRelation VPQVesTypeQuestionMappingEntityUsingVgtId
		{
			get
			{
				// A second question mapping entity joins on the same VgtId. Its navigator name has
				// to stay different from "QuestionVesTypeMappings".
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VPQVesTypeQuestionMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VPQVesTypeQuestionMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VPQVesTypeQuestionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateMasterTypeRelationEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VesselCertificateMasterTypeRelation.VgtId
		/// </summary>
		public virtual IEntityRelation VesselCertificateMasterTypeRelationEntityUsingVgtId
		{
			get
			{
				// The certificate master-type relation is a 1:n collection from the vessel type,
				// keyed by VgtId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificateMasterTypeRelations", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateMasterTypeRelationFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateMasterTypeRelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateRestrictionEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VesselCertificateRestriction.VgtId
		/// </summary>
		public virtual IEntityRelation VesselCertificateRestrictionEntityUsingVgtId
		{
			get
			{
				// The certificate restrictions are a separate collection from the master-type
				// relations, even though both use VgtId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificateRestrictions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateRestrictionFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateRestrictionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselGenTypeCargoMappingEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VesselGenTypeCargoMapping.VgtId
		/// </summary>
		public virtual IEntityRelation VesselGenTypeCargoMappingEntityUsingVgtId
		{
			get
			{
				// Cargo mappings are keyed by VgtId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselGenTypeCargoMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGenTypeCargoMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGenTypeCargoMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTypeComponentMappingEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VesselTypeComponentMapping.VgtId
		/// </summary>
		public virtual IEntityRelation VesselTypeComponentMappingEntityUsingVgtId
		{
			get
			{
				// Component mappings are keyed by VgtId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselTypeComponentMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeComponentMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeComponentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - Vestype.VtyGenType
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyGenType
		{
			get
			{
				// This is the only relation here where the FK field is not named VgtId. Vestype
				// points back through VtyGenType, as the field pair on line 339 shows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vestypes", true);
				// The PK VgtId is paired with Vestype.VtyGenType. Changing the FK field name here
				// changes which column is joined.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyGenType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarineVesselTypeMappingEntity and VesselGeneralTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - MarineVesselTypeMapping.VgtId
		/// </summary>
		public virtual IEntityRelation MarineVesselTypeMappingEntityUsingVgtId
		{
			get
			{
				// Marine mappings are keyed by VgtId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MarineVesselTypeMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineVesselTypeMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselTypeMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets a list with all relation objects. Usefull if a collection class has to cache all relations a certain factory class offers.</summary>
		/// <remarks>Relation object are light weight.</remarks>
		/// <returns>A collection with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This list has eleven entries, one for each relation property, and must be kept in
			// step with those properties.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Entries are added in the same order as the properties are declared. Callers reading
			// the list by index depend on that order staying the same.
			toReturn.Add(this.VesDrillCampaignVesTypeFleetMappingEntityUsingVgtId);
			toReturn.Add(this.InspectionTypeVesselTypeMappingEntityUsingVgtId);
			toReturn.Add(this.QuestionVesTypeMappingEntityUsingVgtId);
			toReturn.Add(this.VESInspectionTypeRestrictionEntityUsingVgtId);
			toReturn.Add(this.VPQVesTypeQuestionMappingEntityUsingVgtId);
			toReturn.Add(this.VesselCertificateMasterTypeRelationEntityUsingVgtId);
			toReturn.Add(this.VesselCertificateRestrictionEntityUsingVgtId);
			toReturn.Add(this.VesselGenTypeCargoMappingEntityUsingVgtId);
			toReturn.Add(this.VesselTypeComponentMappingEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyGenType);
			toReturn.Add(this.MarineVesselTypeMappingEntityUsingVgtId);

			return toReturn;
		}

		/// <summary>Returns the relation to the given subtype. This entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// VesselGeneralType has no subtypes, so null is returned for any name.
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype.</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// VesselGeneralType has no supertype.
			return null;
		}
	
		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselGeneralTypeRelations
	{
		/// <summary>
		/// These shared instances are built once, on first use of the class, by creating a new
		/// factory and reading each getter.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().VesDrillCampaignVesTypeFleetMappingEntityUsingVgtId;
		internal static readonly IEntityRelation InspectionTypeVesselTypeMappingEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().InspectionTypeVesselTypeMappingEntityUsingVgtId;
		internal static readonly IEntityRelation QuestionVesTypeMappingEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().QuestionVesTypeMappingEntityUsingVgtId;
		internal static readonly IEntityRelation VESInspectionTypeRestrictionEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().VESInspectionTypeRestrictionEntityUsingVgtId;
		internal static readonly IEntityRelation VPQVesTypeQuestionMappingEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().VPQVesTypeQuestionMappingEntityUsingVgtId;
		internal static readonly IEntityRelation VesselCertificateMasterTypeRelationEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().VesselCertificateMasterTypeRelationEntityUsingVgtId;
		internal static readonly IEntityRelation VesselCertificateRestrictionEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().VesselCertificateRestrictionEntityUsingVgtId;
		internal static readonly IEntityRelation VesselGenTypeCargoMappingEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().VesselGenTypeCargoMappingEntityUsingVgtId;
		internal static readonly IEntityRelation VesselTypeComponentMappingEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().VesselTypeComponentMappingEntityUsingVgtId;
		/// <summary>
		/// The Vestype static points through VtyGenType, matching its getter rather than the VgtId
		/// naming used by the rest.
		/// </summary>
		internal static readonly IEntityRelation VestypeEntityUsingVtyGenTypeStatic = new VesselGeneralTypeRelations().VestypeEntityUsingVtyGenType;
		internal static readonly IEntityRelation MarineVesselTypeMappingEntityUsingVgtIdStatic = new VesselGeneralTypeRelations().MarineVesselTypeMappingEntityUsingVgtId;

		/// <summary>CTor</summary>
		static StaticVesselGeneralTypeRelations()
		{
		}
	}
}
