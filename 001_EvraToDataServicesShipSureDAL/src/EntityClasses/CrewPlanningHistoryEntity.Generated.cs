using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewPlanningHistoryEntity 
	{
		
		
		#region Class Property Declarations
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingAsnId, where related entities of type CrewAssignmentNotification are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignmentNotification()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the related Id with the current AsnId value. If AsnId is null,
			// the predicate compares against null rather than matching nothing by design.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentNotificationFields.Id, null, ComparisonOperator.Equal, this.AsnId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingCrwId, where related entities of type CrewPersonalDetail are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingSetId, where related entities of type CrewServiceDetail are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingRchId, where related entities of type CrwrecruitmentTracking are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwrecruitmentTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwrecruitmentTrackingFields.RchId, null, ComparisonOperator.Equal, this.RchId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingCphCreatedBy, where related entities of type UserDetail are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailCreatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CphCreatedBy));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingCphNewClient, where related entities of type VesselResponsibilityType are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The first VesselResponsibilityType navigator is bound to CphNewClient; each
			// underscored variant below uses a different FK column, so the suffix count identifies
			// the column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.CphNewClient));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingCphNewHire, where related entities of type VesselResponsibilityType are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.CphNewHire));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingCphNewTechnicalOffice, where related entities of type VesselResponsibilityType are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.CphNewTechnicalOffice));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingCphPromotion, where related entities of type VesselResponsibilityType are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType___()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.CphPromotion));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation CrewPlanningHistoryEntityusingCphApprovalTypeAll, where related entities of type VesselResponsibilityType are filtered on.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType____()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.CphApprovalTypeAll));
			return bucket;
		}
		#endregion



		/// <summary> Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			// The factory is cached, so repeated calls return the shared factory instance instead
			// of creating a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory));
		}
		
		/// <summary>Adds the member collections queue with all populated EntityCollection member instances</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the member collections queue with all populated EntityCollection member instances
		/// in reverse order of add. It will take the first free spot available and will set this to the value in the collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Checks if the collection queue has still items waiting.</summary>
		/// <returns>True if there are still items waiting, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the member collections queue with a default instance of all EntityCollection member fields</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets an instance of IDictionary&lt;string, object&gt; which contains references to all related
		/// entities through foreign keys defined in this entity. Only references which are currently in memory are added. Only FK
		/// related entities are added, which are in N:1 or 1:1 relation with this entity.</summary>
		/// <remarks>It's for internal use only.</remarks>
		/// <returns>Dictionary with name of the property as the key and a direct reference to that property. Don't modify the dictionary, 
		/// it will only result in tears.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every navigator is added even when its value is null, so callers see all ten keys
			// regardless of what has been fetched.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAssignmentNotification", _crewAssignmentNotification);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrwrecruitmentTracking", _crwrecruitmentTracking);
			toReturn.Add("UserDetailCreatedBy", _userDetailCreatedBy);
			toReturn.Add("VesselResponsibilityType", _vesselResponsibilityType);
			toReturn.Add("VesselResponsibilityType_", _vesselResponsibilityType_);
			toReturn.Add("VesselResponsibilityType__", _vesselResponsibilityType__);
			toReturn.Add("VesselResponsibilityType___", _vesselResponsibilityType___);
			toReturn.Add("VesselResponsibilityType____", _vesselResponsibilityType____);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{	
			// Dependency injection runs before the completion hook, so handlers in
			// OnInitClassMembersComplete can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets the custom properties for the entity class itself and for all of its fields</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty custom-property map. The field names must match
			// CrewPlanningHistoryFieldIndex, or lookups by field name fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphAcknowledgeBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphAcknowledgeOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphApprovalTypeAll", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphDecisionMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphNewClient", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphNewHire", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphNewTechnicalOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphPromotion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphSubStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CphUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaIdNew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaIdPrevious", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAssignmentNotification</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAssignmentNotification(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// Unhooks the change handler and, when asked, clears AsnId and removes this row from
			// the related "CrewPlanningHistories" collection. The cached reference is cleared
			// afterwards so no stale link remains.
			this.PerformDesetupSyncRelatedEntity( _crewAssignmentNotification, new PropertyChangedEventHandler( OnCrewAssignmentNotificationPropertyChanged ), "CrewAssignmentNotification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrewAssignmentNotificationEntityUsingAsnIdStatic, true, signalRelatedEntity, "CrewPlanningHistories", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.AsnId } );
			_crewAssignmentNotification = null;
		}
		
		/// <summary>setups the sync logic for member _crewAssignmentNotification</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAssignmentNotification(IEntityCore relatedEntity)
		{ 
			// Reassigning the same instance is a no-op, which avoids detaching and then
			// reattaching the same entity.
			if(_crewAssignmentNotification!=relatedEntity)
			{		
				// The old related entity is detached first, with FK reset and signalling, so it no
				// longer lists this row before the new one is attached.
				DesetupSyncCrewAssignmentNotification(true, true);
				_crewAssignmentNotification = (CrewAssignmentNotificationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAssignmentNotification, new PropertyChangedEventHandler( OnCrewAssignmentNotificationPropertyChanged ), "CrewAssignmentNotification", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrewAssignmentNotificationEntityUsingAsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity CrewAssignmentNotification. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewAssignmentNotificationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{ 
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPlanningHistories", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{ 
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity CrewPersonalDetail. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{ 
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewPlanningHistories", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{ 
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity CrewServiceDetail. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crwrecruitmentTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwrecruitmentTracking(bool signalRelatedEntity, bool resetFKFields)
		{ 
			this.PerformDesetupSyncRelatedEntity( _crwrecruitmentTracking, new PropertyChangedEventHandler( OnCrwrecruitmentTrackingPropertyChanged ), "CrwrecruitmentTracking", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrwrecruitmentTrackingEntityUsingRchIdStatic, true, signalRelatedEntity, "CrewPlanningHistories", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.RchId } );
			_crwrecruitmentTracking = null;
		}
		
		/// <summary>setups the sync logic for member _crwrecruitmentTracking</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwrecruitmentTracking(IEntityCore relatedEntity)
		{ 
			if(_crwrecruitmentTracking!=relatedEntity)
			{		
				DesetupSyncCrwrecruitmentTracking(true, true);
				_crwrecruitmentTracking = (CrwrecruitmentTrackingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwrecruitmentTracking, new PropertyChangedEventHandler( OnCrwrecruitmentTrackingPropertyChanged ), "CrwrecruitmentTracking", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.CrwrecruitmentTrackingEntityUsingRchIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity CrwrecruitmentTracking. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrwrecruitmentTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailCreatedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailCreatedBy(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// The reverse name "CrewPlanningHistory" here must match the one passed in the
			// UserDetailCreatedBy setter, or detaching will not find the back-reference.
			this.PerformDesetupSyncRelatedEntity( _userDetailCreatedBy, new PropertyChangedEventHandler( OnUserDetailCreatedByPropertyChanged ), "UserDetailCreatedBy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.UserDetailEntityUsingCphCreatedByStatic, true, signalRelatedEntity, "CrewPlanningHistory", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.CphCreatedBy } );
			_userDetailCreatedBy = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailCreatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailCreatedBy(IEntityCore relatedEntity)
		{ 
			if(_userDetailCreatedBy!=relatedEntity)
			{		
				DesetupSyncUserDetailCreatedBy(true, true);
				_userDetailCreatedBy = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetailCreatedBy, new PropertyChangedEventHandler( OnUserDetailCreatedByPropertyChanged ), "UserDetailCreatedBy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.UserDetailEntityUsingCphCreatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity UserDetailCreatedBy. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnUserDetailCreatedByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselResponsibilityType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselResponsibilityType(bool signalRelatedEntity, bool resetFKFields)
		{ 
			this.PerformDesetupSyncRelatedEntity( _vesselResponsibilityType, new PropertyChangedEventHandler( OnVesselResponsibilityTypePropertyChanged ), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphNewClientStatic, true, signalRelatedEntity, "CrewPlanningHistories", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.CphNewClient } );
			_vesselResponsibilityType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselResponsibilityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType(IEntityCore relatedEntity)
		{ 
			if(_vesselResponsibilityType!=relatedEntity)
			{		
				DesetupSyncVesselResponsibilityType(true, true);
				_vesselResponsibilityType = (VesselResponsibilityTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselResponsibilityType, new PropertyChangedEventHandler( OnVesselResponsibilityTypePropertyChanged ), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphNewClientStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity VesselResponsibilityType. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselResponsibilityTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselResponsibilityType_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselResponsibilityType_(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// The reverse collection "CrewPlanningHistories_" pairs with FK CphNewHire; the
			// underscore suffixes keep the five relations to the same target type apart.
			this.PerformDesetupSyncRelatedEntity( _vesselResponsibilityType_, new PropertyChangedEventHandler( OnVesselResponsibilityType_PropertyChanged ), "VesselResponsibilityType_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphNewHireStatic, true, signalRelatedEntity, "CrewPlanningHistories_", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.CphNewHire } );
			_vesselResponsibilityType_ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselResponsibilityType_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType_(IEntityCore relatedEntity)
		{ 
			if(_vesselResponsibilityType_!=relatedEntity)
			{		
				DesetupSyncVesselResponsibilityType_(true, true);
				_vesselResponsibilityType_ = (VesselResponsibilityTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselResponsibilityType_, new PropertyChangedEventHandler( OnVesselResponsibilityType_PropertyChanged ), "VesselResponsibilityType_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphNewHireStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity VesselResponsibilityType_. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselResponsibilityType_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselResponsibilityType__</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselResponsibilityType__(bool signalRelatedEntity, bool resetFKFields)
		{ 
			this.PerformDesetupSyncRelatedEntity( _vesselResponsibilityType__, new PropertyChangedEventHandler( OnVesselResponsibilityType__PropertyChanged ), "VesselResponsibilityType__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphNewTechnicalOfficeStatic, true, signalRelatedEntity, "CrewPlanningHistories__", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.CphNewTechnicalOffice } );
			_vesselResponsibilityType__ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselResponsibilityType__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType__(IEntityCore relatedEntity)
		{ 
			if(_vesselResponsibilityType__!=relatedEntity)
			{		
				DesetupSyncVesselResponsibilityType__(true, true);
				_vesselResponsibilityType__ = (VesselResponsibilityTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselResponsibilityType__, new PropertyChangedEventHandler( OnVesselResponsibilityType__PropertyChanged ), "VesselResponsibilityType__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphNewTechnicalOfficeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity VesselResponsibilityType__. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselResponsibilityType__PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselResponsibilityType___</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselResponsibilityType___(bool signalRelatedEntity, bool resetFKFields)
		{ 
			this.PerformDesetupSyncRelatedEntity( _vesselResponsibilityType___, new PropertyChangedEventHandler( OnVesselResponsibilityType___PropertyChanged ), "VesselResponsibilityType___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphPromotionStatic, true, signalRelatedEntity, "CrewPlanningHistories___", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.CphPromotion } );
			_vesselResponsibilityType___ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselResponsibilityType___</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType___(IEntityCore relatedEntity)
		{ 
			if(_vesselResponsibilityType___!=relatedEntity)
			{		
				DesetupSyncVesselResponsibilityType___(true, true);
				_vesselResponsibilityType___ = (VesselResponsibilityTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselResponsibilityType___, new PropertyChangedEventHandler( OnVesselResponsibilityType___PropertyChanged ), "VesselResponsibilityType___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphPromotionStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity VesselResponsibilityType___. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselResponsibilityType___PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselResponsibilityType____</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselResponsibilityType____(bool signalRelatedEntity, bool resetFKFields)
		{ 
			this.PerformDesetupSyncRelatedEntity( _vesselResponsibilityType____, new PropertyChangedEventHandler( OnVesselResponsibilityType____PropertyChanged ), "VesselResponsibilityType____", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphApprovalTypeAllStatic, true, signalRelatedEntity, "CrewPlanningHistories____", resetFKFields, new int[] { (int)CrewPlanningHistoryFieldIndex.CphApprovalTypeAll } );
			_vesselResponsibilityType____ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselResponsibilityType____</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType____(IEntityCore relatedEntity)
		{ 
			if(_vesselResponsibilityType____!=relatedEntity)
			{		
				DesetupSyncVesselResponsibilityType____(true, true);
				_vesselResponsibilityType____ = (VesselResponsibilityTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselResponsibilityType____, new PropertyChangedEventHandler( OnVesselResponsibilityType____PropertyChanged ), "VesselResponsibilityType____", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningHistoryRelations.VesselResponsibilityTypeEntityUsingCphApprovalTypeAllStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed down from related entity VesselResponsibilityType____. These have to be handled to forward the notifications for bound entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselResponsibilityType____PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPlanningHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as given; only a null argument causes fresh
			// default fields to be created.
			this.Fields = fields ?? CreateFields();
			// The validator is assigned after fields exist, since validation may inspect them.
			this.Validator = validator;
			InitClassMembers();




			// OnInitialized runs last, after fields, validator and injected members are all in
			// place.
			OnInitialized();
		}

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAssignmentNotification</summary>
			public static readonly string CrewAssignmentNotification = "CrewAssignmentNotification";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CrwrecruitmentTracking</summary>
			public static readonly string CrwrecruitmentTracking = "CrwrecruitmentTracking";
			/// <summary>Member name UserDetailCreatedBy</summary>
			public static readonly string UserDetailCreatedBy = "UserDetailCreatedBy";
			/// <summary>Member name VesselResponsibilityType</summary>
			public static readonly string VesselResponsibilityType = "VesselResponsibilityType";
			/// <summary>Member name VesselResponsibilityType_</summary>
			public static readonly string VesselResponsibilityType_ = "VesselResponsibilityType_";
			/// <summary>Member name VesselResponsibilityType__</summary>
			public static readonly string VesselResponsibilityType__ = "VesselResponsibilityType__";
			/// <summary>Member name VesselResponsibilityType___</summary>
			public static readonly string VesselResponsibilityType___ = "VesselResponsibilityType___";
			/// <summary>Member name VesselResponsibilityType____</summary>
			public static readonly string VesselResponsibilityType____ = "VesselResponsibilityType____";
		}
	}
}
