namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessel. </summary>
	public partial class VesselRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and POSVoyageOrderConsumptionEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - POSVoyageOrderConsumption.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVoyageOrderConsumptionEntityUsingVesId
		{
			get
			{
				// Every getter builds a new EntityRelation on each call and caches nothing.
				// Callers can change or alias the returned object without affecting other callers,
				// but each access allocates again. The string is the name of the navigator on the
				// start entity, so it must match the mapped field name. The final true says that
				// Vessel, the start entity, is the primary-key side of this 1:n relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVoyageOrderConsumptions", true);
				// The primary-key field comes first and the foreign-key field second. Here that is
				// Vessel.VesId followed by POSVoyageOrderConsumption.VesId. All 1:n and most 1:1
				// relations below follow this order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVoyageOrderConsumptionFields.VesId);
				// The PK side is VesselEntity, which is always looked up with true in this class.
				// The FK-side entities are always looked up with false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderConsumptionEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and WeeklyMinuteEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - WeeklyMinute.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WeeklyMinuteEntityUsingVesId
		{
			get
			{
				// The navigator is "WeeklyMinutes", and Vessel is the PK side of this 1:n
				// relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WeeklyMinutes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WeeklyMinuteFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WeeklyMinuteEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and WeeklyMinuteAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - WeeklyMinuteAuditEventLog.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WeeklyMinuteAuditEventLogEntityUsingVesId
		{
			get
			{
				// This is a 1:n relation keyed on VesId. Audit rows are linked by VesId, so each
				// audit row belongs to a single Vessel.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WeeklyMinuteAuditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WeeklyMinuteAuditEventLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WeeklyMinuteAuditEventLogEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and WkrRankDefaultHourEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - WkrRankDefaultHour.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WkrRankDefaultHourEntityUsingVesId
		{
			get
			{
				// This is 1:n from Vessel. WkrRankDefaultHour.VesId is the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WkrRankDefaultHours", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WkrRankDefaultHourFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WkrRankDefaultHourEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and WorkAndRestMasterListEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - WorkAndRestMasterList.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingVesId
		{
			get
			{
				// This is 1:n from Vessel. WorkAndRestMasterList.VesId is the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestMasterLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestMasterListFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and WorkAndRestRegimeDatesEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - WorkAndRestRegimeDates.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestRegimeDatesEntityUsingVesId
		{
			get
			{
				// The navigator name "WorkAndRestRegimeDates" is the same as the entity stem,
				// because the entity name is already plural.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestRegimeDates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestRegimeDatesFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimeDatesEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and WorkAndRestTransactionsEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - WorkAndRestTransactions.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsEntityUsingVesId
		{
			get
			{
				// The navigator name is the same as the plural entity stem
				// "WorkAndRestTransactions".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestTransactions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestTransactionsFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PpmjobEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - Ppmjob.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingVesId
		{
			get
			{
				// This relation is declared OneToOne with Vessel on the PK side. A Vessel can then
				// hold at most one Ppmjob through it, even though the navigator name "Ppmjobs"
				// reads as plural.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Ppmjobs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmjobFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and FindingActionEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - FindingAction.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FindingActionEntityUsingVesId
		{
			get
			{
				// This is one-to-one with Vessel as the PK side. The FindingAction.VesId value
				// identifies the single related Vessel.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FindingAction", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FindingActionFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FindingActionEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and InspectionFindingEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - InspectionFinding.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingVesId
		{
			get
			{
				// This is one-to-one with Vessel as the PK side, joined on
				// InspectionFinding.VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionFinding", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and OcimfUploadLogEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - OcimfUploadLog.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OcimfUploadLogEntityUsingVesId
		{
			get
			{
				// This is one-to-one with Vessel as the PK side. OcimfUploadLog.VesId is the FK
				// field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "OcimfUploadLog", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OcimfUploadLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OcimfUploadLogEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselCertificateSummaryEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - VesselCertificateSummary.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateSummaryEntityUsingVesId
		{
			get
			{
				// Here the pairing is the reverse of the other one-to-one relations in this class.
				// VesselCertificateSummary is the primary-key side and Vessel is the foreign-key
				// side, so the last argument is false: the start entity, Vessel, is not the PK
				// side. If this flag is flipped without also swapping the field pair and the two
				// inheritance lines below, the PK and FK roles would no longer agree.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselCertificateSummary", false);
				// The primary-key field goes first and the foreign-key field second, so
				// VesselCertificateSummary.VesId leads here. Swapping the order swaps which entity
				// the relation treats as the owner.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateSummaryFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId);
				// The PK-side inheritance info belongs to VesselCertificateSummaryEntity because
				// of the reversal above. Each entity keeps its own flag value (false here, true
				// for VesselEntity) whichever side it sits on.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateSummaryEntity", false); // no lvl1 supertype, hence the vice versa
				// VesselEntity sits on the FK side in this relation. Its inheritance lookup still
				// passes true, the same value it uses on every other line in this class.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselCharacteristicsEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - VesselCharacteristics.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCharacteristicsEntityUsingVesId
		{
			get
			{
				// The navigator name is singular "VesselCharacteristic" while the entity is
				// VesselCharacteristicsEntity. The string has to match the mapped field as
				// written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselCharacteristic", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCharacteristicsFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselExtraInfoEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - VesselExtraInfo.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingVesId
		{
			get
			{
				// This is one-to-one with Vessel as the PK side. Its field order and flags are the
				// same as the relations above, not the reversed VesselCertificateSummary form.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselExtraInfo", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", false); // no lvl1 supertype, hence the vice versa
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesRespOff - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesRespOff
		{
			get
			{
				// This is one of six many-to-one relations from Vessel to CompanyEntity. Each one
				// uses a different Vessel foreign-key field and a different navigator name. The
				// last argument is false because Vessel is the FK side, not the PK side. A query
				// that combines two of these relations joins Company twice, so each join needs its
				// own alias.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyResponsible", false);
				// Company.CmpId is the PK side and goes first. Vessel.VesRespOff is the FK that
				// refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesRespOff);
				// CompanyEntity is on the PK side here, so the lookup uses false. The trailing
				// note marks the side swap compared with the 1:n relations above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false); // no lvl1 supertype, hence the vice versa
				// VesselEntity is now the FK side. It keeps the same true lookup it uses when it
				// is the PK side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesClassSociety - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesClassSociety
		{
			get
			{
				// The navigator name "ClassSocietyCompany" must differ from the other Company
				// navigators. Two relations with the same name would map onto the same field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ClassSocietyCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesClassSociety);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesSecondClassSociety - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesSecondClassSociety
		{
			get
			{
				// This uses VesSecondClassSociety, which is a separate column from VesClassSociety
				// above. The two relations can point one vessel at two different companies.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanySecondClassSociety", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesSecondClassSociety);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesPiclub - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesPiclub
		{
			get
			{
				// The navigator name "InsuranceCompany" does not come from the field name
				// VesPiclub. Only the string given here decides which field the relation fills.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InsuranceCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesPiclub);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesOwnerGrp - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesOwnerGrp
		{
			get
			{
				// This is many-to-one through VesOwnerGrp. Vessel is the FK side, so the flag is
				// false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OwnerGroupCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesOwnerGrp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesRegowner - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesRegowner
		{
			get
			{
				// This is many-to-one through VesRegowner. It is separate from VesOwnerGrp, so the
				// two can name different companies.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RegisterOwnerCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesRegowner);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesYardBuiltId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesYardBuiltId
		{
			get
			{
				// This is many-to-one through VesYardBuiltId. The navigator is "YardBuiltCompany".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "YardBuiltCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesYardBuiltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesFlag - Country.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingVesFlag
		{
			get
			{
				// VesFlag holds a CntId value. The navigator is simply "Country" because this is
				// the only relation to CountryEntity in this class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesFlag);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesDgConsump - OilGradeType.GrdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingVesDgConsump
		{
			get
			{
				// This is the first of two OilGradeType relations, through VesDgConsump. Its
				// navigator "OilGradeType" must stay distinct from "OilGradeType1".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesDgConsump);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesMeConsump - OilGradeType.GrdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingVesMeConsump
		{
			get
			{
				// The navigator is named "OilGradeType1" to tell it apart from "OilGradeType",
				// which also targets OilGradeTypeEntity but through VesDgConsump. Both relations
				// join to the same table. A query that uses both therefore needs a distinct alias
				// for each join, or the two joins would collide.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType1", false);
				// VesMeConsump is the foreign key here, and GrdId is the key it points at. In a
				// many-to-one relation the target entity's key always comes first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesMeConsump);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesContPrch - UserDetail.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingVesContPrch
		{
			get
			{
				// This is many-to-one to UserDetailEntity through VesContPrch. UserDetail.UsrId is
				// the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchasingContact", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesContPrch);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PortEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesPortRegId - Port.PrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingVesPortRegId
		{
			get
			{
				// VesPortRegId refers to Port.PrtId. Vessel is the FK side, so the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesPortRegId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VeshulltypeEntity over the m:1 relation they have, using the relation between the fields: Vessel.VhtId - Veshulltype.VhtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VeshulltypeEntityUsingVhtId
		{
			get
			{
				// Both entities use the field name VhtId, but the PK side is Veshulltype.VhtId and
				// the FK side is Vessel.VhtId. The field pair below keeps the PK side first.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Veshulltype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VeshulltypeFields.VhtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VhtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshulltypeEntity", false); // no lvl1 supertype, hence the vice versa
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				return relation;
			}
		}
	}
}
