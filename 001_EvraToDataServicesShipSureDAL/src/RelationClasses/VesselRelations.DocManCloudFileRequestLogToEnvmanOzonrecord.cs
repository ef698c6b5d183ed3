using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessel. </summary>
	public partial class VesselRelations: RelationFactory
	{
		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation DocManCloudFileRequestLogEntityUsingVesId
		{
			get
			{
				// Each read of this property builds a new relation object, so a caller may add to
				// or change the returned relation without affecting the next caller. The name
				// "DocManCloudFileRequestLogs" must match the collection property on the vessel
				// entity that this relation fills during prefetch and related fetches; renaming
				// one side without the other breaks the link. The final true marks the vessel as
				// the primary key side, which must agree with OneToMany here.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileRequestLogs", true);
				// Only one field pair is added, so the join is on VesId alone: a vessel's VesId
				// equals the VesId stored on each related row. The primary key side field comes
				// first and the foreign key side second; swapping them would reverse the direction
				// of the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileRequestLogFields.VesId);
				// Inheritance info is looked up by entity name, and the boolean tells the provider
				// which side this is: true for the primary key side. The string "VesselEntity"
				// must stay equal to the entity's registered name, or the lookup cannot find the
				// vessel's inheritance info.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// false marks the foreign key side. The name must match the related entity's
				// registered name in the same way as the vessel side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", false);

				// The relation is returned fully set up: type, field pair and inheritance info on
				// both sides are all assigned before any caller can use it.
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation DocManCloudFileTagEntityUsingVesId
		{
			get
			{
				// Same pattern as the other relations in this class: a new one-to-many relation
				// with the vessel on the primary key side, filling the "DocManCloudFileTags"
				// collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileTags", true);
				// Joins on VesId, with the vessel field first and the tag field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileTagFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileTagEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation DocManCloudFileViewLogEntityUsingVesId
		{
			get
			{
				// Fills the "DocManCloudFileViewLogs" collection on the vessel; the name must
				// match that collection property.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileViewLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileViewLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation DocManDetailEntityUsingVesId
		{
			get
			{
				// Fills the "DocManDetails" collection; the vessel is the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation DocManDetailsSubscriptionLogEntityUsingVesId
		{
			get
			{
				// Fills the "DocManDetailsSubscriptionLogs" collection; this name must match the
				// property exactly, including its plural form.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManDetailsSubscriptionLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManDetailsSubscriptionLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation DocManVesselWhitelistEntityUsingVesId
		{
			get
			{
				// Fills the "DocManVesselWhitelists" collection, joined on VesId like every
				// relation in this class.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManVesselWhitelists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManVesselWhitelistFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManVesselWhitelistEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignDetailEntityUsingVesId
		{
			get
			{
				// Fills the "VesDrillCampaignDetails" collection; each call builds a new relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignHistoryEntityUsingVesId
		{
			get
			{
				// The collection name ends in "Histories" while the entity name ends in "History";
				// the string must follow the collection property's name, not the entity's name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingVesId
		{
			get
			{
				// Fills the "VesDrillCampaignVesTypeFleetMappings" collection. The mapping rows
				// link to the vessel through VesId alone.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignVesTypeFleetMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignVesTypeFleetMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EfmEformTemplateVesselEntityUsingVesId
		{
			get
			{
				// Fills the "EfmEformTemplateVessels" collection; the vessel is the primary key
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EfmEformTemplateVessels", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EfmEformTemplateVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmEformTemplateVesselEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation ElbComponentTestDetailEntityUsingVesId
		{
			get
			{
				// Fills the "ElbComponentTestDetails" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbComponentTestDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbComponentTestDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation ElbLogBookEntityUsingVesId
		{
			get
			{
				// Fills the "ElbLogBooks" collection, joined on VesId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbLogBooks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation ElbVesselLogBookSetupEntityUsingVesId
		{
			get
			{
				// Fills the "ElbVesselLogBookSetups" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbVesselLogBookSetups", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbVesselLogBookSetupFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselLogBookSetupEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation ElbVesselParameterEntityUsingVesId
		{
			get
			{
				// Fills the "ElbVesselParameters" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbVesselParameters", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbVesselParameterFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation RENTEVIAAuditLogEntityUsingVesId
		{
			get
			{
				// The capitals in "RENTEVIAAuditLogs" differ from "RenteviaDetails" below. Each string
				// follows its own collection property's name, so keep the casing as it stands.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RENTEVIAAuditLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RENTEVIAAuditLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// The entity name "RENTEVIAAuditLogEntity" keeps the same upper-case prefix; the lookup
				// uses this exact spelling.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingVesId
		{
			get
			{
				// Fills the "RenteviaDetails" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RenteviaDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation RenteviaEquipmentDetailEntityUsingVesId
		{
			get
			{
				// Fills the "RenteviaEquipmentDetails" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaEquipmentDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RenteviaEquipmentDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EnvmanAdditionalDetailResponseEntityUsingVesId
		{
			get
			{
				// Fills the "EnvmanAdditionalDetailResponses" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdditionalDetailResponses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdditionalDetailResponseFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailResponseEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingVesId
		{
			get
			{
				// Fills the "EnvmanAdvnotificationheaders" collection; the lower-case
				// "notificationheader" matches the entity name and must stay as written.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationheaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EnvmanAuditlogEntityUsingVesId
		{
			get
			{
				// Fills the "EnvmanAuditlogs" collection; its casing differs from "RENTEVIAAuditLogs"
				// above and must match its own property.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAuditlogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAuditlogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAuditlogEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EnvmanGarbrecordEntityUsingVesId
		{
			get
			{
				// Fills the "EnvmanGarbrecords" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanGarbrecords", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EnvmanInadportheaderEntityUsingVesId
		{
			get
			{
				// Fills the "EnvmanInadportheaders" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInadportheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation ENVMANLogbookSignOffDetailEntityUsingVesId
		{
			get
			{
				// The prefix "ENVMAN" is upper case here but "Envman" elsewhere; the string and
				// the entity name below must keep the casing used by this entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENVMANLogbookSignOffDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENVMANLogbookSignOffDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingVesId
		{
			get
			{
				// Fills the "ENVMANLogbookSignOffStatusDetails" collection, using the same
				// upper-case prefix as the relation above.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENVMANLogbookSignOffStatusDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENVMANLogbookSignOffStatusDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EnvmanOilheaderEntityUsingVesId
		{
			get
			{
				// Fills the "EnvmanOilheaders" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOilheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOilheaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilheaderEntity", false);

				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relationship between the two entities it specifically targets using one or more entity field pairs.
		/// </summary>
		public virtual IEntityRelation EnvmanOzonrecordEntityUsingVesId
		{
			get
			{
				// Fills the "EnvmanOzonrecords" collection, the last relation in this class. Like
				// every other one, it joins on VesId with the vessel as the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOzonrecords", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOzonrecordFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);

				return relation;
			}
		}

	}
}
