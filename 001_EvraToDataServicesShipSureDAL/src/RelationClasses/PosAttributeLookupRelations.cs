namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosAttributeLookup. </summary>
	public class PosAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public PosAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the PosAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Builds a fresh list on every call, and each entry is a new relation object, so
			// callers may change the list or the relations without affecting later calls. The
			// order follows the property declarations below. A new property is only returned here
			// if it is also added to this list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Every relation in this list has PosAttributeLookup.PlkId as its primary-key side.
			// Only the foreign-key field differs, so one lookup row can be referenced from many
			// tables and many columns.
			toReturn.Add(this.DefectReportWorkOrderEntityUsingPlkIdOffHireType);
			toReturn.Add(this.DefectWorkOrderEntityUsingPlkIdOffHireType);
			toReturn.Add(this.OilGradeTypeEntityUsingPlkIdRobType);
			toReturn.Add(this.NoonCommentEntityUsingPlkIdComentCategory);
			toReturn.Add(this.NoonCommentCategoryReasonsEntityUsingPlkIdNoonCommentCategory);
			toReturn.Add(this.PosAuditLogEntityUsingPlkId);
			toReturn.Add(this.PosBunkerEntityUsingPlkIdBunkerActivtyType);
			toReturn.Add(this.PosCharterHistoryEntityUsingPlkId);
			toReturn.Add(this.PoslistEntityUsingPlkIdVerificationStatus);
			// Poslist is listed twice, once for verification status and once for source. Each
			// entry joins through its own foreign-key column, so the two are not interchangeable.
			toReturn.Add(this.PoslistEntityUsingPlkIdSource);
			// Posportevent appears three times, joined through PsfSecurity, PlkIdOffHireType and
			// PlkIdEventVerificationStatus.
			toReturn.Add(this.PosporteventEntityUsingPsfSecurity);
			toReturn.Add(this.PosporteventEntityUsingPlkIdOffHireType);
			toReturn.Add(this.PosporteventEntityUsingPlkIdEventVerificationStatus);
			toReturn.Add(this.PosPortEventAttributeDataEntityUsingPlkIdAttribute);
			toReturn.Add(this.PosPortEventAttributeDataEntityUsingPlkIdRobtype);
			toReturn.Add(this.PosPortEventAttributeMappingEntityUsingPlkIdAttributes);
			toReturn.Add(this.PosPortEventAttributeMappingEntityUsingPlkIdEventType);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingPlkIdCategory);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingPlkIdStatus);
			toReturn.Add(this.PosSeaBreakEntityUsingPlkIdBreakInPassageType);
			toReturn.Add(this.PosSeaBreakEntityUsingPlkIdOffHireType);
			// SpaSecurity and VptFoFuelId do not follow the PlkId naming pattern, yet they still
			// join to PosAttributeLookup.PlkId like the other entries.
			toReturn.Add(this.PosseapassageEntityUsingSpaSecurity);
			toReturn.Add(this.PosseapassageEntityUsingPlkIdRouteChangeReason);
			toReturn.Add(this.SeaPassageNoonSynopsisEntityUsingPlkIdType);
			toReturn.Add(this.SeaPassageNoonSynopsisEntityUsingPlkIdSignificantCurrent);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingVptFoFuelId);
			toReturn.Add(this.POSCargoDischargeLoadDetailEntityUsingPlkIdType);
			toReturn.Add(this.POSCharterConsumptionHistoryEntityUsingPlkIdFuelType);
			toReturn.Add(this.POSCorrectionCargoDischargeSetupEntityUsingPlkIdCategory);
			toReturn.Add(this.POSCorrectionCargoDischargeSetupEntityUsingPlkIdType);
			toReturn.Add(this.POSCorrectionCargoDischargeSetupAttributeEntityUsingPlkIdUnit);
			toReturn.Add(this.POSDigitalNoonVerificationResponseEntityUsingPlkIdEventVerificationStatus);
			toReturn.Add(this.POSEventFuelCorrectionAttributeEntityUsingPlkIdCategory);
			toReturn.Add(this.POSEventFuelCorrectionAttributeEntityUsingPlkIdContainerConsumptionType);
			toReturn.Add(this.POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelCorrectionTypeAttribute);
			toReturn.Add(this.POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelType);
			toReturn.Add(this.POSEventFuelCorrectionAttributeEntityUsingPlkIdUnit);
			toReturn.Add(this.POSEventFuelCorrectionDataEntityUsingPlkIdFuelCorrectionType);
			toReturn.Add(this.POSEventFuelCorrectionDataEntityUsingPlkIdFuelType);
			toReturn.Add(this.POSEventFuelCorrectionDataEntityUsingPlkIdReason);
			toReturn.Add(this.POSEventFuelCorrectionDataEntityUsingPlkIdUnit);
			toReturn.Add(this.POSSeaBreakAttributeDataEntityUsingPlkIdFuelType);
			toReturn.Add(this.POSSeaPassageExtraInfoEntityUsingPlkIdVerificationResponseStatus);
			toReturn.Add(this.POSVesselFuelCorrectionTypeMappingEntityUsingPlkIdCorrectionCategory);
			toReturn.Add(this.POSVesselPrimaryCharterDetailEntityUsingPlkIdTcterm);
			toReturn.Add(this.POSVoyageOrderConsumptionEntityUsingPlkIdFuelType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - DefectReportWorkOrder.PlkIdOffHireType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderEntityUsingPlkIdOffHireType
		{
			get
			{
				// The third argument marks PosAttributeLookup, the starting entity, as the
				// primary-key side. That is what makes this a one-to-many relation from the lookup
				// to the work orders. The name string identifies this relation among the lookup's
				// relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrders", true);
				// Joins lookup PlkId to DefectReportWorkOrder.PlkIdOffHireType. Only this one
				// field pair is added, so the join uses a single column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderFields.PlkIdOffHireType);
				// Inheritance info is fetched for each side separately. The flag passed is true
				// for the primary-key side and false for the foreign-key side, matching the
				// argument given to the constructor.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				// A new relation is returned on every get. Comparing two reads by reference
				// therefore never finds them equal.
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - DefectWorkOrder.PlkIdOffHireType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingPlkIdOffHireType
		{
			get
			{
				// The name string differs from the DefectReportWorkOrders relation above even
				// though both join through an off-hire-type column. The two relations target
				// different entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.PlkIdOffHireType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and OilGradeTypeEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - OilGradeType.PlkIdRobType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingPlkIdRobType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OilGradeTypes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.PlkIdRobType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and NoonCommentEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - NoonComment.PlkIdComentCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NoonCommentEntityUsingPlkIdComentCategory
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "NoonComments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.NoonCommentFields.PlkIdComentCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and NoonCommentCategoryReasonsEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - NoonCommentCategoryReasons.PlkIdNoonCommentCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NoonCommentCategoryReasonsEntityUsingPlkIdNoonCommentCategory
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "NoonCommentCategoryReasons", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.NoonCommentCategoryReasonsFields.PlkIdNoonCommentCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentCategoryReasonsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosAuditLogEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosAuditLog.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAuditLogEntityUsingPlkId
		{
			get
			{
				// The name uses the casing "PosauditLogs", which differs from the entity name
				// PosAuditLogEntity. It is kept as written because the name string identifies this
				// relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosauditLogs", true);
				// Both sides use a field named PlkId here. The join still goes from the lookup's
				// key to the audit log's foreign-key column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAuditLogFields.PlkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosBunkerEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosBunker.PlkIdBunkerActivtyType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosBunkerEntityUsingPlkIdBunkerActivtyType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosBunkers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosBunkerFields.PlkIdBunkerActivtyType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosCharterHistoryEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosCharterHistory.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosCharterHistoryEntityUsingPlkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosCharterHistories", true);
				// Like the audit log relation, the foreign-key field is also called PlkId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosCharterHistoryFields.PlkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PoslistEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Poslist.PlkIdVerificationStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPlkIdVerificationStatus
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Poslists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PlkIdVerificationStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PoslistEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Poslist.PlkIdSource</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPlkIdSource
		{
			get
			{
				// The name "PoslistsSource" must stay different from "Poslists". Both relations
				// point at PoslistEntity, and the name is what tells them apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoslistsSource", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PlkIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosporteventEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posportevent.PsfSecurity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPsfSecurity
		{
			get
			{
				// This is the first of three relations from the lookup to PosporteventEntity.
				// Their names are "Posportevents", "Posportevents_" and
				// "PosporteventsEventVerificationStatus", and all three must remain distinct.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents", true);
				// The join is made through PsfSecurity rather than a PlkId-prefixed column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSecurity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosporteventEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posportevent.PlkIdOffHireType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPlkIdOffHireType
		{
			get
			{
				// The trailing underscore in the name is what keeps this relation apart from the
				// PsfSecurity relation to the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PlkIdOffHireType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosporteventEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posportevent.PlkIdEventVerificationStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPlkIdEventVerificationStatus
		{
			get
			{
				// This is the third name used for PosporteventEntity. The join goes through the
				// event verification status column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosporteventsEventVerificationStatus", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PlkIdEventVerificationStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosPortEventAttributeDataEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeData.PlkIdAttribute</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortEventAttributeDataEntityUsingPlkIdAttribute
		{
			get
			{
				// This is the first of two relations to PosPortEventAttributeDataEntity. The other
				// one uses the name with the "1" suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPortEventAttributeDatas", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeDataFields.PlkIdAttribute);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosPortEventAttributeDataEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeData.PlkIdRobtype</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortEventAttributeDataEntityUsingPlkIdRobtype
		{
			get
			{
				// The "1" suffix keeps this name distinct from "PosPortEventAttributeDatas". This
				// relation joins through PlkIdRobtype.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPortEventAttributeDatas1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeDataFields.PlkIdRobtype);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosPortEventAttributeMappingEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeMapping.PlkIdAttributes</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortEventAttributeMappingEntityUsingPlkIdAttributes
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPortEventAttributeMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeMappingFields.PlkIdAttributes);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosPortEventAttributeMappingEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeMapping.PlkIdEventType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortEventAttributeMappingEntityUsingPlkIdEventType
		{
			get
			{
				// The "1" suffix separates this event-type relation from the attributes relation
				// on the same mapping entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPortEventAttributeMappings1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeMappingFields.PlkIdEventType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSPortPlanningActivity.PlkIdCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingPlkIdCategory
		{
			get
			{
				// The name carries the "Category" suffix because POSPortPlanningActivityEntity is
				// also reached through PlkIdStatus below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosportPlanningActivitiesCategory", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.PlkIdCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSPortPlanningActivity.PlkIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingPlkIdStatus
		{
			get
			{
				// The "Status" suffix keeps this relation apart from the category relation to the
				// same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosportPlanningActivitiesStatus", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.PlkIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosSeaBreakEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosSeaBreak.PlkIdBreakInPassageType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosSeaBreakEntityUsingPlkIdBreakInPassageType
		{
			get
			{
				// This is the first of two relations to PosSeaBreakEntity. The off-hire relation
				// uses the same name with a trailing underscore.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosSeaBreaks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlkIdBreakInPassageType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosSeaBreakEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosSeaBreak.PlkIdOffHireType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosSeaBreakEntityUsingPlkIdOffHireType
		{
			get
			{
				// The underscore suffix is what distinguishes this name from the
				// PlkIdBreakInPassageType relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosSeaBreaks_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlkIdOffHireType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posseapassage.SpaSecurity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaSecurity
		{
			get
			{
				// This joins through SpaSecurity, not a PlkId-prefixed column. The route-change
				// relation to the same entity uses a suffixed name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaSecurity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posseapassage.PlkIdRouteChangeReason</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingPlkIdRouteChangeReason
		{
			get
			{
				// The suffixed name separates this relation from the SpaSecurity relation to
				// PosseapassageEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosseapassagesRouteChangeReason", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.PlkIdRouteChangeReason);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and SeaPassageNoonSynopsisEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - SeaPassageNoonSynopsis.PlkIdType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaPassageNoonSynopsisEntityUsingPlkIdType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SeaPassageNoonSynopses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaPassageNoonSynopsisFields.PlkIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaPassageNoonSynopsisEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and SeaPassageNoonSynopsisEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - SeaPassageNoonSynopsis.PlkIdSignificantCurrent</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaPassageNoonSynopsisEntityUsingPlkIdSignificantCurrent
		{
			get
			{
				// The underscore suffix separates this significant-current relation from the type
				// relation to SeaPassageNoonSynopsisEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SeaPassageNoonSynopses_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaPassageNoonSynopsisFields.PlkIdSignificantCurrent);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaPassageNoonSynopsisEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and VesselPerformanceTrialEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - VesselPerformanceTrial.VptFoFuelId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingVptFoFuelId
		{
			get
			{
				// The name ends in an underscore even though this is the only relation to
				// VesselPerformanceTrialEntity in this class. It is kept exactly as written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials_", true);
				// The foreign-key side is VptFoFuelId, so fuel references in performance trials
				// resolve against the same lookup table.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VptFoFuelId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSCargoDischargeLoadDetailEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSCargoDischargeLoadDetail.PlkIdType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCargoDischargeLoadDetailEntityUsingPlkIdType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCargoDischargeLoadDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCargoDischargeLoadDetailFields.PlkIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCargoDischargeLoadDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSCharterConsumptionHistoryEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSCharterConsumptionHistory.PlkIdFuelType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCharterConsumptionHistoryEntityUsingPlkIdFuelType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCharterConsumptionHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCharterConsumptionHistoryFields.PlkIdFuelType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSCorrectionCargoDischargeSetupEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSCorrectionCargoDischargeSetup.PlkIdCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingPlkIdCategory
		{
			get
			{
				// The name spelling "Poscorrection..." differs from the entity name's
				// "POSCorrection...". The "Category" and "Type" suffixes keep the two relations to
				// this entity apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoscorrectionCargoDischargeSetupCategory", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupFields.PlkIdCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSCorrectionCargoDischargeSetupEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSCorrectionCargoDischargeSetup.PlkIdType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingPlkIdType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoscorrectionCargoDischargeSetupType", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupFields.PlkIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSCorrectionCargoDischargeSetupAttributeEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSCorrectionCargoDischargeSetupAttribute.PlkIdUnit</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingPlkIdUnit
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCorrectionCargoDischargeSetupAttributes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupAttributeFields.PlkIdUnit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSDigitalNoonVerificationResponseEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSDigitalNoonVerificationResponse.PlkIdEventVerificationStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingPlkIdEventVerificationStatus
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSDigitalNoonVerificationResponses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.PlkIdEventVerificationStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionAttributeEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionAttribute.PlkIdCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdCategory
		{
			get
			{
				// POSEventFuelCorrectionAttributeEntity has five relations to the lookup, one each
				// through category, container consumption type, correction type, fuel type and
				// unit. Each one needs its own name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionAttributeCategory", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionAttributeEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionAttribute.PlkIdContainerConsumptionType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdContainerConsumptionType
		{
			get
			{
				// Unlike the category and unit names, this name uses the plural "Attributes".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionAttributesContainerConsumptionType", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdContainerConsumptionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionAttributeEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionAttribute.PlkIdFuelCorrectionTypeAttribute</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelCorrectionTypeAttribute
		{
			get
			{
				// The name ends in "CorrectionType", while the joined field is
				// PlkIdFuelCorrectionTypeAttribute.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionAttributesCorrectionType", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdFuelCorrectionTypeAttribute);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionAttributeEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionAttribute.PlkIdFuelType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionAttributesFuelType", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdFuelType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionAttributeEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionAttribute.PlkIdUnit</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdUnit
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionAttributeUnit", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdUnit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionDataEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionData.PlkIdFuelCorrectionType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdFuelCorrectionType
		{
			get
			{
				// POSEventFuelCorrectionDataEntity has four relations to the lookup, told apart by
				// the suffixes CorrectionType, FuelType, Reason and Unit.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionDataCorrectionType", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdFuelCorrectionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionDataEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionData.PlkIdFuelType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdFuelType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionDataFuelType", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdFuelType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionDataEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionData.PlkIdReason</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdReason
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionDataReason", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdReason);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSEventFuelCorrectionDataEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSEventFuelCorrectionData.PlkIdUnit</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdUnit
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PoseventFuelCorrectionDataUnit", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdUnit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSSeaBreakAttributeDataEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSSeaBreakAttributeData.PlkIdFuelType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSSeaBreakAttributeDataEntityUsingPlkIdFuelType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSSeaBreakAttributeDatas", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSSeaBreakAttributeDataFields.PlkIdFuelType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaBreakAttributeDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSSeaPassageExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSSeaPassageExtraInfo.PlkIdVerificationResponseStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSSeaPassageExtraInfoEntityUsingPlkIdVerificationResponseStatus
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSSeaPassageExtraInfos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSSeaPassageExtraInfoFields.PlkIdVerificationResponseStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaPassageExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSVesselFuelCorrectionTypeMappingEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSVesselFuelCorrectionTypeMapping.PlkIdCorrectionCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVesselFuelCorrectionTypeMappingEntityUsingPlkIdCorrectionCategory
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVesselFuelCorrectionTypeMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVesselFuelCorrectionTypeMappingFields.PlkIdCorrectionCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselFuelCorrectionTypeMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSVesselPrimaryCharterDetailEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSVesselPrimaryCharterDetail.PlkIdTcterm</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVesselPrimaryCharterDetailEntityUsingPlkIdTcterm
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVesselPrimaryCharterDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVesselPrimaryCharterDetailFields.PlkIdTcterm);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosAttributeLookupEntity and POSVoyageOrderConsumptionEntity over the 1:n relation they have, using the relation between the fields: PosAttributeLookup.PlkId - POSVoyageOrderConsumption.PlkIdFuelType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVoyageOrderConsumptionEntityUsingPlkIdFuelType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVoyageOrderConsumptions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVoyageOrderConsumptionFields.PlkIdFuelType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderConsumptionEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a predicateexpression which filters on the sub-type of this entity using the subtypefilter value enum value passed in</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>The expression for the filtering on the subtype, using the filter on subtype enum value passed in using an equal comparison. Use in combination with the RelationPredicateBucket</returns>
		/// <remarks>Don't use this expression with a resultset which has to contain other entities as well.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null whatever name is passed. This entity has no subtype relation
			// here, so callers must handle null.
			return null;
		}
		
		/// <summary>Gets the super-type relation of this entity as a RelationPredicateBucket instance.</summary>
		/// <returns>A new IEntityRelation instance which should be used to setup a subtype relationship.</returns>
		/// <remarks>Use this method in the GetRelationsForField override in a typed CollectionClass</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null. No supertype relation is defined for this entity, so callers
			// must not dereference the result.
			return null;
		}
	}
}
