using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmworkOrderHistoryParameterMapping'.<br/><br/></summary>
	[Serializable]
	public partial class PpmworkOrderHistoryParameterMappingEntity : CommonEntityBase
	{
		private JsaAttributeLookupEntity _jsaAttributeLookup;
		private WorkOrderHistoryEntity _workOrderHistory;


		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.</summary>
		static PpmworkOrderHistoryParameterMappingEntity()
		{
			// The static constructor fills the field tables once for each AppDomain, before any
			// instance exists. Every field has an empty table.
			SetupCustomPropertyHashtables();
		}

		
		/// <summary>
		/// Rules are keyed by field name, and nothing in this class adds any. With no rules,
		/// ValidateThis only checks errors already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public PpmworkOrderHistoryParameterMappingEntity()
			: base("PpmworkOrderHistoryParameterMappingEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmworkOrderHistoryParameterMappingEntity(IEntityFields2 fields)
			: base("PpmworkOrderHistoryParameterMappingEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmworkOrderHistoryParameterMappingEntity</param>
		public PpmworkOrderHistoryParameterMappingEntity(IValidator validator)
			: base("PpmworkOrderHistoryParameterMappingEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="hpmId">PK value for PpmworkOrderHistoryParameterMapping which data should be fetched into this PpmworkOrderHistoryParameterMapping object</param>
		public PpmworkOrderHistoryParameterMappingEntity(System.String hpmId):base("PpmworkOrderHistoryParameterMappingEntity")
		{
			this.InitClassEmpty(null, null);
			// The key is only assigned here and nothing is fetched. The entity stays new until it
			// is fetched or saved.
			this.HpmId = hpmId;
		}

		/// <summary> CTor</summary>
		/// <param name="hpmId">PK value for PpmworkOrderHistoryParameterMapping which data should be fetched into this PpmworkOrderHistoryParameterMapping object</param>
		/// <param name="validator">The custom validator object for this PpmworkOrderHistoryParameterMappingEntity</param>
		public PpmworkOrderHistoryParameterMappingEntity(System.String hpmId, IValidator validator):base("PpmworkOrderHistoryParameterMappingEntity")
		{
			this.InitClassEmpty(validator, null);
			this.HpmId = hpmId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmworkOrderHistoryParameterMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is created again here because the field initializer does not
			// run when deserialization uses this constructor. Without it ValidateThis would throw
			// a null reference.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// there is nothing to read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaAttributeLookup = (JsaAttributeLookupEntity)info.GetValue("_jsaAttributeLookup", typeof(JsaAttributeLookupEntity));
				if(_jsaAttributeLookup!=null)
				{
					// The after-save handler is attached again because event subscriptions are not
					// carried through serialization.
					_jsaAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				
				// Fixup must run after both related entities are read back, so it can work on the
				// restored references.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary> Performs a desync setup of a FK field change. It will desync the entity referenced by the FK field indicated so that the next retrieval of the entity will re-retrieve the entity based on the new FK field value.
		/// This method is used by custom method calls in inheriting classes. Do only call this method if you are completely sure the referenced entity will not be re-retrieved with an incorrect value.
		/// By default this method checks if the field is mappend onto an entity relation and it will desync the referenced entity when applicabable.</summary>
		/// <param name="fieldIndex">Field index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmworkOrderHistoryParameterMappingFieldIndex)fieldIndex)
			{
				case PpmworkOrderHistoryParameterMappingFieldIndex.JslId:
					// A change to the JslId foreign key detaches the cached JsaAttributeLookup and
					// leaves the key value as set. The next read then uses the new key instead of
					// an old reference.
					DesetupSyncJsaAttributeLookup(true, false);
					break;
				case PpmworkOrderHistoryParameterMappingFieldIndex.PwhId:
					// A change to PwhId detaches the cached WorkOrderHistory in the same way.
					DesetupSyncWorkOrderHistory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized to be a property which represents a 1:1 / m:1 relation, a reference to the related
		/// entity is obtained and assigned. If the property is recognized to be a 1:m relation, the entity is added to the related entity using the foreign key fields specified in the
		/// relationmappings of the LLBLGen Pro model between both entities.
		/// Otherwise the property name is checked if it's prefixed with 'Related_' and a fieldname, seperated with '__'. E.g. 'Related_CustomerContacts__CustomerId'. In that case, the method sets the related
		/// entity by matching the value in fieldname with the property specified in entity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to relate to this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaAttributeLookup":
					this.JsaAttributeLookup = (JsaAttributeLookupEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field specified. </summary>
		/// <param name="fieldName">Name of the field to get the relation collection for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmworkOrderHistoryParameterMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets all relations of this entity, with the target entity mentioned in the relation. Properties are NOT set.</summary>
		/// <param name="fieldName">Name of the property to set the relation up for.</param>
		/// <returns>Collection with related entities</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch paths index [0], so
			// each relation name they use must be handled here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					toReturn.Add(PpmworkOrderHistoryParameterMappingEntity.Relations.JsaAttributeLookupEntityUsingJslId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(PpmworkOrderHistoryParameterMappingEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the relation between this entity and the related entity specified by the property is a one way relation.
		/// Example: If true is returned and propertyName is PropertyOfTypeEntityA, the relation is a one-way
		/// relation: EntityA has a reference to EntityB, and entityB doesn't have a reference to EntityA.</summary>
		/// <param name="propertyName">Name of the property to check the relation for.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer for a null name
					// rests entirely with the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized to be a property which represents a 1:1 / m:1 relation, a reference to the related
		/// entity is obtained and assigned. If the property is recognized to be a 1:m relation, the entity is added to the related entity using the foreign key fields specified in the
		/// relationmappings of the LLBLGen Pro model between both entities.
		/// Otherwise the property name is checked if it's prefixed with 'Related_' and a fieldname, seperated with '__'. E.g. 'Related_CustomerContacts__CustomerId'. In that case, the method sets the related
		/// entity by matching the value in fieldname with the property specified in entity. </summary>
		/// <param name="relatedEntity">Entity to relate to this entity.</param>
		/// <param name="fieldName">Name of the property to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					SetupSyncJsaAttributeLookup(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the related entity referenced. If setting the reference to null is allowed (depending on the referential constraints defined in the model), the reference is set to null. If
		/// the reference is part of the PK of this entity an exception is thrown.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity for this entity.</param>
		/// <param name="fieldName">Name of property to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					// Here the key fields are reset, unlike the desync for a changed key, so
					// unsetting the relation also clears JslId or PwhId.
					DesetupSyncJsaAttributeLookup(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
			}
		}

		/// <summary> Retrieves the related entities which are depending on this entity, the 'referenced' entities in the relationships.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity references this mapping, so the list is always empty.
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Retrieves the related entities which this entity depends on, the 'referencing' entities in the relationships.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are "depended on" entities, so the framework saves them before this
			// mapping, and their keys exist when the foreign keys are synced.
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_jsaAttributeLookup!=null)
			{
				toReturn.Add(_jsaAttributeLookup);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}

			return toReturn;
		}

		/// <summary> Retrieves all related entities of type 'MemberEntity' as a list of IEntityCollection2 elements. They're recursively scanned for related entities as well. 
		/// It will exclude all entities of the type 'cfentaTiatityType'</summary>
		/// <returns>List of IEntityCollection2 objects with all entities which depend on this entity, or are depended upon by this entity. Hierarchy is: this first, then all
		/// dependsOnObjects are scanned recursively and added to the list, and then all depending objects are scanned recursively and then added to the list.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the members of this entity to the serialization info.</summary>
		/// <param name="info">The info to write to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is only written when this entity is not marked for deletion, so
				// a deleted mapping comes back without its parents.
				info.AddValue("_jsaAttributeLookup", (!this.MarkedForDeletion?_jsaAttributeLookup:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of the PpmworkOrderHistoryParameterMappingEntity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmworkOrderHistoryParameterMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'JsaAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current JslId. When JslId is null it holds a null compare value,
			// and the fetch matches no lookup row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAttributeLookupFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkOrderHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PwhId, so a fetch before the key is set finds no
			// work-order history.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryParameterMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAttributeLookup", _jsaAttributeLookup);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the partial hook, so code in
			// OnInitClassMembersComplete can use the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which is called when the InitClassMembers has ran to make it possible for inheriting classes to initialize their own member variables.</summary>
		partial void OnInitClassMembersComplete();


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HpmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HpmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HpmDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HpmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HpmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HpmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", StaticPpmworkOrderHistoryParameterMappingRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryParameterMappings", resetFKFields, new int[] { (int)PpmworkOrderHistoryParameterMappingFieldIndex.JslId } );		
			// The reference is cleared only after the framework has used the old instance to
			// unsubscribe and signal it.
			_jsaAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early. Otherwise the desync below would
			// clear the foreign key and notify the old parent for nothing.
			if(_jsaAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous parent is released and notified before the new one is stored, so this
			// entity stays in at most one parent's collection.
			DesetupSyncJsaAttributeLookup(true, true);
			_jsaAttributeLookup = (JsaAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", StaticPpmworkOrderHistoryParameterMappingRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which are necessary for proper system behavior</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args which hold the PropertyName of the changed property.</param>
		private void OnJsaAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmworkOrderHistoryParameterMappingRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryParameterMappings", resetFKFields, new int[] { (int)PpmworkOrderHistoryParameterMappingFieldIndex.PwhId } );		
			_workOrderHistory = null;
		}
		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory==relatedEntity)
			{
				return;
			}
			DesetupSyncWorkOrderHistory(true, true);
			_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmworkOrderHistoryParameterMappingRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which are necessary for proper system behavior</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args which hold the PropertyName of the changed property.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity The default values of the new entity will be set on the non empty constructru </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, so every
			// constructor starts from an entity with valid fields.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmworkOrderHistoryParameterMappingRelations Relations
		{
			// A new relations object is created on every access, so cache it when it is used in a
			// loop.
			get	{ return new PpmworkOrderHistoryParameterMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// The dictionary is shared by all instances and is never written after setup. Writing
			// to it at runtime is not thread-safe.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeLookup")[0], (int)EntityType.PpmworkOrderHistoryParameterMappingEntity, (int)EntityType.JsaAttributeLookupEntity, 0, null, null, null, null, "JsaAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EntityType.PpmworkOrderHistoryParameterMappingEntity, (int)EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for databinding hooks</remarks>
		[XmlIgnore, Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PpmworkOrderHistoryParameterMappingEntity.CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Mainly for databinding hooks</remarks>
		[XmlIgnore, Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmworkOrderHistoryParameterMappingEntity.FieldsCustomProperties;}}

		/// <summary> The HpmCreatedBy property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."hpm_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: hpm_created_by. </remarks>
		/// <value>Property is of type System.String<br/></value>
		public virtual System.String HpmCreatedBy
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmCreatedBy, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmCreatedBy, value); }
		}

		/// <summary> The HpmCreatedOn property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."hpm_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: hpm_created_on. </remarks>
		/// <value>Property is of type System.DateTime<br/></value>
		public virtual System.DateTime HpmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmCreatedOn, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmCreatedOn, value); }
		}

		/// <summary> The HpmDeleted property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."hpm_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: hpm_deleted. </remarks>
		/// <value>Property is of type System.Boolean<br/></value>
		public virtual System.Boolean HpmDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmDeleted, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmDeleted, value); }
		}

		/// <summary> The HpmId property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."hpm_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 26.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks>This property is mapped on the database field: hpm_id. </remarks>
		/// <value>Property is of type System.String<br/></value>
		public virtual System.String HpmId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmId, value); }
		}

		/// <summary> The HpmUpdatedBy property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."hpm_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: hpm_updated_by. </remarks>
		/// <value>Property is of type System.String<br/></value>
		public virtual System.String HpmUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmUpdatedBy, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmUpdatedBy, value); }
		}

		/// <summary> The HpmUpdatedOn property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."hpm_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: hpm_updated_on. </remarks>
		/// <value>Property is of type System.DateTime<br/></value>
		public virtual System.DateTime HpmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmUpdatedOn, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.HpmUpdatedOn, value); }
		}

		/// <summary> The JslId property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."jsl_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 26.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the database field: jsl_id. </remarks>
		/// <value>Property is of type System.String<br/></value>
		public virtual System.String JslId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.JslId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.JslId, value); }
		}

		/// <summary> The MlaId property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."mla_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 26.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the database field: mla_id. </remarks>
		/// <value>Property is of type System.String<br/></value>
		public virtual System.String MlaId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.MlaId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.MlaId, value); }
		}

		/// <summary> The PwhId property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."pwh_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 26.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: pwh_id. </remarks>
		/// <value>Property is of type System.String<br/></value>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.PwhId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: rowguid. </remarks>
		/// <value>Property is of type System.Guid<br/></value>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The SourceId property of the Entity PpmworkOrderHistoryParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ppm_work_order_history_parameter_mapping"."source_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 26.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the database field: source_id. </remarks>
		/// <value>Property is of type System.String<br/></value>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.SourceId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryParameterMappingFieldIndex.SourceId, value); }
		}


		/// <summary> Represents the navigator which is mapped onto the association 'PpmworkOrderHistoryParameterMapping.JsaAttributeLookup - JsaAttributeLookup.PpmworkOrderHistoryParameterMapping (m:1)'<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field(s): "jsl_id"<br/><br/></remarks>
		[Browsable(false)]
		public virtual JsaAttributeLookupEntity JsaAttributeLookup
		{
			get { return _jsaAttributeLookup; }
			set
			{
				// During deserialization the reference is set up directly, without the navigator
				// logic that would notify the parent or mark fields changed.
				if(IsDeserializing)
				{
					SetupSyncJsaAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the framework helper sets the reference and adds
					// this entity to the parent's "PpmworkOrderHistoryParameterMappings"
					// collection.
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryParameterMappings", "JsaAttributeLookup", _jsaAttributeLookup, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PpmworkOrderHistoryParameterMapping.WorkOrderHistory - WorkOrderHistory.PpmworkOrderHistoryParameterMappings (m:1)'<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field(s): "pwh_id"<br/><br/></remarks>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryParameterMappings", "WorkOrderHistory", _workOrderHistory, true);
				}
			}
		}
		
		/// <summary>Returns the value of the 'InheritanceHierarchyType' field, which resides in the base entity of the current entity inheritance hierarchy, that means, the 
		/// most top entity in the inheritance tree</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns if the current instance is a subtype or not of a hierarchy, that means LLBLGenProIsInHierarchyOfType != None</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the entity type, as used in llblgenpro</summary>
		[XmlIgnore, Browsable(false)]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryParameterMappingEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes, so repeated
				// validations with the same result notify listeners once.
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the validation rules and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty for a pass. Only failures are
			// recorded; a passing rule does not clear an error recorded earlier.
			foreach(var rule in _validationRules)
			{
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(rule.Key, error, false);
					// A property changed notification is raised for each failing field, so bound
					// error displays refresh.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every field error currently recorded, not only on this run. A
			// field error set through SetRelatedEntityFieldError also makes validation fail.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is fetched from the service locator on every save, so a service
			// must be registered before any entity is saved, or this call fails.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here that is the four Hpm audit fields.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are only stamped while the entity is new. The updated fields
				// are stamped on every save, including the first one.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was. For a new entity this can
						// leave HpmCreatedBy unset, even though its column is not nullable.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local time, so the created and updated stamps depend on
						// the time zone of the machine that saves.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before the audit fields
			// are set and validation runs.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller's own created and updated values are
			// saved unchanged. Validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so a rule that checks the created
			// or updated values sees the values about to be written.
			if(!ValidateThis())
			{
				var errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// The save is stopped by throwing, and the message lists one error per line, taken
				// from the per-field errors recorded by ValidateThis or earlier calls.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
			}
			// Key generation runs after validation, so an entity that fails validation throws
			// before a key is generated and keeps a null key.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Only a new entity with a single string key field that is still null
							// gets a generated key, and only when the key generator accepts this
							// entity as a standard identifier. A key set by the caller, for
							// example through the hpmId constructor, is never overwritten, and a
							// composite or non-string key is left alone.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for the field specified and raises the property changed notification for it.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is added without clearing other field errors, and it will make the next
			// save fail validation until it is removed.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>The names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaAttributeLookup</summary>
			public static readonly string JsaAttributeLookup = "JsaAttributeLookup";
			/// <summary>Member name WorkOrderHistory</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
		}
	}
}
