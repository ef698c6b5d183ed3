using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmAttributeLookup. </summary>
	public class PpmAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public PpmAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the PpmAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Mainly used by the DataAccessAdapter when it has to do recursive deletes.</remarks>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list from the property getters, so callers may add to or
			// remove from it without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Every entry is a one-to-many link with the lookup on the primary-key side, so a
			// recursive delete of a lookup row reaches all of these child records.
			toReturn.Add(this.CatalogItemEntityUsingMlaIdShelfLifeDuration);
			// CatalogueDuration is the only child here whose foreign key is not named
			// MlaId-something, so a rename of its Status field has to be made here as well.
			toReturn.Add(this.CatalogueDurationEntityUsingStatus);
			toReturn.Add(this.EntCatalogItemEntityUsingMlaIdShelfLifeDuration);
			// ElbLogBook appears twice, once per foreign-key column. Each column needs its own
			// relation because one lookup row can be referenced through either column
			// independently.
			toReturn.Add(this.ElbLogBookEntityUsingMlaIdErcondition);
			toReturn.Add(this.ElbLogBookEntityUsingMlaIdVesselCondition);
			toReturn.Add(this.HotelDefectJobEntityUsingMlaIdIndicationType);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingMlaIdIndicationType);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingMlaIdIndicationType);
			toReturn.Add(this.HotelDefectWorkOrderRescheduledEntityUsingMlaIdStatus);
			toReturn.Add(this.InventoryLocationGroupEntityUsingMlaIdLocationType);
			toReturn.Add(this.MakerRelationEntityUsingMlaIdRelationType);
			toReturn.Add(this.PpmAlternativePartNumberEntityUsingMlaId);
			toReturn.Add(this.PpmCbmOilGradeParameterEntityUsingMlaIdSource);
			// Two relations point at the same child entity. They differ only in the foreign-key
			// field and in the mapped field name ("PpmCbmTaskParametersValues" versus
			// "PpmCbmTaskParametersValues1").
			toReturn.Add(this.PpmCbmTaskParametersValueEntityUsingMlaIdSource);
			toReturn.Add(this.PpmCbmTaskParametersValueEntityUsingMlaIdUnit);
			toReturn.Add(this.PPMInventoryAttributeDetailEntityUsingMlaIdAttribute);
			toReturn.Add(this.PpmInventoryLocationEntityUsingMlaId);
			toReturn.Add(this.PpmInventoryLocationTypeEntityUsingMlaIdInventoryLocationType);
			toReturn.Add(this.PpmjobEntityUsingMlaIdIndicationType);
			// PpmjobEntity is paired with the lookup twice, through IndicationType and
			// RequestStatus. Dropping one entry here means a recursive delete no longer follows
			// that column.
			toReturn.Add(this.PpmjobEntityUsingMlaIdRequestStatus);
			// PPMLandingFormBasket references the lookup through four separate columns, and all
			// four must stay listed for a delete to cover every reference.
			toReturn.Add(this.PPMLandingFormBasketEntityUsingMlaIdReason);
			toReturn.Add(this.PPMLandingFormBasketEntityUsingMlaIdSource);
			toReturn.Add(this.PPMLandingFormBasketEntityUsingMlaIdStatus);
			toReturn.Add(this.PPMLandingFormBasketEntityUsingMlaIdUisource);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingMlaIdStatus);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingMlaIdType);
			toReturn.Add(this.PPMLandingFormItemEntityUsingMlaIdReason);
			toReturn.Add(this.PPMLandingFormItemEntityUsingMlaIdReceiveStatus);
			toReturn.Add(this.PPMLandingFormItemEntityUsingMlaIdSource);
			toReturn.Add(this.PPMLandingFormItemHistoryEntityUsingMlaIdReason);
			toReturn.Add(this.PPMLandingFormItemHistoryEntityUsingMlaIdType);
			toReturn.Add(this.PPMRiskAssessmentEntityUsingMlaIdSource);
			toReturn.Add(this.PPMRiskHazardEntityUsingMlaIdSource);
			toReturn.Add(this.PPMRoundJobHistoryEntityUsingMlaIdDatatype);
			toReturn.Add(this.PPMRoundJobParameterEntityUsingMlaIdDataType);
			toReturn.Add(this.PpmScheduleTaskDocumentEntityUsingMlaId);
			toReturn.Add(this.PpmscheduleTaskExtraInfoEntityUsingMlaIdSource);
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingMlaIdUisource);
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingMlaIdStatus);
			toReturn.Add(this.PPMSpareSerialNumberHistoryEntityUsingMlaIdReason);
			toReturn.Add(this.PPMSpareSerialNumberHistoryEntityUsingMlaIdSource);
			toReturn.Add(this.PpmVesParticRuntimeHistoryEntityUsingMlaIdMeterCondition);
			toReturn.Add(this.PPMVesPMSRequestEntityUsingMlaIdSource);
			toReturn.Add(this.PPMVesPMSRequestEntityUsingMlaIdStatus);
			toReturn.Add(this.PPMVesselParticularFuelTypeReadingHistoryEntityUsingMlaIdMeterMode);
			toReturn.Add(this.PPMWorkOrderBlockDetailEntityUsingMlaIdSource);
			toReturn.Add(this.PPMWorkOrderBlockDetailEntityUsingMlaIdStatus);
			toReturn.Add(this.PPMWorkOrderBlockedInventoryDetailEntityUsingMlaIdStatus);
			toReturn.Add(this.PpmWorkOrderHistoryDocumentEntityUsingMlaId);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfoEntityUsingMlaIdSource);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfoEntityUsingMlaIdAcknowledgementByType);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingMlaIdRescheduleType);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingMlaIdStatus);
			toReturn.Add(this.ScheduleTaskAttributeDetailEntityUsingMlaIdAttribute);
			toReturn.Add(this.TaskSparePartEntityUsingMlaIdSourceType);
			toReturn.Add(this.VesInventoryExtraInfoEntityUsingMlaIdType);
			toReturn.Add(this.VesInventoryValueEntityUsingMlaIdCondition);
			toReturn.Add(this.VesInventoryValueEntityUsingMlaIdSource);
			// VesInventoryValue has three lookup columns: Condition, Source and ReportType.
			toReturn.Add(this.VesInventoryValueEntityUsingMlaIdReportType);
			toReturn.Add(this.VesparticularAlternateDetailEntityUsingMlaIdAlternativeNumber);
			toReturn.Add(this.VesParticularAttributeDetailEntityUsingMlaIdAttribute);
			toReturn.Add(this.VesParticularExtraInfoEntityUsingMlaIdLandingStatus);
			toReturn.Add(this.VesParticularExtraInfoEntityUsingMlaIdMeterMode);
			toReturn.Add(this.VesselPurchaseBasketEntityUsingMlaIdSource);
			toReturn.Add(this.WorkOrderEntityUsingMlaIdIndicationType);
			toReturn.Add(this.WorkOrderHistoryEntityUsingMlaIdIndicationType);
			toReturn.Add(this.WorkOrderHistoryPartsUsedEntityUsingMlaIdComment);
			toReturn.Add(this.WorkOrderHistoryPartsUsedEntityUsingMlaIdSource);
			toReturn.Add(this.PMSLibraryComponentAlternateDetailEntityUsingMlaIdAlternativeNumber);
			toReturn.Add(this.PMSLibraryJobEntityUsingMlaIdIndicationType);
			toReturn.Add(this.PMSLibraryJobParameterEntityUsingMlaId);
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingMlaIdType);
			toReturn.Add(this.PMSLibraryPartsConsumablesAlternativeNumberEntityUsingMlaId);
			toReturn.Add(this.PMSLibraryPartsConsumablesAttributeDetailEntityUsingMlaIdAttribute);
			toReturn.Add(this.PMSLibraryRoundJobParameterEntityUsingMlaIdDataType);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingMlaIdSource);
			toReturn.Add(this.ENTPURCHINVENTORYEntityUsingMlaIdShelfLifeDuration);
			toReturn.Add(this.ENTPURCHPARTICULAREntityUsingMlaIdAlternativeNumber);
			toReturn.Add(this.OrderLineEntityUsingMlaIdDamagedGoodRejectLanding);
			toReturn.Add(this.OrderLineEntityUsingMlaIdIncorrectItemRejectLanding);
			toReturn.Add(this.ProjectEntityUsingMlaIdType);
			toReturn.Add(this.VesInventoryValueHistoryEntityUsingMlaIdCondition);
			toReturn.Add(this.VesInventoryValueHistoryEntityUsingMlaIdSource);
			toReturn.Add(this.ParticularSpecificValueEntityUsingMlaIdSource);
			toReturn.Add(this.VesInventoryEntityUsingMlaIdShelfLifeDuration);
			// Vesparticular has three lookup columns. The getters tell them apart through the
			// mapped names "Vesparticulars", "Vesparticulars_" and "Vesparticulars__".
			toReturn.Add(this.VesparticularEntityUsingMlaIdAlternativeNumber);
			toReturn.Add(this.VesparticularEntityUsingMlaIdIconType);
			toReturn.Add(this.VesparticularEntityUsingMlaIdRequestStatus);
			toReturn.Add(this.VesselExtraInfoEntityUsingMlaIdReportType);

			// The list is never null. For this entity it always holds the same fixed set of
			// relations, because nothing in the method is conditional.
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and CatalogItemEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - CatalogItem.MlaIdShelfLifeDuration</summary>
		public virtual IEntityRelation CatalogItemEntityUsingMlaIdShelfLifeDuration
		{
			// A new relation object is built on every read rather than cached, so a caller that
			// changes the returned relation (for example, by adding an alias or a filter) does not
			// change what the next caller gets.
			get
			{
				// The string is the name of the collection on the lookup entity that holds the
				// related children. The true flag marks the lookup as the starting, primary-key
				// side, which matches the one-to-many direction.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogItems", true);
				// The primary-key field comes first and the foreign-key field second. Swapping the
				// two would reverse the join.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, CatalogItemFields.MlaIdShelfLifeDuration);

				// The inheritance info is looked up by entity name as a string, so renaming an
				// entity without updating this literal silently breaks the lookup.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and CatalogueDurationEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - CatalogueDuration.Status</summary>
		public virtual IEntityRelation CatalogueDurationEntityUsingStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogueDurations", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, CatalogueDurationFields.Status);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and EntCatalogItemEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - EntcatalogItem.MlaIdShelfLifeDuration</summary>
		public virtual IEntityRelation EntCatalogItemEntityUsingMlaIdShelfLifeDuration
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EntcatalogItems", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, EntCatalogItemFields.MlaIdShelfLifeDuration);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and ElbLogBookEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - ElbLogBook.MlaIdErcondition</summary>
		public virtual IEntityRelation ElbLogBookEntityUsingMlaIdErcondition
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbLogBooksEngineRoomCondition", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ElbLogBookFields.MlaIdErcondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and ElbLogBookEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - ElbLogBook.MlaIdVesselCondition</summary>
		public virtual IEntityRelation ElbLogBookEntityUsingMlaIdVesselCondition
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbLogBooksVesselCondition", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ElbLogBookFields.MlaIdVesselCondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and HotelDefectJobEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - HotelDefectJob.MlaIdIndicationType</summary>
		public virtual IEntityRelation HotelDefectJobEntityUsingMlaIdIndicationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectJobs", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, HotelDefectJobFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - HotelDefectReportWorkOrder.MlaIdIndicationType</summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingMlaIdIndicationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, HotelDefectReportWorkOrderFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - HotelDefectWorkOrder.MlaIdIndicationType</summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingMlaIdIndicationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, HotelDefectWorkOrderFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and HotelDefectWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - HotelDefectWorkOrderRescheduled.MlaIdStatus</summary>
		public virtual IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, HotelDefectWorkOrderRescheduledFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and InventoryLocationGroupEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - InventoryLocationGroup.MlaIdLocationType</summary>
		public virtual IEntityRelation InventoryLocationGroupEntityUsingMlaIdLocationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InventoryLocationGroups", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, InventoryLocationGroupFields.MlaIdLocationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and MakerRelationEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - MakerRelation.MlaIdRelationType</summary>
		public virtual IEntityRelation MakerRelationEntityUsingMlaIdRelationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MakerRelations", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, MakerRelationFields.MlaIdRelationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerRelationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmAlternativePartNumberEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmAlternativePartNumber.MlaId</summary>
		public virtual IEntityRelation PpmAlternativePartNumberEntityUsingMlaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmAlternativePartNumbers", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmAlternativePartNumberFields.MlaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAlternativePartNumberEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmCbmOilGradeParameterEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmCbmOilGradeParameter.MlaIdSource</summary>
		public virtual IEntityRelation PpmCbmOilGradeParameterEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmCbmOilGradeParameters", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmCbmOilGradeParameterFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmOilGradeParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmCbmTaskParametersValueEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmCbmTaskParametersValue.MlaIdSource</summary>
		public virtual IEntityRelation PpmCbmTaskParametersValueEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmCbmTaskParametersValues", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmCbmTaskParametersValueFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmCbmTaskParametersValueEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmCbmTaskParametersValue.MlaIdUnit</summary>
		public virtual IEntityRelation PpmCbmTaskParametersValueEntityUsingMlaIdUnit
		{
			get
			{
				// The suffix "1" keeps this mapped name distinct from the Source relation to the
				// same entity. Two relations with the same name on one entity would collide.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmCbmTaskParametersValues1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmCbmTaskParametersValueFields.MlaIdUnit);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMInventoryAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMInventoryAttributeDetail.MlaIdAttribute</summary>
		public virtual IEntityRelation PPMInventoryAttributeDetailEntityUsingMlaIdAttribute
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMInventoryAttributeDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMInventoryAttributeDetailFields.MlaIdAttribute);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryAttributeDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmInventoryLocationEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmInventoryLocation.MlaId</summary>
		public virtual IEntityRelation PpmInventoryLocationEntityUsingMlaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmInventoryLocations", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmInventoryLocationFields.MlaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmInventoryLocationTypeEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmInventoryLocationType.MlaIdInventoryLocationType</summary>
		public virtual IEntityRelation PpmInventoryLocationTypeEntityUsingMlaIdInventoryLocationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmInventoryLocationTypes", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmInventoryLocationTypeFields.MlaIdInventoryLocationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmjobEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Ppmjob.MlaIdIndicationType</summary>
		public virtual IEntityRelation PpmjobEntityUsingMlaIdIndicationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ppmjobs", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmjobFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmjobEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Ppmjob.MlaIdRequestStatus</summary>
		public virtual IEntityRelation PpmjobEntityUsingMlaIdRequestStatus
		{
			get
			{
				// The trailing underscore separates this mapped name from the IndicationType
				// relation, which uses "Ppmjobs".
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ppmjobs_", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmjobFields.MlaIdRequestStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormBasketEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormBasket.MlaIdReason</summary>
		public virtual IEntityRelation PPMLandingFormBasketEntityUsingMlaIdReason
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormBasketsReason", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdReason);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormBasketEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormBasket.MlaIdSource</summary>
		public virtual IEntityRelation PPMLandingFormBasketEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormBasketsSource", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormBasketEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormBasket.MlaIdStatus</summary>
		public virtual IEntityRelation PPMLandingFormBasketEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormBasketsStatus", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormBasketEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormBasket.MlaIdUisource</summary>
		public virtual IEntityRelation PPMLandingFormBasketEntityUsingMlaIdUisource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormBasketsUisource", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdUisource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormDetail.MlaIdStatus</summary>
		public virtual IEntityRelation PPMLandingFormDetailEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormDetailFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormDetail.MlaIdType</summary>
		public virtual IEntityRelation PPMLandingFormDetailEntityUsingMlaIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormDetails1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormDetailFields.MlaIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormItemEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItem.MlaIdReason</summary>
		public virtual IEntityRelation PPMLandingFormItemEntityUsingMlaIdReason
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMLandingFormItems", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemFields.MlaIdReason);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormItemEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItem.MlaIdReceiveStatus</summary>
		public virtual IEntityRelation PPMLandingFormItemEntityUsingMlaIdReceiveStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormItems1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemFields.MlaIdReceiveStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormItemEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItem.MlaIdSource</summary>
		public virtual IEntityRelation PPMLandingFormItemEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormItems2", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormItemHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItemHistory.MlaIdReason</summary>
		public virtual IEntityRelation PPMLandingFormItemHistoryEntityUsingMlaIdReason
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMLandingFormItemHistories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemHistoryFields.MlaIdReason);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMLandingFormItemHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItemHistory.MlaIdType</summary>
		public virtual IEntityRelation PPMLandingFormItemHistoryEntityUsingMlaIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormItemHistories1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemHistoryFields.MlaIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMRiskAssessment.MlaIdSource</summary>
		public virtual IEntityRelation PPMRiskAssessmentEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMRiskAssessments", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRiskAssessmentFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMRiskHazardEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMRiskHazard.MlaIdSource</summary>
		public virtual IEntityRelation PPMRiskHazardEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMRiskHazards", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRiskHazardFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMRoundJobHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMRoundJobHistory.MlaIdDatatype</summary>
		public virtual IEntityRelation PPMRoundJobHistoryEntityUsingMlaIdDatatype
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMRoundJobHistories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRoundJobHistoryFields.MlaIdDatatype);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMRoundJobParameterEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMRoundJobParameter.MlaIdDataType</summary>
		public virtual IEntityRelation PPMRoundJobParameterEntityUsingMlaIdDataType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMRoundJobParameters", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRoundJobParameterFields.MlaIdDataType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmScheduleTaskDocumentEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmScheduleTaskDocument.MlaId</summary>
		public virtual IEntityRelation PpmScheduleTaskDocumentEntityUsingMlaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmScheduleTaskDocuments", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmScheduleTaskDocumentFields.MlaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmscheduleTaskExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmscheduleTaskExtraInfo.MlaIdSource</summary>
		public virtual IEntityRelation PpmscheduleTaskExtraInfoEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmscheduleTaskExtraInfos", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmscheduleTaskExtraInfoFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmscheduleTaskExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMSpareSerialNumberDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMSpareSerialNumberDetail.MlaIdUisource</summary>
		public virtual IEntityRelation PPMSpareSerialNumberDetailEntityUsingMlaIdUisource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmspareSerialNumberDetailsSource", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMSpareSerialNumberDetailFields.MlaIdUisource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMSpareSerialNumberDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMSpareSerialNumberDetail.MlaIdStatus</summary>
		public virtual IEntityRelation PPMSpareSerialNumberDetailEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmspareSerialNumberDetailsStatus", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMSpareSerialNumberDetailFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMSpareSerialNumberHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMSpareSerialNumberHistory.MlaIdReason</summary>
		public virtual IEntityRelation PPMSpareSerialNumberHistoryEntityUsingMlaIdReason
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMSpareSerialNumberHistories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMSpareSerialNumberHistoryFields.MlaIdReason);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMSpareSerialNumberHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMSpareSerialNumberHistory.MlaIdSource</summary>
		public virtual IEntityRelation PPMSpareSerialNumberHistoryEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmspareSerialNumberHistoriesSource", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMSpareSerialNumberHistoryFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmVesParticRuntimeHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmVesParticRuntimeHistory.MlaIdMeterCondition</summary>
		public virtual IEntityRelation PpmVesParticRuntimeHistoryEntityUsingMlaIdMeterCondition
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmVesParticRuntimeHistories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmVesParticRuntimeHistoryFields.MlaIdMeterCondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMVesPMSRequestEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMVesPMSRequest.MlaIdSource</summary>
		public virtual IEntityRelation PPMVesPMSRequestEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMVesPMSRequests", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMVesPMSRequestFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesPMSRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMVesPMSRequestEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMVesPMSRequest.MlaIdStatus</summary>
		public virtual IEntityRelation PPMVesPMSRequestEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmvesPmsrequests1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMVesPMSRequestFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesPMSRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMVesselParticularFuelTypeReadingHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMVesselParticularFuelTypeReadingHistory.MlaIdMeterMode</summary>
		public virtual IEntityRelation PPMVesselParticularFuelTypeReadingHistoryEntityUsingMlaIdMeterMode
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMVesselParticularFuelTypeReadingHistories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMVesselParticularFuelTypeReadingHistoryFields.MlaIdMeterMode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesselParticularFuelTypeReadingHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMWorkOrderBlockDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMWorkOrderBlockDetail.MlaIdSource</summary>
		public virtual IEntityRelation PPMWorkOrderBlockDetailEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmworkOrderBlockDetailsSource", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMWorkOrderBlockDetailFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMWorkOrderBlockDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMWorkOrderBlockDetail.MlaIdStatus</summary>
		public virtual IEntityRelation PPMWorkOrderBlockDetailEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmworkOrderBlockDetailsStatus", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMWorkOrderBlockDetailFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PPMWorkOrderBlockedInventoryDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMWorkOrderBlockedInventoryDetail.MlaIdStatus</summary>
		public virtual IEntityRelation PPMWorkOrderBlockedInventoryDetailEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMWorkOrderBlockedInventoryDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMWorkOrderBlockedInventoryDetailFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmWorkOrderHistoryDocumentEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmWorkOrderHistoryDocument.MlaId</summary>
		public virtual IEntityRelation PpmWorkOrderHistoryDocumentEntityUsingMlaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmWorkOrderHistoryDocuments", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmWorkOrderHistoryDocumentFields.MlaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmworkOrderHistoryExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmworkOrderHistoryExtraInfo.MlaIdSource</summary>
		public virtual IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmworkOrderHistoryExtraInfos", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmworkOrderHistoryExtraInfoFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmworkOrderHistoryExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmworkOrderHistoryExtraInfo.MlaIdAcknowledgementByType</summary>
		public virtual IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingMlaIdAcknowledgementByType
		{
			get
			{
				// The trailing underscore distinguishes this relation from the Source relation to
				// the same entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmworkOrderHistoryExtraInfos_", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmworkOrderHistoryExtraInfoFields.MlaIdAcknowledgementByType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmWorkOrderRescheduled.MlaIdRescheduleType</summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingMlaIdRescheduleType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmWorkOrderRescheduledFields.MlaIdRescheduleType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PpmWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PpmWorkOrderRescheduled.MlaIdStatus</summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmWorkOrderRescheduleds1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmWorkOrderRescheduledFields.MlaIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and ScheduleTaskAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - ScheduleTaskAttributeDetail.MlaIdAttribute</summary>
		public virtual IEntityRelation ScheduleTaskAttributeDetailEntityUsingMlaIdAttribute
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ScheduleTaskAttributeDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ScheduleTaskAttributeDetailFields.MlaIdAttribute);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskAttributeDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and TaskSparePartEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - TaskSparePart.MlaIdSourceType</summary>
		public virtual IEntityRelation TaskSparePartEntityUsingMlaIdSourceType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "TaskSpareParts", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, TaskSparePartFields.MlaIdSourceType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaskSparePartEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesInventoryExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesInventoryExtraInfo.MlaIdType</summary>
		public virtual IEntityRelation VesInventoryExtraInfoEntityUsingMlaIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventoryExtraInfosType", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryExtraInfoFields.MlaIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesInventoryValueEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesInventoryValue.MlaIdCondition</summary>
		public virtual IEntityRelation VesInventoryValueEntityUsingMlaIdCondition
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventoryValues", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryValueFields.MlaIdCondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesInventoryValueEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesInventoryValue.MlaIdSource</summary>
		public virtual IEntityRelation VesInventoryValueEntityUsingMlaIdSource
		{
			get
			{
				// The suffixes "", "_" and "1" keep the three VesInventoryValue mapped names
				// unique. The suffix carries no meaning beyond that.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventoryValues_", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryValueFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesInventoryValueEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesInventoryValue.MlaIdReportType</summary>
		public virtual IEntityRelation VesInventoryValueEntityUsingMlaIdReportType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventoryValues1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryValueFields.MlaIdReportType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesparticularAlternateDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesparticularAlternateDetail.MlaIdAlternativeNumber</summary>
		public virtual IEntityRelation VesparticularAlternateDetailEntityUsingMlaIdAlternativeNumber
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesparticularAlternateDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesparticularAlternateDetailFields.MlaIdAlternativeNumber);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularAlternateDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesParticularAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesParticularAttributeDetail.MlaIdAttribute</summary>
		public virtual IEntityRelation VesParticularAttributeDetailEntityUsingMlaIdAttribute
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesParticularAttributeDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesParticularAttributeDetailFields.MlaIdAttribute);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularAttributeDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesParticularExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesParticularExtraInfo.MlaIdLandingStatus</summary>
		public virtual IEntityRelation VesParticularExtraInfoEntityUsingMlaIdLandingStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesParticularExtraInfos", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesParticularExtraInfoFields.MlaIdLandingStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesParticularExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesParticularExtraInfo.MlaIdMeterMode</summary>
		public virtual IEntityRelation VesParticularExtraInfoEntityUsingMlaIdMeterMode
		{
			get
			{
				// The underscore keeps this name distinct from the LandingStatus relation on
				// VesParticularExtraInfo.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesParticularExtraInfos_", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesParticularExtraInfoFields.MlaIdMeterMode);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesselPurchaseBasketEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesselPurchaseBasket.MlaIdSource</summary>
		public virtual IEntityRelation VesselPurchaseBasketEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselPurchaseBaskets", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesselPurchaseBasketFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - WorkOrder.MlaIdIndicationType</summary>
		public virtual IEntityRelation WorkOrderEntityUsingMlaIdIndicationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkOrders", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, WorkOrderFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and WorkOrderHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - WorkOrderHistory.MlaIdIndicationType</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingMlaIdIndicationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkOrderHistories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, WorkOrderHistoryFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and WorkOrderHistoryPartsUsedEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - WorkOrderHistoryPartsUsed.MlaIdComment</summary>
		public virtual IEntityRelation WorkOrderHistoryPartsUsedEntityUsingMlaIdComment
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkOrderHistoryPartsUseds", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, WorkOrderHistoryPartsUsedFields.MlaIdComment);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and WorkOrderHistoryPartsUsedEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - WorkOrderHistoryPartsUsed.MlaIdSource</summary>
		public virtual IEntityRelation WorkOrderHistoryPartsUsedEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkOrderHistoryPartsUsedsSource", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, WorkOrderHistoryPartsUsedFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PMSLibraryComponentAlternateDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PMSLibraryComponentAlternateDetail.MlaIdAlternativeNumber</summary>
		public virtual IEntityRelation PMSLibraryComponentAlternateDetailEntityUsingMlaIdAlternativeNumber
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryComponentAlternateDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryComponentAlternateDetailFields.MlaIdAlternativeNumber);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentAlternateDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PMSLibraryJobEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PMSLibraryJob.MlaIdIndicationType</summary>
		public virtual IEntityRelation PMSLibraryJobEntityUsingMlaIdIndicationType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryJobs", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryJobFields.MlaIdIndicationType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PMSLibraryJobParameterEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PMSLibraryJobParameter.MlaId</summary>
		public virtual IEntityRelation PMSLibraryJobParameterEntityUsingMlaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryJobParameters", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryJobParameterFields.MlaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PmslibraryPartsConsumableEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PmslibraryPartsConsumable.MlaIdType</summary>
		public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingMlaIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryPartsConsumables", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PmslibraryPartsConsumableFields.MlaIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PMSLibraryPartsConsumablesAlternativeNumberEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PMSLibraryPartsConsumablesAlternativeNumber.MlaId</summary>
		public virtual IEntityRelation PMSLibraryPartsConsumablesAlternativeNumberEntityUsingMlaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryPartsConsumablesAlternativeNumbers", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryPartsConsumablesAlternativeNumberFields.MlaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PMSLibraryPartsConsumablesAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PMSLibraryPartsConsumablesAttributeDetail.MlaIdAttribute</summary>
		public virtual IEntityRelation PMSLibraryPartsConsumablesAttributeDetailEntityUsingMlaIdAttribute
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryPartsConsumablesAttributeDetails", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryPartsConsumablesAttributeDetailFields.MlaIdAttribute);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PMSLibraryRoundJobParameterEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PMSLibraryRoundJobParameter.MlaIdDataType</summary>
		public virtual IEntityRelation PMSLibraryRoundJobParameterEntityUsingMlaIdDataType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryRoundJobParameters", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryRoundJobParameterFields.MlaIdDataType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PMSLibraryScheduleTask.MlaIdSource</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryScheduleTaskFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and EntpurchinventoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Entpurchinventory.MlaIdShelfLifeDuration</summary>
		public virtual IEntityRelation ENTPURCHINVENTORYEntityUsingMlaIdShelfLifeDuration
		{
			get
			{
				// The mapped names for this entity and the next are written in upper case, to
				// match the entity class names used elsewhere.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENTPURCHINVENTORies", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ENTPURCHINVENTORYFields.MlaIdShelfLifeDuration);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and EntpurchparticularEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Entpurchparticular.MlaIdAlternativeNumber</summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingMlaIdAlternativeNumber
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENTPURCHPARTICULARs", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ENTPURCHPARTICULARFields.MlaIdAlternativeNumber);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and OrderLineEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - OrderLine.MlaIdDamagedGoodRejectLanding</summary>
		public virtual IEntityRelation OrderLineEntityUsingMlaIdDamagedGoodRejectLanding
		{
			get
			{
				// Unlike most relations in this file, these two mapped names carry a "Reason"
				// suffix, while the foreign-key fields end in "RejectLanding".
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderLinesDamagedGoodRejectReason", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, OrderLineFields.MlaIdDamagedGoodRejectLanding);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and OrderLineEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - OrderLine.MlaIdIncorrectItemRejectLanding</summary>
		public virtual IEntityRelation OrderLineEntityUsingMlaIdIncorrectItemRejectLanding
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderLinesIncorrectItemRejectReason", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, OrderLineFields.MlaIdIncorrectItemRejectLanding);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and ProjectEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Project.MlaIdType</summary>
		public virtual IEntityRelation ProjectEntityUsingMlaIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Projects", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ProjectFields.MlaIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesInventoryValueHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesInventoryValueHistory.MlaIdCondition</summary>
		public virtual IEntityRelation VesInventoryValueHistoryEntityUsingMlaIdCondition
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventoryValueHistories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryValueHistoryFields.MlaIdCondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesInventoryValueHistoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesInventoryValueHistory.MlaIdSource</summary>
		public virtual IEntityRelation VesInventoryValueHistoryEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventoryValueHistories1", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryValueHistoryFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and ParticularSpecificValueEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - ParticularSpecificValue.MlaIdSource</summary>
		public virtual IEntityRelation ParticularSpecificValueEntityUsingMlaIdSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ParticularSpecificValues", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ParticularSpecificValueFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularSpecificValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesInventoryEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesInventory.MlaIdShelfLifeDuration</summary>
		public virtual IEntityRelation VesInventoryEntityUsingMlaIdShelfLifeDuration
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventories", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryFields.MlaIdShelfLifeDuration);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Vesparticular.MlaIdAlternativeNumber</summary>
		public virtual IEntityRelation VesparticularEntityUsingMlaIdAlternativeNumber
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vesparticulars", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesparticularFields.MlaIdAlternativeNumber);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Vesparticular.MlaIdIconType</summary>
		public virtual IEntityRelation VesparticularEntityUsingMlaIdIconType
		{
			get
			{
				// One underscore marks the IconType relation, and the next relation uses two
				// underscores for RequestStatus.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vesparticulars_", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesparticularFields.MlaIdIconType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - Vesparticular.MlaIdRequestStatus</summary>
		public virtual IEntityRelation VesparticularEntityUsingMlaIdRequestStatus
		{
			get
			{
				// This relation has a double underscore so that it differs from both
				// "Vesparticulars" and "Vesparticulars_".
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vesparticulars__", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesparticularFields.MlaIdRequestStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmAttributeLookupEntity and VesselExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesselExtraInfo.MlaIdReportType</summary>
		public virtual IEntityRelation VesselExtraInfoEntityUsingMlaIdReportType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselExtraInfos", true);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesselExtraInfoFields.MlaIdReportType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Retrieves the all the relations of the PpmAttributeLookupEntity as a collection of IEntityRelation objects, which represent the subtypes in the inheritance structure. For usage of the return value, see GetAllRelations.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>a relation to the specified subtype, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PpmAttributeLookup has no subtypes, so no relation exists for any name passed in,
			// including null.
			return null;
		}
		
		/// <summary>Retrieves the all the relations of the PpmAttributeLookupEntity as a collection of IEntityRelation objects, which represent the relations of the entity to its supertypes in the inheritance structure. For usage of the return value, see GetAllRelations.</summary>
		/// <returns>a relation to the specified supertype, or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// PpmAttributeLookup has no supertype, so there is never a supertype relation to
			// return.
			return null;
		}
	}
	
}
