/*
 * Saves and restores the entity's member collections through a queue and exposes its related
 * entities by property name. It also builds the static per-field custom-property maps and attaches
 * or detaches the single related Company, Department and Fleet entities.
 * CreateMemberEntityCollectionsQueue turns a queue of flags into a queue of new or null
 * collections, and GetFromMemberEntityCollectionsQueue reads that queue back into the fields. Both
 * call the base class first, so each level handles its own stretch of the shared queue. The two
 * queue methods must list the same collections in the same order. The sync methods keep the
 * related entity reference and its foreign key field in step with each other.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselUserEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets the member entity collections which are currently in the queue passed in. 
		/// </summary>
		/// <param name="collectionsQueue">The queue of member entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own collections first, matching the order used when the
			// queue was filled, so the dequeues below start at this class's first collection.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue takes the next item in position order. A slot filled with null gives a
			// null field, because casting null succeeds. An item of another collection type throws
			// InvalidCastException. Calling Dequeue on an empty queue throws
			// InvalidOperationException, so the queue must hold at least as many items as the base
			// and this class read together.
			_vesInvHeaderMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity>)collectionsQueue.Dequeue();
			// _vesInvHeaderMemos and _vesInvHeaderMemos1 have the same element type, so only their
			// position tells them apart. If these two lines were swapped, the casts would still
			// succeed and the contents would be exchanged without any error.
			_vesInvHeaderMemos1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity>)collectionsQueue.Dequeue();
			_apsUsers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsUserEntity>)collectionsQueue.Dequeue();
			_userVettingCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserVettingCategoryEntity>)collectionsQueue.Dequeue();
			_vettingTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity>)collectionsQueue.Dequeue();
			_crewClientUserMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleOffices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleOfficeEntity>)collectionsQueue.Dequeue();
			_crewOptimiserRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserRequestEntity>)collectionsQueue.Dequeue();
			_crwHobReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>)collectionsQueue.Dequeue();
			_cRWOBCrewObjectivesHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>)collectionsQueue.Dequeue();
			_cRWOBJoiningBriefs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity>)collectionsQueue.Dequeue();
			_cloudEntityScannedDownloadLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>)collectionsQueue.Dequeue();
			_docManCloudFileComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>)collectionsQueue.Dequeue();
			_docManCloudFileComments1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>)collectionsQueue.Dequeue();
			_docManCloudFileRequestLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>)collectionsQueue.Dequeue();
			_docManCloudFileViewLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>)collectionsQueue.Dequeue();
			_docManDetailsSubscriptionLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>)collectionsQueue.Dequeue();
			_vesInspectionOfficeReviewers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity>)collectionsQueue.Dequeue();
			_mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			// The field name ends in VesselUser rather than using a plural, and GetRelatedData
			// publishes it under that same key.
			_securedUserRoleVesselUser = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity>)collectionsQueue.Dequeue();
			_userAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAuditEventLogEntity>)collectionsQueue.Dequeue();
			_userIdExts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>)collectionsQueue.Dequeue();
			_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
			// This is the last of this class's 26 dequeues. Any collection added to the class
			// needs a dequeue here, an enqueue in CreateMemberEntityCollectionsQueue and a null
			// check in HasPopulatedMemberEntityCollections, all at the same relative position.
			_pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>)collectionsQueue.Dequeue();
		}
		
		
		/// <summary>
		/// Returns true if this object references at least one other object through its member collections. 
		/// This method never takes into account related entities, such as typed entities loaded using the parent entity as the source of the relation.
		/// </summary>
		/// <remarks>Checks the member collections defined in this class first, then those of the base class.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Starts as false so that a class with no set collection falls through to the base
			// check.
			bool toReturn = false;
			// The non-short-circuit |= tests every field, but only whether the field is set. An
			// empty collection that has been created counts as populated, and its Count is never
			// read.
			toReturn |= _vesInvHeaderMemos != null;
			toReturn |= _vesInvHeaderMemos1 != null;
			toReturn |= _apsUsers != null;
			toReturn |= _userVettingCategories != null;
			toReturn |= _vettingTemplates != null;
			toReturn |= _crewClientUserMaps != null;
			toReturn |= _crewIncompatibleOffices != null;
			toReturn |= _crewOptimiserRequests != null;
			toReturn |= _crwHobReports != null;
			toReturn |= _cRWOBCrewObjectivesHistories != null;
			toReturn |= _cRWOBJoiningBriefs != null;
			toReturn |= _cloudEntityScannedDownloadLogs != null;
			toReturn |= _docManCloudFileComments != null;
			toReturn |= _docManCloudFileComments1 != null;
			toReturn |= _docManCloudFileRequestLogs != null;
			toReturn |= _docManCloudFileViewLogs != null;
			toReturn |= _docManDetailsSubscriptionLogs != null;
			toReturn |= _vesInspectionOfficeReviewers != null;
			toReturn |= _mocTaskBreakDowns != null;
			toReturn |= _prlCrewArs != null;
			toReturn |= _pPMLandingFormDetails != null;
			toReturn |= _securedUserRoleVesselUser != null;
			toReturn |= _userAuditEventLogs != null;
			toReturn |= _userIdExts != null;
			toReturn |= _inspections != null;
			toReturn |= _pOSDigitalNoonVerificationResponses != null;
			// || only calls the base when none of this class's 26 fields is set. For example, if
			// only _inspections is non-null, the method returns true without consulting the base.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Populates the queue with a new collection for each member entity collection for which the required queue holds true, and with null otherwise.
		/// </summary>
		/// <param name="collectionsQueue">The queue of member entity collections to fill</param> 
		/// <param name="requiredQueue">The queue of flags which determine whether a collection has to be created for the given position.</param> 
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base fills its own slots first and consumes its own flags from requiredQueue, so
			// the flags left for the lines below start at this class's first collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line takes one flag and adds one item. A true flag adds a new empty collection
			// built with the factory for that entity type, and a false flag adds null. The queue
			// therefore grows by exactly one item per flag. For example, flags true,false produce
			// a collection followed by null, and GetFromMemberEntityCollectionsQueue later assigns
			// them to _vesInvHeaderMemos and _vesInvHeaderMemos1.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInvHeaderMemoEntityFactory))) : null);
			// This is the second VesInvHeaderMemo slot. Its position must match the
			// _vesInvHeaderMemos1 dequeue, because both slots use the same collection and factory
			// types.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInvHeaderMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsUserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserVettingCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserVettingCategoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VettingTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewClientUserMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleOfficeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudEntityScannedDownloadLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileCommentEntityFactory))) : null);
			// This is the second DocManCloudFileComment slot, matching _docManCloudFileComments1
			// by position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileRequestLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileViewLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManDetailsSubscriptionLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionOfficeReviewerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SecuredUserRoleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserIdExtEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))) : null);
			// This is the last of 26 flags read here. If requiredQueue runs out before this point,
			// Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory))) : null);
		}
		
		/// <summary>Collects the related entities available for this entity, for use with IDataBinding.</summary>
		/// <returns>Dictionary with the related entities and collections, keyed by their property name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// A fresh dictionary is built on every call, so callers can change it without touching
			// the entity's fields.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The single related entities are added first. Their fields may be null, and the key
			// is still added with a null value.
			toReturn.Add("Company", _company);
			toReturn.Add("Department", _department);
			toReturn.Add("Fleet", _fleet);
			// Collection fields are added whether or not they have been created, so every key is
			// always present. Dictionary.Add throws ArgumentException on a repeated key, so each
			// new entry needs a distinct property name.
			toReturn.Add("VesInvHeaderMemos", _vesInvHeaderMemos);
			toReturn.Add("VesInvHeaderMemos1", _vesInvHeaderMemos1);
			toReturn.Add("ApsUsers", _apsUsers);
			toReturn.Add("UserVettingCategories", _userVettingCategories);
			toReturn.Add("VettingTemplates", _vettingTemplates);
			toReturn.Add("CrewClientUserMaps", _crewClientUserMaps);
			toReturn.Add("CrewIncompatibleOffices", _crewIncompatibleOffices);
			toReturn.Add("CrewOptimiserRequests", _crewOptimiserRequests);
			toReturn.Add("CrwHobReports", _crwHobReports);
			toReturn.Add("CRWOBCrewObjectivesHistories", _cRWOBCrewObjectivesHistories);
			toReturn.Add("CRWOBJoiningBriefs", _cRWOBJoiningBriefs);
			toReturn.Add("CloudEntityScannedDownloadLogs", _cloudEntityScannedDownloadLogs);
			toReturn.Add("DocManCloudFileComments", _docManCloudFileComments);
			toReturn.Add("DocManCloudFileComments1", _docManCloudFileComments1);
			toReturn.Add("DocManCloudFileRequestLogs", _docManCloudFileRequestLogs);
			toReturn.Add("DocManCloudFileViewLogs", _docManCloudFileViewLogs);
			toReturn.Add("DocManDetailsSubscriptionLogs", _docManDetailsSubscriptionLogs);
			toReturn.Add("VesInspectionOfficeReviewers", _vesInspectionOfficeReviewers);
			toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
			toReturn.Add("PrlCrewArs", _prlCrewArs);
			toReturn.Add("PPMLandingFormDetails", _pPMLandingFormDetails);
			// The key matches the field name rather than a plural form, so binding code must use
			// "SecuredUserRoleVesselUser".
			toReturn.Add("SecuredUserRoleVesselUser", _securedUserRoleVesselUser);
			toReturn.Add("UserAuditEventLogs", _userAuditEventLogs);
			toReturn.Add("UserIdExts", _userIdExts);
			toReturn.Add("Inspections", _inspections);
			toReturn.Add("POSDigitalNoonVerificationResponses", _pOSDigitalNoonVerificationResponses);
			// The result holds 29 entries: Company, Department and Fleet, followed by the 26
			// member collections.
			return toReturn;
		}
		
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// Dependency injection runs first, so OnInitClassMembersComplete runs after it and can
			// rely on anything it has set up.
			PerformDependencyInjection();
			// This partial method hook is the point where extra member setup can be added without
			// editing this method.
			OnInitClassMembersComplete();
		}
	
		/// <summary>Sets up the hashtables containing the names and types of all custom properties and the names of all fields which have custom properties, both per field and per custom property</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static dictionaries are replaced, not cleared, so calling this again discards
			// any earlier contents. _customProperties stays empty here because no entity-level
			// custom property is added.
			_customProperties = new Dictionary<string, string>();
			// The outer map is keyed by field name. Each value is that field's own map of custom
			// property name to value, and every map built here stays empty.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// fieldWW holds the dictionary for the next field to be added.
			Dictionary<string, string> fieldWW = new Dictionary<string, string>();

			// The Add stores a reference to the current dictionary. The reassignment on the next
			// line gives the following field a separate instance, so fields never share one map.
			// Add throws ArgumentException if a field name repeats.
			_fieldsCustomProperties.Add("CmpId", fieldWW);
			// Without this new instance, the next field would be linked to the same dictionary as
			// CmpId, and a custom property added to one would appear on both.
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("CrwId", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("CrwIdTp", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("DepId", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("FltId", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("Rowguid", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("SitId", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("SitLocCode", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrBussNo1", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrBussNo2", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrDefaultCmp", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrDeleted", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrDisplayName", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrEmail", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrFaxNo1", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrForename", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrHomeNo1", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrHomeNo2", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrId", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrInetViewer", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrIsDefaultPass", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrIsEmailUseForLogin", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrLoginid", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrMobileNo1", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrNewId", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrOffice", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrPassword", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrPcn", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrProfType", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrSecAdmin", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrSecEqu", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrSecurityKey", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrSurname", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrTitle", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrUpdatedBy", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrUpdatedOn", fieldWW);
			fieldWW = new Dictionary<string, string>();

			_fieldsCustomProperties.Add("UsrUserPasswordHashed", fieldWW);
			fieldWW = new Dictionary<string, string>();

			// The last field needs no new dictionary after it because nothing else is added. A
			// field added to the entity later needs its own Add and a fresh dictionary here.
			_fieldsCustomProperties.Add("VesOwnerGrp", fieldWW);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base method receives the current _company, the property name, the relation and
			// the owning side's collection name "VesselUsers". signalRelatedEntity decides whether
			// the related entity is told to unset this one. resetFKFields, together with the CmpId
			// field index, decides whether that foreign key field is reset. A new delegate over
			// the same method and instance compares equal to the one used at setup, so it
			// identifies that handler.
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselUserRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "VesselUsers", resetFKFields, new int[] { (int)VesselUserFieldIndex.CmpId } );		
			// The field is cleared after the base call so the base still sees the old Company
			// while detaching it.
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// This compares references. Setting the same instance again does nothing and keeps the
			// existing sync and foreign key value.
			if(_company!=relatedEntity)
			{
				// The old Company is detached with signalling and a foreign key reset before the
				// new one is stored. If the cast on the next line throws InvalidCastException,
				// _company stays null, because the detach has already cleared it.
				DesetupSyncCompany(true, true);
				// The cast requires a CompanyEntity. Any other IEntityCore type throws here.
				_company = (CompanyEntity)relatedEntity;
				// The new Company is registered with this entity's property-changed handler, so
				// its change notifications reach OnCompanyPropertyChanged.
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselUserRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via a delegate.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property name has its own case. Every notification from the related Company
			// reaches default and does nothing, so a reaction to a given Company property needs a
			// new case here.
			switch(e.PropertyName)
			{
				// This is reached for every property name, including null or empty names.
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// This follows the same detach pattern as Company, but with the Department relation
			// and the DepId foreign key field index.
			base.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselUserRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "VesselUsers", resetFKFields, new int[] { (int)VesselUserFieldIndex.DepId } );		
			// The field is cleared after the base call so the old Department is still available to
			// the base while it is unlinked.
			_department = null;
		}
		
		/// <summary> setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Passing the same Department instance again does nothing, so the foreign key is not
			// reset needlessly.
			if(_department!=relatedEntity)
			{
				// Detaching with true, true notifies the old Department and resets DepId before
				// the new entity is assigned.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				// The new Department is registered with OnDepartmentPropertyChanged as its change
				// handler.
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselUserRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via a delegate.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// As with Company, only the default branch exists, so Department property changes are
			// received and ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _fleet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			// Fleet follows the same detach pattern, using the FltId field index and the
			// "VesselUsers" member on the Fleet side.
			base.PerformDesetupSyncRelatedEntity(_fleet, new PropertyChangedEventHandler(OnFleetPropertyChanged), "Fleet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselUserRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "VesselUsers", resetFKFields, new int[] { (int)VesselUserFieldIndex.FltId } );		
			// The field is nulled only after the base has detached the old Fleet, so a later
			// GetRelatedData call reports Fleet as null.
			_fleet = null;
		}
	}
}
