/*
 * Maintains the links between a VesselUser entity and its related entities for the LLBLGen Pro
 * runtime the base class builds on. Three relations (Company, Department, Fleet) hold one entity
 * each, in the fields _company, _department and _fleet. The other 26 relations are collections,
 * reached by name through string switches that dispatch add and remove requests. The same
 * collections feed the member-collection list, serialization and the eager-fetch filters, so each
 * relation name appears in several methods. Adding or renaming a relation means updating every
 * switch, list and serialization key together.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselUser'.<br/><br/></summary>
	public partial class VesselUserEntity : CommonEntityBase	
	{
		/// <summary> Performs the real work to add a new related entity to this entity.</summary>
		/// <param name="relatedEntity">Entity to add as a related entity</param>
		/// <param name="fieldName">Name of the field on which the relation is present</param>
		/// <remarks>relatedEntity implementing IEntityCore can safely be cast to IEntityCore.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Routes an incoming related entity by the relation's field name. A name matching no
			// case is ignored, with no error and no change. The names are compared
			// case-sensitively, so "company" would not match "Company".
			switch(fieldName)
			{
				// The three single-reference relations go through their SetupSync helpers instead
				// of a collection Add, because each holds at most one entity, not a list.
				case "Company":
					this.SetupSyncCompany(relatedEntity);
					break;
				case "Department":
					this.SetupSyncDepartment(relatedEntity);
					break;
				case "Fleet":
					this.SetupSyncFleet(relatedEntity);
					break;
				// Each collection case casts relatedEntity to that collection's element type
				// before adding it. An entity of another type passed under this name throws
				// InvalidCastException at the cast, before anything is added.
				case "VesInvHeaderMemos":
					this.VesInvHeaderMemos.Add((VesInvHeaderMemoEntity)relatedEntity);
					break;
				// VesInvHeaderMemos and VesInvHeaderMemos1 hold the same entity type but are
				// separate relations. GetRelationInfoVesInvHeaderMemos and
				// GetRelationInfoVesInvHeaderMemos1 below show they are matched on different
				// user-id columns, so an entity must be added under the name of the relation it
				// actually belongs to.
				case "VesInvHeaderMemos1":
					this.VesInvHeaderMemos1.Add((VesInvHeaderMemoEntity)relatedEntity);
					break;
				case "ApsUsers":
					this.ApsUsers.Add((ApsUserEntity)relatedEntity);
					break;
				case "UserVettingCategories":
					this.UserVettingCategories.Add((UserVettingCategoryEntity)relatedEntity);
					break;
				case "VettingTemplates":
					this.VettingTemplates.Add((VettingTemplateEntity)relatedEntity);
					break;
				case "CrewClientUserMaps":
					this.CrewClientUserMaps.Add((CrewClientUserMapEntity)relatedEntity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)relatedEntity);
					break;
				case "CrewOptimiserRequests":
					this.CrewOptimiserRequests.Add((CrewOptimiserRequestEntity)relatedEntity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)relatedEntity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)relatedEntity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)relatedEntity);
					break;
				case "CloudEntityScannedDownloadLogs":
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)relatedEntity);
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)relatedEntity);
					break;
				// A second pair with one element type and two names. The suffix "1" is the only
				// thing that tells the two relations apart, so the exact string decides which
				// collection receives the entity.
				case "DocManCloudFileComments1":
					this.DocManCloudFileComments1.Add((DocManCloudFileCommentEntity)relatedEntity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)relatedEntity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)relatedEntity);
					break;
				case "DocManDetailsSubscriptionLogs":
					this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)relatedEntity);
					break;
				case "VesInspectionOfficeReviewers":
					this.VesInspectionOfficeReviewers.Add((VesInspectionOfficeReviewerEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "SecuredUserRoleVesselUser":
					this.SecuredUserRoleVesselUser.Add((SecuredUserRoleEntity)relatedEntity);
					break;
				case "UserAuditEventLogs":
					this.UserAuditEventLogs.Add((UserAuditEventLogEntity)relatedEntity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary> Performs the real work to remove a related entity from this entity.</summary>
		/// <param name="relatedEntity">Entity to remove from the related entities</param>
		/// <param name="fieldName">Name of the field on which the relation is present</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to set if the removal operation should signal the relatedEntity as well to delete this entity, used with 1:1 relations only (and obviously not on typed list removals).</param>
		/// <remarks>relatedEntity implementing IEntityCore can safely be cast to IEntityCore.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Mirrors SetRelatedEntity case for case. An unknown field name is silently ignored
			// here too, leaving the entity unchanged.
			switch(fieldName)
			{
				// The single-reference cases pass fixed arguments (false, true) to their
				// DesetupSync helpers. They use neither relatedEntity nor
				// signalRelatedEntityManyToOne, so whichever entity is passed, the current
				// Company, Department or Fleet reference is the one that gets cleared.
				case "Company":
					this.DesetupSyncCompany(false, true);
					break;
				case "Department":
					this.DesetupSyncDepartment(false, true);
					break;
				case "Fleet":
					this.DesetupSyncFleet(false, true);
					break;
				// Collection cases delegate to the base class's PerformRelatedEntityRemoval with
				// the matching collection. They forward signalRelatedEntityManyToOne unchanged, so
				// how the removal is signalled back to the related entity is decided there, not in
				// this method.
				case "VesInvHeaderMemos":
					this.PerformRelatedEntityRemoval(this.VesInvHeaderMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInvHeaderMemos1":
					this.PerformRelatedEntityRemoval(this.VesInvHeaderMemos1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsUsers":
					this.PerformRelatedEntityRemoval(this.ApsUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserVettingCategories":
					this.PerformRelatedEntityRemoval(this.UserVettingCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingTemplates":
					this.PerformRelatedEntityRemoval(this.VettingTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewClientUserMaps":
					this.PerformRelatedEntityRemoval(this.CrewClientUserMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleOffices":
					this.PerformRelatedEntityRemoval(this.CrewIncompatibleOffices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserRequests":
					this.PerformRelatedEntityRemoval(this.CrewOptimiserRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwHobReports":
					this.PerformRelatedEntityRemoval(this.CrwHobReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.PerformRelatedEntityRemoval(this.CRWOBCrewObjectivesHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBJoiningBriefs":
					this.PerformRelatedEntityRemoval(this.CRWOBJoiningBriefs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudEntityScannedDownloadLogs":
					this.PerformRelatedEntityRemoval(this.CloudEntityScannedDownloadLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileComments":
					this.PerformRelatedEntityRemoval(this.DocManCloudFileComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileComments1":
					this.PerformRelatedEntityRemoval(this.DocManCloudFileComments1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileRequestLogs":
					this.PerformRelatedEntityRemoval(this.DocManCloudFileRequestLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileViewLogs":
					this.PerformRelatedEntityRemoval(this.DocManCloudFileViewLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManDetailsSubscriptionLogs":
					this.PerformRelatedEntityRemoval(this.DocManDetailsSubscriptionLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionOfficeReviewers":
					this.PerformRelatedEntityRemoval(this.VesInspectionOfficeReviewers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocTaskBreakDowns":
					this.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs":
					this.PerformRelatedEntityRemoval(this.PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormDetails":
					this.PerformRelatedEntityRemoval(this.PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecuredUserRoleVesselUser":
					this.PerformRelatedEntityRemoval(this.SecuredUserRoleVesselUser, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserAuditEventLogs":
					this.PerformRelatedEntityRemoval(this.UserAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserIdExts":
					this.PerformRelatedEntityRemoval(this.UserIdExts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Inspections":
					this.PerformRelatedEntityRemoval(this.Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.PerformRelatedEntityRemoval(this.POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity which will be saved along with this entity.</summary>
		/// <returns>List with 0..n IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// The list is created empty and returned at once, so this entity reports no referenced
			// entities in this category for a save.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity and which will be saved along with this entity.</summary>
		/// <returns>List with 0..n IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Collects the single-reference entities that are currently set, in a fixed order:
			// company, department, fleet. None of the 26 collections is included here; those are
			// exposed separately by GetMemberEntityCollections.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Each null check keeps unset references out of the list. For example, with only
			// _fleet assigned the method returns a list of one entity. With none of the three
			// assigned it returns an empty list rather than null.
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_department != null)
			{
				toReturn.Add(_department);
			}
			if(_fleet != null)
			{
				toReturn.Add(_fleet);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list of all entity collections which have a relation of type 1:n or m:n with this entity.</summary>
		/// <returns>List with 0..n IEntityCollection instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Returns all 26 collection relations in the same order as the switch cases above. The
			// list is built through the properties rather than the backing fields, and no
			// collection is skipped for being empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.VesInvHeaderMemos);
			toReturn.Add(this.VesInvHeaderMemos1);
			toReturn.Add(this.ApsUsers);
			toReturn.Add(this.UserVettingCategories);
			toReturn.Add(this.VettingTemplates);
			toReturn.Add(this.CrewClientUserMaps);
			toReturn.Add(this.CrewIncompatibleOffices);
			toReturn.Add(this.CrewOptimiserRequests);
			toReturn.Add(this.CrwHobReports);
			toReturn.Add(this.CRWOBCrewObjectivesHistories);
			toReturn.Add(this.CRWOBJoiningBriefs);
			toReturn.Add(this.CloudEntityScannedDownloadLogs);
			toReturn.Add(this.DocManCloudFileComments);
			toReturn.Add(this.DocManCloudFileComments1);
			toReturn.Add(this.DocManCloudFileRequestLogs);
			toReturn.Add(this.DocManCloudFileViewLogs);
			toReturn.Add(this.DocManDetailsSubscriptionLogs);
			toReturn.Add(this.VesInspectionOfficeReviewers);
			toReturn.Add(this.MocTaskBreakDowns);
			toReturn.Add(this.PrlCrewArs);
			toReturn.Add(this.PPMLandingFormDetails);
			toReturn.Add(this.SecuredUserRoleVesselUser);
			toReturn.Add(this.UserAuditEventLogs);
			toReturn.Add(this.UserIdExts);
			toReturn.Add(this.Inspections);
			toReturn.Add(this.POSDigitalNoonVerificationResponses);
			return toReturn;
		}



		/// <summary> Adds the related entities and collections of this entity to the serialization info.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// The related data below is written only when the serialization optimization setting
			// is something other than Fast. Under Fast this method adds no related entities itself
			// and leaves everything to the base call.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization!=SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Each collection is stored under its field name. Null is stored instead of the
				// collection in three cases: the field is null, it holds no items, or this entity
				// is marked for deletion. For example, an _apsUsers field holding 0 items is
				// written as null, the same as an unset field. Every key is written in every case,
				// so a reader can look each one up without checking whether it exists.
				info.AddValue("_vesInvHeaderMemos", ((this._vesInvHeaderMemos!=null) && (this._vesInvHeaderMemos.Count>0) && !this.MarkedForDeletion) ? this._vesInvHeaderMemos : null);
				info.AddValue("_vesInvHeaderMemos1", ((this._vesInvHeaderMemos1!=null) && (this._vesInvHeaderMemos1.Count>0) && !this.MarkedForDeletion) ? this._vesInvHeaderMemos1 : null);
				info.AddValue("_apsUsers", ((this._apsUsers!=null) && (this._apsUsers.Count>0) && !this.MarkedForDeletion) ? this._apsUsers : null);
				info.AddValue("_userVettingCategories", ((this._userVettingCategories!=null) && (this._userVettingCategories.Count>0) && !this.MarkedForDeletion) ? this._userVettingCategories : null);
				info.AddValue("_vettingTemplates", ((this._vettingTemplates!=null) && (this._vettingTemplates.Count>0) && !this.MarkedForDeletion) ? this._vettingTemplates : null);
				info.AddValue("_crewClientUserMaps", ((this._crewClientUserMaps!=null) && (this._crewClientUserMaps.Count>0) && !this.MarkedForDeletion) ? this._crewClientUserMaps : null);
				info.AddValue("_crewIncompatibleOffices", ((this._crewIncompatibleOffices!=null) && (this._crewIncompatibleOffices.Count>0) && !this.MarkedForDeletion) ? this._crewIncompatibleOffices : null);
				info.AddValue("_crewOptimiserRequests", ((this._crewOptimiserRequests!=null) && (this._crewOptimiserRequests.Count>0) && !this.MarkedForDeletion) ? this._crewOptimiserRequests : null);
				info.AddValue("_crwHobReports", ((this._crwHobReports!=null) && (this._crwHobReports.Count>0) && !this.MarkedForDeletion) ? this._crwHobReports : null);
				info.AddValue("_cRWOBCrewObjectivesHistories", ((this._cRWOBCrewObjectivesHistories!=null) && (this._cRWOBCrewObjectivesHistories.Count>0) && !this.MarkedForDeletion) ? this._cRWOBCrewObjectivesHistories : null);
				info.AddValue("_cRWOBJoiningBriefs", ((this._cRWOBJoiningBriefs!=null) && (this._cRWOBJoiningBriefs.Count>0) && !this.MarkedForDeletion) ? this._cRWOBJoiningBriefs : null);
				info.AddValue("_cloudEntityScannedDownloadLogs", ((this._cloudEntityScannedDownloadLogs!=null) && (this._cloudEntityScannedDownloadLogs.Count>0) && !this.MarkedForDeletion) ? this._cloudEntityScannedDownloadLogs : null);
				info.AddValue("_docManCloudFileComments", ((this._docManCloudFileComments!=null) && (this._docManCloudFileComments.Count>0) && !this.MarkedForDeletion) ? this._docManCloudFileComments : null);
				info.AddValue("_docManCloudFileComments1", ((this._docManCloudFileComments1!=null) && (this._docManCloudFileComments1.Count>0) && !this.MarkedForDeletion) ? this._docManCloudFileComments1 : null);
				info.AddValue("_docManCloudFileRequestLogs", ((this._docManCloudFileRequestLogs!=null) && (this._docManCloudFileRequestLogs.Count>0) && !this.MarkedForDeletion) ? this._docManCloudFileRequestLogs : null);
				info.AddValue("_docManCloudFileViewLogs", ((this._docManCloudFileViewLogs!=null) && (this._docManCloudFileViewLogs.Count>0) && !this.MarkedForDeletion) ? this._docManCloudFileViewLogs : null);
				info.AddValue("_docManDetailsSubscriptionLogs", ((this._docManDetailsSubscriptionLogs!=null) && (this._docManDetailsSubscriptionLogs.Count>0) && !this.MarkedForDeletion) ? this._docManDetailsSubscriptionLogs : null);
				info.AddValue("_vesInspectionOfficeReviewers", ((this._vesInspectionOfficeReviewers!=null) && (this._vesInspectionOfficeReviewers.Count>0) && !this.MarkedForDeletion) ? this._vesInspectionOfficeReviewers : null);
				info.AddValue("_mocTaskBreakDowns", ((this._mocTaskBreakDowns!=null) && (this._mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion) ? this._mocTaskBreakDowns : null);
				info.AddValue("_prlCrewArs", ((this._prlCrewArs!=null) && (this._prlCrewArs.Count>0) && !this.MarkedForDeletion) ? this._prlCrewArs : null);
				info.AddValue("_pPMLandingFormDetails", ((this._pPMLandingFormDetails!=null) && (this._pPMLandingFormDetails.Count>0) && !this.MarkedForDeletion) ? this._pPMLandingFormDetails : null);
				info.AddValue("_securedUserRoleVesselUser", ((this._securedUserRoleVesselUser!=null) && (this._securedUserRoleVesselUser.Count>0) && !this.MarkedForDeletion) ? this._securedUserRoleVesselUser : null);
				info.AddValue("_userAuditEventLogs", ((this._userAuditEventLogs!=null) && (this._userAuditEventLogs.Count>0) && !this.MarkedForDeletion) ? this._userAuditEventLogs : null);
				info.AddValue("_userIdExts", ((this._userIdExts!=null) && (this._userIdExts.Count>0) && !this.MarkedForDeletion) ? this._userIdExts : null);
				info.AddValue("_inspections", ((this._inspections!=null) && (this._inspections.Count>0) && !this.MarkedForDeletion) ? this._inspections : null);
				info.AddValue("_pOSDigitalNoonVerificationResponses", ((this._pOSDigitalNoonVerificationResponses!=null) && (this._pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion) ? this._pOSDigitalNoonVerificationResponses : null);
				// The single references are stored as they are, null or not. They are replaced
				// with null only when this entity is marked for deletion, so an entity being
				// deleted serializes without its Company, Department or Fleet.
				info.AddValue("_company", (!this.MarkedForDeletion?this._company:null));
				info.AddValue("_department", (!this.MarkedForDeletion?this._department:null));
				info.AddValue("_fleet", (!this.MarkedForDeletion?this._fleet:null));
			}
			// The base class's data is added after the related entities, whichever branch ran, so
			// the entity's own state is always part of the serialized output.
			base.GetObjectData(info, context);
		}

		/// <summary> Returns a list of all the relations the entity has, and which can be traversed.</summary>
		/// <returns>List of all the relations.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new VesselUserRelations object on every call and returns its relation list.
			// Nothing is cached between calls.
			return new ShipSure.DAL.RelationClasses.VesselUserRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info specific for the Collection with role name: VesInvHeaderMemos. Used by DataAccessAdapter to eagerly fetch entity collections with elements of this entity.</summary>
		/// <returns>A relation predicate bucket with all predicates present which have to be used to create a filtered fetch of the entity collection referenced by this entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInvHeaderMemos()
		{
			// A fresh bucket is built on each call, so the filter picks up this entity's current
			// UsrId at the moment it is requested.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The fetch filter for VesInvHeaderMemos matches on VhmFromUserId. For example, a user
			// whose UsrId is 42 gets the memos whose VhmFromUserId equals 42. The second
			// constructor argument is passed as null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ShipSure.DAL.HelperClasses.VesInvHeaderMemoFields.VhmFromUserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info specific for the Collection with role name: VesInvHeaderMemos1. Used by DataAccessAdapter to eagerly fetch entity collections with elements of this entity.</summary>
		/// <returns>A relation predicate bucket with all predicates present which have to be used to create a filtered fetch of the entity collection referenced by this entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInvHeaderMemos1()
		{
			// Built the same way as the VesInvHeaderMemos filter above, with its own new bucket
			// and a single equality predicate against this entity's UsrId.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filter differs from the VesInvHeaderMemos one only in comparing VhmToUserId
			// instead of VhmFromUserId. For UsrId 42 it selects the memos whose VhmToUserId is 42,
			// which is what separates the two memo collections of the same type.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ShipSure.DAL.HelperClasses.VesInvHeaderMemoFields.VhmToUserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
	}
}
