namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselUser. </summary>
	public class VesselUserRelations
	{
		/// <summary>CTor</summary>
		public VesselUserRelations()
		{
		}

		/// <summary>Gets all relations of the VesselUserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on every call, so callers may add to or remove from it without
			// touching any other caller's copy. The order is the one-to-many relations first,
			// where VesselUser holds the key, then the three many-to-one relations where
			// VesselUser holds the foreign key. Any relation property added below is left out of
			// this list unless it is also added here.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// VesInvHeaderMemo is reached twice, through VhmFromUserId and VhmToUserId. Both
			// entries are needed because each joins on a different foreign key field, and they
			// stay apart only through their mapped names.
			toReturn.Add(this.VesInvHeaderMemoEntityUsingVhmFromUserId);
			toReturn.Add(this.VesInvHeaderMemoEntityUsingVhmToUserId);
			toReturn.Add(this.ApsUserEntityUsingUsrId);
			toReturn.Add(this.UserVettingCategoryEntityUsingUsrId);
			toReturn.Add(this.VettingTemplateEntityUsingSubmittedBy);
			toReturn.Add(this.CrewClientUserMapEntityUsingUsrId);
			toReturn.Add(this.CrewIncompatibleOfficeEntityUsingUsrId);
			toReturn.Add(this.CrewOptimiserRequestEntityUsingUsrId);
			toReturn.Add(this.CrwHobReportEntityUsingUsrId);
			toReturn.Add(this.CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId);
			toReturn.Add(this.CRWOBJoiningBriefEntityUsingCjbSupdtUsrId);
			toReturn.Add(this.CloudEntityScannedDownloadLogEntityUsingUsrId);
			// DocManCloudFileComment also appears twice, once through DmcAcceptedBy and once
			// through UsrId. Removing either one drops that join path from the list.
			toReturn.Add(this.DocManCloudFileCommentEntityUsingDmcAcceptedBy);
			toReturn.Add(this.DocManCloudFileCommentEntityUsingUsrId);
			toReturn.Add(this.DocManCloudFileRequestLogEntityUsingUsrId);
			toReturn.Add(this.DocManCloudFileViewLogEntityUsingUsrId);
			toReturn.Add(this.DocManDetailsSubscriptionLogEntityUsingUsrId);
			toReturn.Add(this.VesInspectionOfficeReviewerEntityUsingUsrIdReviewer);
			toReturn.Add(this.MocTaskBreakDownEntityUsingUsrIdResponsible);
			toReturn.Add(this.PrlCrewArEntityUsingConfirmedUsrId);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany);
			toReturn.Add(this.SecuredUserRoleEntityUsingUsrId);
			toReturn.Add(this.UserAuditEventLogEntityUsingUsrId);
			toReturn.Add(this.UserIdExtEntityUsingUsrId);
			toReturn.Add(this.InspectionEntityUsingUsrIdInspector);
			toReturn.Add(this.POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy);
			// From here on VesselUser is the foreign key side. Each of these entries points to a
			// single parent row rather than to a collection.
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.FleetEntityUsingFltId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "VesInvHeaderMemo" using the relation the related entity has: "FromUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInvHeaderMemoEntityUsingVhmFromUserId
		{
			// Each read builds a fresh relation object and nothing is cached. Changes a caller
			// makes to the returned relation therefore never leak into later reads, but every read
			// allocates again and repeats the inheritance lookups.
			get
			{
				// The third argument is true because VesselUser, the start entity, is the primary
				// key side of this one-to-many relation. "VesInvHeaderMemos" is the mapped field
				// name, and it must stay distinct from "VesInvHeaderMemos1" used by the ToUser
				// relation to the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInvHeaderMemos", true);
				// The pair is given with the primary key side field first, VesselUser.UsrId, and
				// the foreign key field second. Swapping them would reverse which side the join
				// treats as the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInvHeaderMemoFields.VhmFromUserId);
				// In every relation in this class, VesselUserEntity is looked up with true and the
				// other entity with false. This holds whether VesselUser is on the primary key
				// side or the foreign key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				// The entity name string must match the name the inheritance provider knows. A
				// renamed entity is not caught by the compiler here.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "VesInvHeaderMemo" using the relation the related entity has: "ToUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInvHeaderMemoEntityUsingVhmToUserId
		{
			get
			{
				// The "1" suffix is the only thing that tells this mapped name apart from the
				// FromUser relation's "VesInvHeaderMemos". Both relations start at VesselUser and
				// end at VesInvHeaderMemo.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInvHeaderMemos1", true);
				// This differs from the FromUser relation only in the foreign key field,
				// VhmToUserId, so one user can be linked to a memo on either side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInvHeaderMemoFields.VhmToUserId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "ApsUser" using the relation the related entity has: "Usr___4_". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsUserEntityUsingUsrId
		{
			get
			{
				// The mapped name follows the plural form of the related entity, the same as most
				// of the relations here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsUsers", true);
				// Both sides of this join use a field named UsrId, so ApsUser rows are matched on
				// the same user id as VesselUser.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsUserFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "UserVettingCategory" using the relation the related entity has: "Usr". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserVettingCategoryEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserVettingCategories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserVettingCategoryFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserVettingCategoryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "VettingTemplate" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingTemplateEntityUsingSubmittedBy
		{
			get
			{
				// The foreign key on VettingTemplate is SubmittedBy rather than a UsrId field. Any
				// VettingTemplate whose SubmittedBy holds a VesselUser's UsrId is joined here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VettingTemplates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingTemplateFields.SubmittedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingTemplateEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "CrewClientUserMap" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewClientUserMapEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewClientUserMaps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewClientUserMapFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewClientUserMapEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "CrewIncompatibleOffice" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleOfficeEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleOffices", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleOfficeFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "CrewOptimiserRequest" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOptimiserRequestEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserRequestFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "CrwHobReport" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwHobReportEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwHobReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "CRWOBCrewObjectivesHistory" using the relation the related entity has: "Supdt_VesselUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId
		{
			get
			{
				// The foreign key is CohSupdtUsrId. A VesselUser is linked to crew objectives
				// history rows through this field only, not through any UsrId column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBCrewObjectivesHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewObjectivesHistoryFields.CohSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "CRWOBJoiningBrief" using the relation the related entity has: "Supdt_VesselUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCjbSupdtUsrId
		{
			get
			{
				// CjbSupdtUsrId is the foreign key, the same superintendent pattern as the crew
				// objectives history relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBJoiningBriefs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CjbSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "CloudEntityScannedDownloadLog" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedDownloadLogEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityScannedDownloadLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudEntityScannedDownloadLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "DocManCloudFileComment" using the relation the related entity has: "AcceptedByUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileCommentEntityUsingDmcAcceptedBy
		{
			get
			{
				// This relation joins on DmcAcceptedBy and uses the unsuffixed mapped name
				// "DocManCloudFileComments". The second relation to the same entity takes the "1"
				// suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocManCloudFileComments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileCommentFields.DmcAcceptedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "DocManCloudFileComment" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileCommentEntityUsingUsrId
		{
			get
			{
				// This is the suffixed counterpart of the relation above. It joins
				// DocManCloudFileComment.UsrId instead of DmcAcceptedBy, so the two names must not
				// be swapped or merged.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocManCloudFileComments1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileCommentFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "DocManCloudFileRequestLog" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileRequestLogEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocManCloudFileRequestLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileRequestLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "DocManCloudFileViewLog" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileViewLogEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocManCloudFileViewLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileViewLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "DocManDetailsSubscriptionLog" using the relation the related entity has: "User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManDetailsSubscriptionLogEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocManDetailsSubscriptionLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManDetailsSubscriptionLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "VesInspectionOfficeReviewer" using the relation the related entity has: "ReviewerUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionOfficeReviewerEntityUsingUsrIdReviewer
		{
			get
			{
				// UsrIdReviewer is the foreign key. VesselUser rows link to reviewer records
				// through this field alone.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionOfficeReviewers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionOfficeReviewerFields.UsrIdReviewer);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionOfficeReviewerEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "MocTaskBreakDown" using the relation the related entity has: "Responsible". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingUsrIdResponsible
		{
			get
			{
				// The join is on UsrIdResponsible, so only task breakdowns that name this user as
				// responsible are reached.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocTaskBreakDownFields.UsrIdResponsible);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "PrlCrewAr" using the relation the related entity has: "Confirmed_User". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingConfirmedUsrId
		{
			get
			{
				// ConfirmedUsrId is the foreign key, so only PrlCrewAr rows whose confirming user
				// matches are related.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCrewArs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.ConfirmedUsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "PPMLandingFormDetail" using the relation the related entity has: "AckByReceievingCompany". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany
		{
			get
			{
				// UsrIdAckByReceievingCompany is used exactly as the field is named in
				// PPMLandingFormDetailFields. Correcting the spelling here alone would not
				// compile.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.UsrIdAckByReceievingCompany);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "SecuredUserRole" using the relation the related entity has: "VesselUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecuredUserRoleEntityUsingUsrId
		{
			get
			{
				// This mapped name breaks the plural pattern used elsewhere, as
				// "SecuredUserRoleVesselUser". Anything that looks up the relation by mapped name
				// must use this exact string.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SecuredUserRoleVesselUser", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SecuredUserRoleFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredUserRoleEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "UserAuditEventLog" using the relation the related entity has: "--->Step11a: UsrId: VesselUser<---". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAuditEventLogEntityUsingUsrId
		{
			get
			{
				// The join is UsrId to UsrId, with VesselUser as the key side, so every audit
				// event log row carrying the user's id is related.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserAuditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAuditEventLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "UserIdExt" using the relation the related entity has: "---An audit is required when a user is added so need the user before the insert can be made---Step6b:VesselUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserIdExtEntityUsingUsrId
		{
			get
			{
				// UserIdExt also joins on UsrId. The relation runs one-to-many, with VesselUser as
				// the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserIdExts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.UsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "Inspection" using the relation the related entity has: "Inspector". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingUsrIdInspector
		{
			get
			{
				// The join is on UsrIdInspector, so inspections are related to the user who is
				// named as their inspector.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Inspections", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.UsrIdInspector);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "POSDigitalNoonVerificationResponse" using the relation the related entity has: "ApprovedBy_VesselUser". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy
		{
			get
			{
				// UsrIdApprovedBy is the foreign key, so only responses approved by this user are
				// related.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSDigitalNoonVerificationResponses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.UsrIdApprovedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "Company" using the relation the related entity has: "Company". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// This is a many-to-one relation. The third argument is false because VesselUser,
				// the start entity, holds the foreign key rather than the key. The mapped name is
				// singular because it points to one Company.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// Company.CmpId comes first as the primary key side, and VesselUser.CmpId comes
				// second as the foreign key. This is the reverse of the field order in the
				// one-to-many relations above.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.CmpId);
				// The primary key side here is CompanyEntity, looked up with false.
				// VesselUserEntity moves to the foreign key side on the next line but still uses
				// true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "Department" using the relation the related entity has: "Department". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// This follows the same shape as Company. VesselUser.DepId is the foreign key, and
				// the relation resolves to a single Department.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				// The Department.DepId primary key comes first and VesselUser.DepId second,
				// matching the primary-key-first order used throughout.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity "VesselUser" and the entity "Fleet" using the relation the related entity has: "Fleet (VesselUser)". </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// This follows the same many-to-one shape. VesselUser.FltId is the foreign key to
				// a single Fleet.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				// The Fleet.FltId primary key comes first and the VesselUser.FltId foreign key
				// second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetFields.FltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.FltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
