using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserDetail. </summary>
	public class UserDetailRelations
	{
		/// <summary>CTor</summary>
		public UserDetailRelations()
		{
		}

		/// <summary>Gets all relations of the UserDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The net effect is that all entities related to by this entity are returned as well.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call and holds one entry per relation property below,
			// including several that point at the same target entity over different fields. Adding
			// a relation property without adding it here leaves it out of the full set.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.GeneralLedgerAuditLogEntityUsingLglUpdatedBy);
			toReturn.Add(this.GeneralLedgerMemoEntityUsingGlmTo);
			toReturn.Add(this.GeneralLedgerMemoEntityUsingGlmFrom);
			toReturn.Add(this.GeneralLedgerNotesEntityUsingLgnCreatedBy);
			toReturn.Add(this.GeneralLedgerNotesEntityUsingLgnUpdatedBy);
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltUpdatedBy);
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltCreatedBy);
			toReturn.Add(this.InvoiceBasicServiceItemEntityUsingLastUpdatedBy);
			toReturn.Add(this.InvoiceDocumentEntityUsingUpdatedBy);
			toReturn.Add(this.InvoiceHeaderEntityUsingInhCreatedBy);
			toReturn.Add(this.InvoiceMemoEntityUsingImeFrom);
			toReturn.Add(this.InvoiceMemoEntityUsingImeToUserId);
			toReturn.Add(this.InvoiceTemporaryMemoEntityUsingIhmFromUserId);
			toReturn.Add(this.InvoiceTemporaryMemoEntityUsingIhmToUserId);
			toReturn.Add(this.InvoiceTemporaryMemoEntityUsingIhmUpdatedBy);
			toReturn.Add(this.VesInvHeaderMemoEntityUsingVhmFromUserId);
			toReturn.Add(this.VesInvHeaderMemoEntityUsingVhmToUserId);
			toReturn.Add(this.ApsUserEntityUsingUsrId);
			toReturn.Add(this.BudgetAuditLogEntityUsingUsrId);
			toReturn.Add(this.CloudDocumentEntityUsingEttCreatedBy);
			toReturn.Add(this.CmpAuditLogEntityUsingCalUpdatedBy);
			toReturn.Add(this.UserVettingCategoryEntityUsingUsrId);
			toReturn.Add(this.VettingTemplateEntityUsingSubmittedBy);
			toReturn.Add(this.CmoUserVesselFleetEntityEntityUsingUsrId);
			toReturn.Add(this.CrewAppraisalEntityUsingAppCmUsrId);
			toReturn.Add(this.CrewArchiveDocumentEntityUsingCrdArchivedBy);
			toReturn.Add(this.CrewAvailabilityNotificationEntityUsingUpdatedBy);
			toReturn.Add(this.CrewClientUserMapEntityUsingUsrId);
			toReturn.Add(this.CrewContactHistoryEntityUsingUsrId);
			toReturn.Add(this.CrewContactHistoryEntityUsingCrcUpdatedBy);
			toReturn.Add(this.CrewContactsScheduledEntityUsingCckUserRequested);
			toReturn.Add(this.CrewContactsScheduledEntityUsingCckAssignedUsrId);
			toReturn.Add(this.CrewContractSigningManagerEntityUsingUsrId);
			toReturn.Add(this.CrewIncompatibleOfficeEntityUsingUsrId);
			toReturn.Add(this.CrewLineupEntityUsingLnpCreatedBy);
			toReturn.Add(this.CrewLineupEntityUsingLnpOwner);
			toReturn.Add(this.CrewOptimiserRequestEntityUsingUsrId);
			toReturn.Add(this.CrewPersonalNoteEntityUsingCrnUpdatedBy);
			toReturn.Add(this.CrewPlanningHistoryEntityUsingCphCreatedBy);
			toReturn.Add(this.CrewServiceEventEntityUsingEvtCreatedBy);
			toReturn.Add(this.CrewWorkingListEntityUsingUsrId);
			toReturn.Add(this.CrwHobReportEntityUsingUsrId);
			toReturn.Add(this.UserCrewTrackerEntityUsingUsrId);
			toReturn.Add(this.CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId);
			toReturn.Add(this.CRWOBJoiningBriefEntityUsingCjbSupdtUsrId);
			toReturn.Add(this.CurrencyHistoryEntityUsingCrhAuthorisedBy);
			toReturn.Add(this.CurrencyHistoryEntityUsingCrhCreatedBy);
			toReturn.Add(this.CurrencyHistoryEntityUsingCrhUpdatedBy);
			toReturn.Add(this.CloudEntityScannedDownloadLogEntityUsingUsrId);
			toReturn.Add(this.DocManCloudFileCommentEntityUsingDmcAcceptedBy);
			toReturn.Add(this.DocManCloudFileCommentEntityUsingUsrId);
			toReturn.Add(this.DocManCloudFileRequestLogEntityUsingUsrId);
			toReturn.Add(this.DocManCloudFileViewLogEntityUsingUsrId);
			toReturn.Add(this.DocManDetailsSubscriptionLogEntityUsingUsrId);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDcdUpdatedBy);
			toReturn.Add(this.ElbLogBookRemarkEntityUsingElrUpdatedBy);
			toReturn.Add(this.RenteviaDetailEntityUsingEdlApprovedBy);
			toReturn.Add(this.VesInspectionOfficeReviewerEntityUsingUsrIdReviewer);
			toReturn.Add(this.MocTaskBreakDownEntityUsingUsrIdResponsible);
			toReturn.Add(this.PrlCrewArEntityUsingConfirmedUsrId);
			toReturn.Add(this.PrlPayscaleTemplateEntityUsingPteUpdatedBy);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany);
			toReturn.Add(this.PTOMRoleUserEntityUsingUsrId);
			toReturn.Add(this.OrderAuditLogEntityUsingOalUpdatedBy);
			toReturn.Add(this.OrderAuthorisationEntityUsingUsrId);
			toReturn.Add(this.OrderNoteEntityUsingMorFrom);
			toReturn.Add(this.OrderNoteEntityUsingMorToUserId);
			toReturn.Add(this.SecuredUserRoleEntityUsingUsrId);
			toReturn.Add(this.UserAuditEventLogEntityUsingUsrId);
			toReturn.Add(this.UserIdExtEntityUsingUsrId);
			toReturn.Add(this.UserTaskRecipientEntityUsingShipsureUserId);
			toReturn.Add(this.FleetEntityUsingUsrId);
			toReturn.Add(this.InspectionEntityUsingUsrIdInspector);
			toReturn.Add(this.PosCharterHistoryEntityUsingHchUpdatedBy);
			toReturn.Add(this.UserFleetEntityUsingUsrId);
			toReturn.Add(this.VesselEntityUsingVesContPrch);
			toReturn.Add(this.VesselResponsibilityServiceEntityUsingUsrId);
			toReturn.Add(this.POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy);
			toReturn.Add(this.DocManCloudFileEntityUsingDmfUpdatedBy);
			toReturn.Add(this.DocManCloudFileViewLogEntityUsingDmfUpdatedBy);
			toReturn.Add(this.DocManDetailEntityUsingDmUpdatedBy);
			toReturn.Add(this.IncManAuditLogEntityUsingIalUpdatedBy);
			toReturn.Add(this.IncManNotificationEntityUsingInnNotificationBy);
			toReturn.Add(this.IncManReportEntityUsingImrFleetManager);
			toReturn.Add(this.IncManReportEntityUsingImrMsq);
			toReturn.Add(this.FindingActionEntityUsingDacUserId);
			toReturn.Add(this.InspectionEntityUsingVstUpdatedBy);
			toReturn.Add(this.PosetahistoryEntityUsingPehUpdatedBy);
			toReturn.Add(this.VesVisitAuditLogEntityUsingValUpdatedBy);
			toReturn.Add(this.CompanyEntityUsingUsrOffice);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.FleetEntityUsingFltId);
			// The list is never empty: all 94 relation properties are always added.
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and GeneralLedgerAuditLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - GeneralLedgerAuditLog.LglUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerAuditLogEntityUsingLglUpdatedBy
		{
			get
			{
				// The third argument is true because UserDetail is the primary-key side of every
				// 1:n and 1:1 relation in this class. A new relation object is built on each get,
				// so callers can change the returned instance without affecting later reads.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerAuditLogs", true);
				// The primary-key field always comes first in the pair: UserDetail.UsrId here,
				// with the referencing column of the other entity second.
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, GeneralLedgerAuditLogFields.LglUpdatedBy);
				// The inheritance info for the UserDetail side is looked up with true, and for the
				// other side with false. The same pattern holds in every 1:n and 1:1 getter; in
				// the m:1 getters the flags swap along with the sides.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and GeneralLedgerMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - GeneralLedgerMemo.GlmTo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerMemoEntityUsingGlmTo
		{
			get
			{
				// This target entity has two relations from UserDetail (GlmTo and GlmFrom), so
				// each one carries its own mapped name, "Receiver" or "Sender". Two relations on
				// one entity must not share a mapped name, or the fields they fill would clash.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerMemosReceiver", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, GeneralLedgerMemoFields.GlmTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and GeneralLedgerMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - GeneralLedgerMemo.GlmFrom</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerMemoEntityUsingGlmFrom
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerMemosSender", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, GeneralLedgerMemoFields.GlmFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and GeneralLedgerNotesEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - GeneralLedgerNotes.LgnCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerNotesEntityUsingLgnCreatedBy
		{
			get
			{
				// Together with the LgnUpdatedBy relation below, this targets GeneralLedgerNotes.
				// This one keeps the plain name and the other uses the suffix 1, so renaming
				// either means keeping them distinct.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerNotes", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, GeneralLedgerNotesFields.LgnCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerNotesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and GeneralLedgerNotesEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - GeneralLedgerNotes.LgnUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerNotesEntityUsingLgnUpdatedBy
		{
			get
			{
				// The suffix 1 sets this relation, over LgnUpdatedBy, apart from the LgnCreatedBy
				// relation to the same entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerNotes1", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, GeneralLedgerNotesFields.LgnUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerNotesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - GeneralLedgerTransaction.GltUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransactionUpdatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, GeneralLedgerTransactionFields.GltUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - GeneralLedgerTransaction.GltCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltCreatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransactionsCreatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, GeneralLedgerTransactionFields.GltCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceBasicServiceItemEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceBasicServiceItem.LastUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceBasicServiceItemEntityUsingLastUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceBasicServiceItemUpdatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceBasicServiceItemFields.LastUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceDocumentEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceDocument.UpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDocumentEntityUsingUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceDocuments", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceDocumentFields.UpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceHeader.InhCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingInhCreatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeader", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceHeaderFields.InhCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceMemo.ImeFrom</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMemoEntityUsingImeFrom
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceMemosFromUser", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceMemoFields.ImeFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceMemo.ImeToUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMemoEntityUsingImeToUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceMemosToUser", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceMemoFields.ImeToUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceTemporaryMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceTemporaryMemo.IhmFromUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingIhmFromUserId
		{
			get
			{
				// InvoiceTemporaryMemo is reached over three UserDetail fields (IhmFromUserId,
				// IhmToUserId, IhmUpdatedBy). They are told apart only by the mapped-name suffixes
				// none, 1 and 2, so the suffix, not the field, identifies each relation by name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceTemporaryMemos", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceTemporaryMemoFields.IhmFromUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceTemporaryMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceTemporaryMemo.IhmToUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingIhmToUserId
		{
			get
			{
				// The suffix 1 marks the IhmToUserId relation. See the IhmFromUserId relation for
				// the naming rule.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceTemporaryMemos1", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceTemporaryMemoFields.IhmToUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InvoiceTemporaryMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - InvoiceTemporaryMemo.IhmUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingIhmUpdatedBy
		{
			get
			{
				// The suffix 2 marks the IhmUpdatedBy relation. See the IhmFromUserId relation for
				// the naming rule.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceTemporaryMemos2", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InvoiceTemporaryMemoFields.IhmUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VesInvHeaderMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - VesInvHeaderMemo.VhmFromUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInvHeaderMemoEntityUsingVhmFromUserId
		{
			get
			{
				// The VhmFromUserId relation keeps the plain name, and the VhmToUserId relation
				// uses the suffix 1.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInvHeaderMemos", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesInvHeaderMemoFields.VhmFromUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VesInvHeaderMemoEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - VesInvHeaderMemo.VhmToUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInvHeaderMemoEntityUsingVhmToUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInvHeaderMemos1", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesInvHeaderMemoFields.VhmToUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and ApsUserEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - ApsUser.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsUsers", true);
				// The column name UsrId is the same on both sides here. The direction still comes
				// from the argument order: UserDetail holds the key and ApsUser holds the
				// reference.
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, ApsUserFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and BudgetAuditLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - BudgetAuditLog.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetAuditLogs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, BudgetAuditLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CloudDocumentEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CloudDocument.EttCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingEttCreatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CloudDocument", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CloudDocumentFields.EttCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CmpAuditLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CmpAuditLog.CalUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpAuditLogEntityUsingCalUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CmpAuditLog", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CmpAuditLogFields.CalUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and UserVettingCategoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - UserVettingCategory.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserVettingCategoryEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserVettingCategories", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, UserVettingCategoryFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserVettingCategoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VettingTemplateEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - VettingTemplate.SubmittedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingTemplateEntityUsingSubmittedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VettingTemplates", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VettingTemplateFields.SubmittedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CmoUserVesselFleetEntityEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CmoUserVesselFleetEntity.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmoUserVesselFleetEntityEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CmoUserVesselFleetEntities", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CmoUserVesselFleetEntityFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmoUserVesselFleetEntityEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewAppraisal.AppCmUsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingAppCmUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisals", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewAppraisalFields.AppCmUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewArchiveDocumentEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewArchiveDocument.CrdArchivedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewArchiveDocumentEntityUsingCrdArchivedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewArchiveDocument", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewArchiveDocumentFields.CrdArchivedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewAvailabilityNotificationEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewAvailabilityNotification.UpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAvailabilityNotificationEntityUsingUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAvailabilityNotification", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewAvailabilityNotificationFields.UpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewClientUserMapEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewClientUserMap.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewClientUserMapEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewClientUserMaps", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewClientUserMapFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewClientUserMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewContactHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewContactHistory.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactHistoryEntityUsingUsrId
		{
			get
			{
				// CrewContactHistory links to UserDetail twice, over UsrId and over CrcUpdatedBy.
				// The names "CrewContactHistory" and "CrewContactHistoryUpdatedBy" keep the two
				// apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContactHistory", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewContactHistoryFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewContactHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewContactHistory.CrcUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactHistoryEntityUsingCrcUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContactHistoryUpdatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewContactHistoryFields.CrcUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewContactsScheduledEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewContactsScheduled.CckUserRequested</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactsScheduledEntityUsingCckUserRequested
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContactsScheduleds", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewContactsScheduledFields.CckUserRequested);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewContactsScheduledEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewContactsScheduled.CckAssignedUsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactsScheduledEntityUsingCckAssignedUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContactsScheduledsAssignedUser", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewContactsScheduledFields.CckAssignedUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewContractSigningManagerEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewContractSigningManager.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractSigningManagerEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractSigningManagers", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewContractSigningManagerFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractSigningManagerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewIncompatibleOfficeEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewIncompatibleOffice.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleOfficeEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewIncompatibleOffices", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewIncompatibleOfficeFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewLineupEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewLineup.LnpCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewLineupEntityUsingLnpCreatedBy
		{
			get
			{
				// CrewLineup links to UserDetail both as creator (LnpCreatedBy) and as owner
				// (LnpOwner), and the mapped names keep the two apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewLineup", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewLineupFields.LnpCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewLineupEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewLineup.LnpOwner</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewLineupEntityUsingLnpOwner
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewLineupOwner", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewLineupFields.LnpOwner);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewOptimiserRequestEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewOptimiserRequest.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOptimiserRequestEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewOptimiserRequests", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewOptimiserRequestFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewPersonalNoteEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewPersonalNote.CrnUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalNoteEntityUsingCrnUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalNoteUpdatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewPersonalNoteFields.CrnUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewPlanningHistory.CphCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningHistoryEntityUsingCphCreatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPlanningHistory", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewPlanningHistoryFields.CphCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewServiceEventEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewServiceEvent.EvtCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceEventEntityUsingEvtCreatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceEventCreatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewServiceEventFields.EvtCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrewWorkingListEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrewWorkingList.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewWorkingListEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewWorkingLists", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrewWorkingListFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWorkingListEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CrwHobReportEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CrwHobReport.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwHobReportEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwHobReports", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CrwHobReportFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and UserCrewTrackerEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - UserCrewTracker.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserCrewTrackerEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserCrewTrackers", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, UserCrewTrackerFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CRWOBCrewObjectivesHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CRWOBCrewObjectivesHistory.CohSupdtUsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBCrewObjectivesHistories", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CRWOBCrewObjectivesHistoryFields.CohSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CRWOBJoiningBriefEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CRWOBJoiningBrief.CjbSupdtUsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCjbSupdtUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBJoiningBriefs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CRWOBJoiningBriefFields.CjbSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CurrencyHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CurrencyHistory.CrhAuthorisedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhAuthorisedBy
		{
			get
			{
				// CurrencyHistory is reached over three fields: CrhAuthorisedBy, CrhCreatedBy and
				// CrhUpdatedBy. The plain name "CurrencyHistory" belongs to the CrhAuthorisedBy
				// relation, not to the creator or updater relations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CurrencyHistory", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CurrencyHistoryFields.CrhAuthorisedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CurrencyHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CurrencyHistory.CrhCreatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhCreatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CurrencyHistoryCreatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CurrencyHistoryFields.CrhCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CurrencyHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CurrencyHistory.CrhUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhUpdatedBy
		{
			get
			{
				// Although "CurrencyHistories" reads as the general plural, it is bound to
				// CrhUpdatedBy only.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CurrencyHistories", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CurrencyHistoryFields.CrhUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CloudEntityScannedDownloadLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - CloudEntityScannedDownloadLog.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedDownloadLogEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CloudEntityScannedDownloadLogs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, CloudEntityScannedDownloadLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManCloudFileCommentEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - DocManCloudFileComment.DmcAcceptedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileCommentEntityUsingDmcAcceptedBy
		{
			get
			{
				// DocManCloudFileComment is reached over DmcAcceptedBy here and over UsrId in the
				// next relation. The suffix 1 on the next one keeps the names unique.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileComments", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManCloudFileCommentFields.DmcAcceptedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManCloudFileCommentEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - DocManCloudFileComment.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileCommentEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileComments1", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManCloudFileCommentFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManCloudFileRequestLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - DocManCloudFileRequestLog.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileRequestLogEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileRequestLogs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManCloudFileRequestLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManCloudFileViewLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - DocManCloudFileViewLog.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileViewLogEntityUsingUsrId
		{
			get
			{
				// DocManCloudFileViewLog is also reached over DmfUpdatedBy as a 1:1 relation
				// further down. The two relations differ in both field and type.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileViewLogs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManCloudFileViewLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManDetailsSubscriptionLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - DocManDetailsSubscriptionLog.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManDetailsSubscriptionLogEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManDetailsSubscriptionLogs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManDetailsSubscriptionLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VesDrillCampaignMaintainerEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - VesDrillCampaignMaintainer.DcdUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignMaintainersUpdatedBy", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesDrillCampaignMaintainerFields.DcdUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and ElbLogBookRemarkEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - ElbLogBookRemark.ElrUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookRemarkEntityUsingElrUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbLogBookRemarks", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, ElbLogBookRemarkFields.ElrUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookRemarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and RenteviaDetailEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - RenteviaDetail.EdlApprovedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RenteviaDetailEntityUsingEdlApprovedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaDetails", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, RenteviaDetailFields.EdlApprovedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VesInspectionOfficeReviewerEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - VesInspectionOfficeReviewer.UsrIdReviewer</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionOfficeReviewerEntityUsingUsrIdReviewer
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInspectionOfficeReviewers", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesInspectionOfficeReviewerFields.UsrIdReviewer);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionOfficeReviewerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - MocTaskBreakDown.UsrIdResponsible</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingUsrIdResponsible
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocTaskBreakDowns", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, MocTaskBreakDownFields.UsrIdResponsible);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - PrlCrewAr.ConfirmedUsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingConfirmedUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlCrewArs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, PrlCrewArFields.ConfirmedUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and PrlPayscaleTemplateEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - PrlPayscaleTemplate.PteUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleTemplateEntityUsingPteUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlPayscaleTemplates", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, PrlPayscaleTemplateFields.PteUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - PPMLandingFormDetail.UsrIdAckByReceievingCompany</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, PPMLandingFormDetailFields.UsrIdAckByReceievingCompany);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and PTOMRoleUserEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - PTOMRoleUser.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PTOMRoleUsers", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, PTOMRoleUserFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleUserEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and OrderAuditLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - OrderAuditLog.OalUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderAuditLogEntityUsingOalUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderAuditLogs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, OrderAuditLogFields.OalUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and OrderAuthorisationEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - OrderAuthorisation.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderAuthorisationEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderAuthorisations", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, OrderAuthorisationFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuthorisationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and OrderNoteEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - OrderNote.MorFrom</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingMorFrom
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderNotes", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, OrderNoteFields.MorFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and OrderNoteEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - OrderNote.MorToUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingMorToUserId
		{
			get
			{
				// The trailing underscore is all that separates this mapped name, for MorToUserId,
				// from "OrderNotes", which is used for MorFrom.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderNotes_", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, OrderNoteFields.MorToUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and SecuredUserRoleEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - SecuredUserRole.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecuredUserRoleEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SecuredUserRoles", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, SecuredUserRoleFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredUserRoleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and UserAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - UserAuditEventLog.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAuditEventLogEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserAuditEventLogs", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, UserAuditEventLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and UserIdExtEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - UserIdExt.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserIdExtEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserIdExts", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, UserIdExtFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and UserTaskRecipientEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - UserTaskRecipient.ShipsureUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskRecipientEntityUsingShipsureUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserTaskRecipients", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, UserTaskRecipientFields.ShipsureUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and FleetEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - Fleet.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingUsrId
		{
			get
			{
				// This is the 1:n direction, where Fleet.UsrId refers to a user. The m:1 relation
				// FleetEntityUsingFltId at the end runs the other way, over UserDetail.FltId, so
				// the two are not interchangeable.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Fleets", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, FleetFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - Inspection.UsrIdInspector</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingUsrIdInspector
		{
			get
			{
				// Inspection is reached here as 1:n over UsrIdInspector, and further down as 1:1
				// over VstUpdatedBy. The names "InspectionInspector" and "Inspection" keep them
				// apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionInspector", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InspectionFields.UsrIdInspector);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and PosCharterHistoryEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - PosCharterHistory.HchUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosCharterHistoryEntityUsingHchUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PosCharterHistories", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, PosCharterHistoryFields.HchUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and UserFleetEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - UserFleet.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserFleetEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserFleets", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, UserFleetFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserFleetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - Vessel.VesContPrch</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesContPrch
		{
			get
			{
				// The mapped name does not follow the entity name. Code that looks this relation
				// up by name must use "ContactForVesselPurchasing".
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ContactForVesselPurchasing", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesselFields.VesContPrch);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VesselResponsibilityServiceEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - VesselResponsibilityService.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselResponsibilityServiceEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselResponsibilityServices", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesselResponsibilityServiceFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityServiceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and POSDigitalNoonVerificationResponseEntity over the 1:n relation they have, using the relation between the fields: UserDetail.UsrId - POSDigitalNoonVerificationResponse.UsrIdApprovedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSDigitalNoonVerificationResponses", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, POSDigitalNoonVerificationResponseFields.UsrIdApprovedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManCloudFileEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - DocManCloudFile.DmfUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileEntityUsingDmfUpdatedBy
		{
			get
			{
				// The relation is built as 1:1, so at most one related DocManCloudFile is expected
				// for each user through DmfUpdatedBy. UserDetail is still the primary-key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFile", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManCloudFileFields.DmfUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManCloudFileViewLogEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - DocManCloudFileViewLog.DmfUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileViewLogEntityUsingDmfUpdatedBy
		{
			get
			{
				// This is the 1:1 counterpart of the 1:n DocManCloudFileViewLog relation over
				// UsrId. Each one joins on a different column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFileViewLog", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManCloudFileViewLogFields.DmfUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DocManDetailEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - DocManDetail.DmUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManDetailEntityUsingDmUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManDetail", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, DocManDetailFields.DmUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and IncManAuditLogEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - IncManAuditLog.IalUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManAuditLogEntityUsingIalUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManAuditLog", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, IncManAuditLogFields.IalUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and IncManNotificationEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - IncManNotification.InnNotificationBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManNotificationEntityUsingInnNotificationBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManNotification", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, IncManNotificationFields.InnNotificationBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManNotificationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - IncManReport.ImrFleetManager</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrFleetManager
		{
			get
			{
				// IncManReport is reached over two fields as 1:1 relations: ImrFleetManager here,
				// and ImrMsq with the suffix 1.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManReport", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, IncManReportFields.ImrFleetManager);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - IncManReport.ImrMsq</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrMsq
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManReport1", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, IncManReportFields.ImrMsq);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and FindingActionEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - FindingAction.DacUserId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FindingActionEntityUsingDacUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "FindingAction", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, FindingActionFields.DacUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FindingActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and InspectionEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - Inspection.VstUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVstUpdatedBy
		{
			get
			{
				// This 1:1 relation over VstUpdatedBy takes the plain name "Inspection". The 1:n
				// relation over UsrIdInspector is the one named "InspectionInspector".
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Inspection", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, InspectionFields.VstUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and PosetahistoryEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - Posetahistory.PehUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosetahistoryEntityUsingPehUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Posetahistory", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, PosetahistoryFields.PehUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosetahistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and VesVisitAuditLogEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - VesVisitAuditLog.ValUpdatedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesVisitAuditLogEntityUsingValUpdatedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "VesVisitAuditLog", true);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesVisitAuditLogFields.ValUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesVisitAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrOffice - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingUsrOffice
		{
			get
			{
				// In the m:1 relations the third argument is false because UserDetail is the
				// referencing side. The key-holding entity, Company, therefore comes first in the
				// field pair.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// UsrOffice is matched against Company.CmpId, so an office is stored as a Company
				// row.
				relation.AddEntityFieldPair<EntityField2>(CompanyFields.CmpId, UserDetailFields.UsrOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: UserDetail.CmpId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// This is a second m:1 relation to Company, over UserDetail.CmpId. The trailing
				// underscore keeps its mapped name apart from "Company", which is used for
				// UsrOffice.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company_", false);
				relation.AddEntityFieldPair<EntityField2>(CompanyFields.CmpId, UserDetailFields.CmpId);
				// The sides swap here: the Company side is looked up with false and the UserDetail
				// side with true, matching UserDetail now being on the foreign-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: UserDetail.DepId - Department.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Department", false);
				// The pair order is Department.DepId then UserDetail.DepId, with the key holder
				// first as in every relation.
				relation.AddEntityFieldPair<EntityField2>(DepartmentFields.DepId, UserDetailFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserDetailEntity and FleetEntity over the m:1 relation they have, using the relation between the fields: UserDetail.FltId - Fleet.FltId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// This relation joins on UserDetail.FltId, the fleet the user belongs to.
				// FleetEntityUsingUsrId joins on Fleet.UsrId instead.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Fleet", false);
				relation.AddEntityFieldPair<EntityField2>(FleetFields.FltId, UserDetailFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation with the name 'subTypeEntityName'. If subTypeEntityName is null or there's no sub-type relation with that name, it returns null. It recursively searches the subtypes.</summary>
		/// <remarks>Used by DataAccessAdapter to eagerly fetch entity collections</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This method always returns null, whatever name is passed in, so no subtype relations
			// exist for UserDetail.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation with the name 'superTypeEntityName'. If superTypeEntityName is null or there's no super-type relation with that name, it returns null. It recursively searches the supertypes.</summary>
		/// <remarks>Used by DataAccessAdapter to eagerly fetch entity collections</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This method always returns null, so UserDetail has no supertype relation to follow.
			return null;
		}
	}
}
