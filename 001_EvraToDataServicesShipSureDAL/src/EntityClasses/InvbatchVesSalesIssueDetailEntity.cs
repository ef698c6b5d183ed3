using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvbatchVesSalesIssueDetail'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class InvbatchVesSalesIssueDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity _invbatchVesSalesIssueRequest;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;

		static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InvbatchVesSalesIssueDetailEntity()
		{
			// The static constructor fills the shared custom property tables once, before any
			// instance exists. CustomProperties therefore never returns null.
			SetupCustomPropertyHashtables();
		}

		// Dictionary to hold names of validation rules and the corresponding methods
        private readonly global::System.Collections.Generic.Dictionary<string,global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="InvbatchVesSalesIssueDetailEntity"/> class.</summary>
		public InvbatchVesSalesIssueDetailEntity():base("InvbatchVesSalesIssueDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvbatchVesSalesIssueDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvbatchVesSalesIssueDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("InvbatchVesSalesIssueDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvbatchVesSalesIssueDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvbatchVesSalesIssueDetailEntity</param>
		public InvbatchVesSalesIssueDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("InvbatchVesSalesIssueDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvbatchVesSalesIssueDetailEntity"/> class.</summary>
		/// <param name="bsdId">PK value for InvbatchVesSalesIssueDetail which data should be fetched into this InvbatchVesSalesIssueDetail object</param>
		public InvbatchVesSalesIssueDetailEntity(System.String bsdId):base("InvbatchVesSalesIssueDetailEntity")
		{
			InitClassEmpty(null, null);
			// BsdId is set after initialization so the fields exist. This only assigns the key
			// value; it does not fetch the row.
			this.BsdId = bsdId;
		}

		/// <summary> Initializes a new instance of the <see cref="InvbatchVesSalesIssueDetailEntity"/> class.</summary>
		/// <param name="bsdId">PK value for InvbatchVesSalesIssueDetail which data should be fetched into this InvbatchVesSalesIssueDetail object</param>
		/// <param name="validator">The custom validator object for this InvbatchVesSalesIssueDetailEntity</param>
		public InvbatchVesSalesIssueDetailEntity(System.String bsdId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("InvbatchVesSalesIssueDetailEntity")
		{
			InitClassEmpty(validator, null);
			// As above, but the caller's validator is already in place before the key is set.
			this.BsdId = bsdId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected InvbatchVesSalesIssueDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			// Empty rule dictionary to avoid null exceptions in DataErrorInfo
			_validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

			// With Fast optimization, related entities are not written to the stream by
			// GetObjectData. Returning here keeps the reader in step with the writer and avoids
			// reading keys that are not there.
			if(SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}

			// These keys must match the names used in GetObjectData. If one is renamed on only one
			// side, deserialization of the related entity fails.
			_invbatchVesSalesIssueRequest = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity)info.GetValue("_invbatchVesSalesIssueRequest", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity));
			if(_invbatchVesSalesIssueRequest!=null)
			{
				// The after-save handler is rewired here so that the related entity's save still
				// notifies this entity after a round trip through serialization.
				_invbatchVesSalesIssueRequest.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}
			_invoiceBatchStatusMaster = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBatchStatusMasterEntity));
			if(_invoiceBatchStatusMaster!=null)
			{
				_invoiceBatchStatusMaster.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}

			// Fixup runs last, after both related entities are restored, so the field info applies
			// to a fully rebuilt entity.
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity, referenced by the FK field which has been changed, is unset (set to null)
		/// so it won't stay dirty and cause a second save inside a transaction.</summary>
		/// <param name="fieldIndex">Index of the field which FK value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvbatchVesSalesIssueDetailFieldIndex)fieldIndex)
			{
				// Changing the BsmId foreign key value drops the cached status entity. Otherwise a
				// stale, dirty related object would stay attached and be saved a second time
				// inside the transaction.
				case InvbatchVesSalesIssueDetailFieldIndex.BsmId:
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					break;
				// The same applies to BsrId and the batch request entity.
				case InvbatchVesSalesIssueDetailFieldIndex.BsrId:
					DesetupSyncInvbatchVesSalesIssueRequest(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvbatchVesSalesIssueRequest":
					this.InvbatchVesSalesIssueRequest = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity)entity;
					break;
				case "InvoiceBatchStatusMaster":
					this.InvoiceBatchStatusMaster = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBatchStatusMasterEntity)entity;
					break;
				default:
					// Names other than the two navigators are handed to the partial hook, so extra
					// properties can be supported without changing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets infor about relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection.</returns>
		/// <remarks>Used by field change tracking.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets infor about relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "InvbatchVesSalesIssueRequest":
					toReturn.Add(Relations.InvbatchVesSalesIssueRequestEntityUsingBsrId);
					break;
				case "InvoiceBatchStatusMaster":
					toReturn.Add(Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// checks if the relation is a single sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the relation is a single-sided relation</param>
		/// <returns>True if the relation is single sided / one way (so the opposite relation isn't present), otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No navigator here is one-way, so the answer always comes from the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the related entity property to set.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvbatchVesSalesIssueRequest":
					SetupSyncInvbatchVesSalesIssueRequest(relatedEntity);
					break;
				case "InvoiceBatchStatusMaster":
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property whichrefers to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the related entity property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvbatchVesSalesIssueRequest":
					DesetupSyncInvbatchVesSalesIssueRequest(false, true);
					break;
				case "InvoiceBatchStatusMaster":
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that depend on this entity for existence (e.g. OrdersEntity instances, where OrdersEntity.CustomerId depends on this entity's field CustomerID)</summary>
		/// <returns>List of entities which have to be deleted before this entity can be deleted.</returns>
		/// <remarks>Only object which are referenced as prefetch path object or sync relations are inspected</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no dependent collections, so nothing needs to be deleted before it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with objects that this entity directly or indirectly depends on via PK-&gt;FK connections.</summary>
		/// <returns>List with all related entities which have been referenced by prefetch path elements.</returns>
		/// <remarks>Note: the result returned by this method is possibly incomplete, as only object which are referenced as prefetch path object or sync relations are inspected</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only related entities that are actually loaded are listed. A null navigator
			// contributes nothing, so the list may be empty.
			if(_invbatchVesSalesIssueRequest!=null)
			{
				toReturn.Add(_invbatchVesSalesIssueRequest);
			}
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}
			return toReturn;
		}

		/// <summary>Gets a list with filled entity collections in this entity.</summary>
		/// <returns>A list of filled entitycollections in this entity</returns>
		/// <remarks>Note: the result returned by this method only contains populated EntityCollection instances. </remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>GetObjectData override</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for both related entities. This
				// means a deleted row does not carry its batch request or status along.
				info.AddValue("_invbatchVesSalesIssueRequest", MarkedForDeletion ? (object) null : (object)_invbatchVesSalesIssueRequest);
				info.AddValue("_invoiceBatchStatusMaster", MarkedForDeletion ? (object) null : (object)_invoiceBatchStatusMaster);
			}
			base.GetObjectData(info, context);
		}

        /// <summary>
        /// Returns all the relations applicable to this entity.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            var toReturn = new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvbatchVesSalesIssueDetailRelations();
            return toReturn.GetAllRelations();
        }
						

		/// <summary> Gets the relation info for the navigator property with the name specified.</summary>
		/// <returns>Ordered list of IEntityRelation objects representing the relation from this entity to the entity of the navigator property specified.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvbatchVesSalesIssueRequest()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The filter matches the request by this row's current BsrId. A null BsrId produces a
			// predicate that compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvbatchVesSalesIssueRequestFields.BsrId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the navigator property with the name specified.</summary>
		/// <returns>Ordered list of IEntityRelation objects representing the relation from this entity to the entity of the navigator property specified.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The filter matches the status master by this row's current BsmId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BsmId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory object which is able to create new instances of the entity this entity collection collects.</summary>
		/// <returns>Created IEntityFactory object</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvbatchVesSalesIssueDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (rhfield). This is a virtual base class method, so we have to override it.</summary>
		/// <param name="collectionsQueue">Q</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections out of the collections queue (rhfield).</summary>
		/// <param name="collectionsQueue">collectionsqueue to pop code for</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if any of the member entity collections are populated</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates all EntityCollection objects and puts them in the specified collectionqueue</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in a dictionary with key the related property name and value the related data object(s). 
		/// The objects in the returning Map are of the same type as their properties, two element objects for properties which return more than
		/// one instance.</summary>
		/// <returns>Map with related data objects within this instance.</returns>
		/// <remarks>Is used for Linq to LLBLGen Pro support.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvbatchVesSalesIssueRequest", _invbatchVesSalesIssueRequest);
			toReturn.Add("InvoiceBatchStatusMaster", _invoiceBatchStatusMaster);
			return toReturn;
		}


				
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			// There is one empty entry per mapped field name. A lookup by any of these ten names
			// finds a dictionary rather than throwing.
			_fieldsCustomProperties.Add("BsdCreatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("BsdCreatedOn", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("BsdDescription", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("BsdId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("BsdUpdatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("BsdUpdatedOn", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("BsmId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("BsrId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("InvId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new global::System.Collections.Generic.Dictionary<string, string>());
		}

		/// <summary> Removes the sync logic for member _invbatchVesSalesIssueRequest</summary>
		private void DesetupSyncInvbatchVesSalesIssueRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_invbatchVesSalesIssueRequest, new PropertyChangedEventHandler(OnInvbatchVesSalesIssueRequestPropertyChanged), "InvbatchVesSalesIssueRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvbatchVesSalesIssueDetailRelations.InvbatchVesSalesIssueRequestEntityUsingBsrIdStatic, true, signalRelatedEntity, "InvbatchVesSalesIssueDetails", resetFKFields, new int[] { (int)InvbatchVesSalesIssueDetailFieldIndex.BsrId } );
			_invbatchVesSalesIssueRequest = null;
		}
	
		/// <summary> setups the sync logic for member _invbatchVesSalesIssueRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvbatchVesSalesIssueRequest(IEntityCore relatedEntity)
		{
			// This reference check makes assigning the same entity again a no-op. No unhook and
			// rehook happens, and the foreign key fields are left untouched.
			if(_invbatchVesSalesIssueRequest!=relatedEntity)
			{		
				// The old related entity is unhooked before the new one is stored. The signal and
				// reset flags are both true, so the old side forgets this row and BsrId is reset.
				DesetupSyncInvbatchVesSalesIssueRequest(true, true);
				_invbatchVesSalesIssueRequest = (InvbatchVesSalesIssueRequestEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_invbatchVesSalesIssueRequest, new PropertyChangedEventHandler( OnInvbatchVesSalesIssueRequestPropertyChanged ), "InvbatchVesSalesIssueRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvbatchVesSalesIssueDetailRelations.InvbatchVesSalesIssueRequestEntityUsingBsrIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property changed events of _invbatchVesSalesIssueRequest and takes care of resetting FK fields, if needed</summary>
		private void OnInvbatchVesSalesIssueRequestPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _invoiceBatchStatusMaster</summary>
		private void DesetupSyncInvoiceBatchStatusMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_invoiceBatchStatusMaster, new PropertyChangedEventHandler(OnInvoiceBatchStatusMasterPropertyChanged), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvbatchVesSalesIssueDetailRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "InvbatchVesSalesIssueDetails", resetFKFields, new int[] { (int)InvbatchVesSalesIssueDetailFieldIndex.BsmId } );
			_invoiceBatchStatusMaster = null;
		}
	
		/// <summary> setups the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceBatchStatusMaster(IEntityCore relatedEntity)
		{
			// As with the batch request, reassigning the same status entity does nothing.
			if(_invoiceBatchStatusMaster!=relatedEntity)
			{		
				// The old status entity is detached before the new one is stored, with BsmId
				// reset, so the row never points at two status entities at once.
				DesetupSyncInvoiceBatchStatusMaster(true, true);
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvbatchVesSalesIssueDetailRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property changed events of _invoiceBatchStatusMaster and takes care of resetting FK fields, if needed</summary>
		private void OnInvoiceBatchStatusMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvbatchVesSalesIssueDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Only when none are given are
			// fresh, empty fields created.
			this.Fields = fields ?? CreateFields();
			// The validator is assigned before InitClassMembers, so it is already in place when
			// dependency injection and the completion hook run.
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

        /// <summary>Represents the navigator which is mapped onto the association relation referred to by the fieldname.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvbatchVesSalesIssueDetailRelations Relations
		{
			// Each read returns a new relations object, so callers may change what they get
			// without affecting anyone else.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvbatchVesSalesIssueDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Static property, but is accessed through an instance of this class.</remarks>
		public static	global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains an element which will retrieve the entity of this instance and the specified related entity.</summary>
		/// <returns>IPrefetchPathElement object which contains an element which will retrieve the entity of this instance and the specified related entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvbatchVesSalesIssueRequest
		{
            // Index 0 is valid because GetRelationsForField always adds exactly one relation for
            // this name.
            get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvbatchVesSalesIssueRequestEntityFactory))), (IEntityRelation)GetRelationsForField("InvbatchVesSalesIssueRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueRequestEntity, 0, null, null, null, null, "InvbatchVesSalesIssueRequest", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains an element which will retrieve the entity of this instance and the specified related entity.</summary>
		/// <returns>IPrefetchPathElement object which contains an element which will retrieve the entity of this instance and the specified related entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster
		{
            // Index 0 is valid for the same reason: exactly one relation is returned for
            // InvoiceBatchStatusMaster.
            get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBatchStatusMasterEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Property which is marked as Browsable=False so it won't show up in the databinder, but will be available runtime.</remarks>
		/// <remarks>Property is used by the DataAccessAdapter to inject into entities.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvbatchVesSalesIssueDetailEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Static property, but is accessed through an instance of this class.</remarks>
		public static	global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Property which is marked as Browsable=False so it won't show up in the databinder, but will be available runtime.</remarks>
		/// <remarks>Property is used by the DataAccessAdapter to inject into entities.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvbatchVesSalesIssueDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The BsdCreatedBy property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.String BsdCreatedBy
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedBy, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedBy, value); }
		}

		/// <summary> The BsdCreatedOn property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.DateTime BsdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedOn, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedOn, value); }
		}

		/// <summary> The BsdDescription property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.String BsdDescription
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdDescription, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdDescription, value); }
		}

		/// <summary> The BsdId property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.String BsdId
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdId, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdId, value); }
		}

		/// <summary> The BsdUpdatedBy property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.String BsdUpdatedBy
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedBy, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedBy, value); }
		}

		/// <summary> The BsdUpdatedOn property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.DateTime BsdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedOn, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedOn, value); }
		}

		/// <summary> The BsmId property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsmId, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsmId, value); }
		}

		/// <summary> The BsrId property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.String BsrId
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsrId, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.BsrId, value); }
		}

		/// <summary> The InvId property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.InvId, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.InvId, value); }
		}

		/// <summary> The Rowguid property of the Entity InvbatchVesSalesIssueDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvbatchVesSalesIssueDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'InvbatchVesSalesIssueRequestEntity' which has to be handled as an IEntity2. Used by base class DAO, shouldn't be used in user code. Use the generated Get/Set methods in
        /// the derived class DAO's.</summary>
		/// <remarks>Used by DAO base classes.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity InvbatchVesSalesIssueRequest
		{
			get { return _invbatchVesSalesIssueRequest; }
			set
			{
				// During deserialization, sync is set up directly instead of through
				// SetSingleRelatedEntityNavigator. The other side's collection is not touched
				// while the object graph is still being rebuilt.
				if(IsDeserializing)
				{
					SetupSyncInvbatchVesSalesIssueRequest(value);
				}
				else
				{
					// The name "InvbatchVesSalesIssueDetails" is the collection on the request
					// side. The base class uses it to keep that collection in step with this
					// navigator.
					SetSingleRelatedEntityNavigator(value, "InvbatchVesSalesIssueDetails", "InvbatchVesSalesIssueRequest", _invbatchVesSalesIssueRequest, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceBatchStatusMasterEntity' which has to be handled as an IEntity2. Used by base class DAO, shouldn't be used in user code. Use the generated Get/Set methods in
        /// the derived class DAO's.</summary>
		/// <remarks>Used by DAO base classes.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBatchStatusMasterEntity InvoiceBatchStatusMaster
		{
			get { return _invoiceBatchStatusMaster; }
			set
			{
				// Same deserialization path as the batch request navigator.
				if(IsDeserializing)
				{
					SetupSyncInvoiceBatchStatusMaster(value);
				}
				else
				{
					// This uses the same collection name on the status master side to keep both
					// ends consistent.
					SetSingleRelatedEntityNavigator(value, "InvbatchVesSalesIssueDetails", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true);
				}
			}
		}
	


		/// <summary>Returns the LLBLGenProInheritanceHierarchyType value for this instance. Is similar to the IsInHierarchyOfType method but
        /// returns the DB type enum value instead.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
	
		/// <summary>Returns true if this instance is a sub-type of another type</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
	
		/// <summary>Returns the system type value for this object. Property is marked as Browsable = false so it won't show up in the designer
		/// but will be availble at runtime.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				// Comment: IsInheritanceHierarchyRootEntity is false so we can return the EntityType Number, as this type is not inheriting from another type.
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueDetailEntity;
			}
		}


		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
			
		#region Notification additions.
		
		/// <summary>
		/// Occurs when a validation failure happens on the entity.
		/// </summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// The setter raises ValidationChanged only when the value actually changes. Setting the
		/// same value twice fires the event once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// This comparison keeps listeners from being notified when validity has not
				// changed.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
						this.ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion

        /// <summary>
        /// Performs validation of the entity before it is saved.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Every rule is run; there is no stop at the first failure. A rule that returns null
            // or an empty string counts as a pass. Each failure is recorded against the field
            // named by the rule key, and a property change is raised so bound UIs refresh.
            foreach (var rule in _validationRules)
            {
                var errorText = rule.Value();
                if (!string.IsNullOrEmpty(errorText))
                {
                    SetEntityFieldError(rule.Key, errorText, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from all recorded field errors, not only from the rules run just
            // now. An error set earlier, for example through SetRelatedEntityFieldError, still
            // makes the entity invalid.
            IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

		/// <summary>
		/// Audit fields are found by name suffix, not by field index. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity those are
		/// BsdCreatedBy, BsdCreatedOn, BsdUpdatedBy and BsdUpdatedOn.
		/// </summary>
		private void SetAuditFields()
        {
			// The user service is resolved through the Common Service Locator on every save. The
			// locator must be configured before the first save, or this call throws.
			var contextUserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Only applicable for Audit Fields
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                // Created stamps are written only while the row is new. On later saves only the
                // Updated stamps change, so the original creator and creation time are preserved.
                if (this.IsNew)
                {
                    // A null UserId leaves the CreatedBy field untouched rather than overwriting
                    // it with null.
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // Set Created By
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    // DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are read
                    // separately, so on an insert they can differ by a few ticks.
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Set Created On
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                // UpdatedBy and UpdatedOn are written on inserts as well as updates, so a new row
                // starts with both pairs filled.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    // Set Updated By
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    // Set Updated On
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Provides a stop switch that tells the Framework to not override the Created/Updated By/Date during a save 
        /// If true, it tells the Framework not to set Created/Updated by/date values
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Executed before save.
        /// </summary>
        /// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">An attempt to save invalid data was identified. Please review the following errors - </exception>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the Created/Updated By/On fields keep whatever the
            // caller put in them. This lets imported or copied rows retain their own audit values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // A failed validation throws ORMEntityValidationException, which stops the save. The
            // message lists one error per line, taken from DataErrorInfoErrorsPerField. If that
            // collection is null, the message holds only the fixed header text.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var message in base.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(message.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }


            // A key is generated only for a new row with exactly one primary key field of type
            // string whose current value is still null. A caller-supplied BsdId is kept as it is.
            // A composite or non-string key is never filled in here.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkgen = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator is consulted twice: first to decide whether this
                            // entity uses the standard identifier, and only then to produce the
                            // value. If the first check says no, the key stays null and the save
                            // goes on without one.
                            if (pkgen.IsEvraToStandardIdentifier(this))
                            {
                                var newpk = pkgen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newpk;
                            }
                        }
                    }
                }
            }
        }
							
		/// <summary>
		/// Sets the field error from the outside (for a related entity).
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored the same way ValidateThis stores one, so it counts toward
			// IsValidEntity on the next validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		

		/// <summary>
		/// Member names of the Navigator properties in this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name InvbatchVesSalesIssueRequest</summary>
			public static readonly string InvbatchVesSalesIssueRequest = "InvbatchVesSalesIssueRequest";
		
			/// <summary>Member name InvoiceBatchStatusMaster</summary>
			public static readonly string InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
		}
	}
}
