using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ExchangeRevalBatchDetail'.<br/><br/></summary>
	[Serializable]
	public class ExchangeRevalBatchDetailEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private ExchangeRevalBatchRequestEntity _exchangeRevalBatchRequest;
		private InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
	    /// <summary>
	    ///     Validation rules
	    /// </summary>
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ExchangeRevalBatchDetailEntity()
		{
			// The static tables must be filled before any instance exists, because the instance
			// properties return them directly.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ExchangeRevalBatchDetailEntity():base("ExchangeRevalBatchDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ExchangeRevalBatchDetailEntity(IEntityFields2 fields):base("ExchangeRevalBatchDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ExchangeRevalBatchDetailEntity</param>
		public ExchangeRevalBatchDetailEntity(IValidator validator):base("ExchangeRevalBatchDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rbdId">PK value for ExchangeRevalBatchDetail which data should be fetched into this ExchangeRevalBatchDetail object</param>
		public ExchangeRevalBatchDetailEntity(System.String rbdId):base("ExchangeRevalBatchDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; the row is not fetched until an adapter is
			// asked to load this entity.
			this.RbdId = rbdId;
		}

		/// <summary> CTor</summary>
		/// <param name="rbdId">PK value for ExchangeRevalBatchDetail which data should be fetched into this ExchangeRevalBatchDetail object</param>
		/// <param name="validator">The custom validator object for this ExchangeRevalBatchDetailEntity</param>
		public ExchangeRevalBatchDetailEntity(System.String rbdId, IValidator validator):base("ExchangeRevalBatchDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.RbdId = rbdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ExchangeRevalBatchDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    // Field initializers do not run for this constructor path, so the rule dictionary is
		    // created here; without it ValidateThis would fail on a deserialized entity.
		    _validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not read back, which matches
			// GetObjectData writing them only in the same mode; both sides must use the same
			// setting or the stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Subscribing again to AfterSave restores the save notification chain that is
					// lost when the related entities are rebuilt from the stream.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_exchangeRevalBatchRequest = (ExchangeRevalBatchRequestEntity)info.GetValue("_exchangeRevalBatchRequest", typeof(ExchangeRevalBatchRequestEntity));
				if(_exchangeRevalBatchRequest!=null)
				{
					_exchangeRevalBatchRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(InvoiceBatchStatusMasterEntity));
				if(_invoiceBatchStatusMaster!=null)
				{
					_invoiceBatchStatusMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all three related entities are restored, so the base class
				// sees a complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is desync'ed and depending on the <see cref="preventEntityFieldChangeFromSyncingRelatedEntity"/> param and the current state of the entity, the related entity is re-synced (if possible) </summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{	
			// Changing a foreign key field drops the matching related entity so the in-memory
			// reference cannot point at a different row than the key; the false argument keeps the
			// new key value instead of resetting it.
			switch((ExchangeRevalBatchDetailFieldIndex)fieldIndex)
			{
				// BsmId links to InvoiceBatchStatusMaster, CoyId to Acccompany and RbrId to
				// ExchangeRevalBatchRequest; each case must detach the entity for its own key.
				case ExchangeRevalBatchDetailFieldIndex.BsmId:
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKTypedConstructor
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				case ExchangeRevalBatchDetailFieldIndex.CoyId:
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKTypedConstructor
					DesetupSyncAcccompany(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				case ExchangeRevalBatchDetailFieldIndex.RbrId:
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKTypedConstructor
					DesetupSyncExchangeRevalBatchRequest(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here are passed to OnSetRelatedEntityProperty, so prefetch paths
			// added in partial code can still be served.
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "ExchangeRevalBatchRequest":
					this.ExchangeRevalBatchRequest = (ExchangeRevalBatchRequestEntity)entity;
					break;
				case "InvoiceBatchStatusMaster":
					this.InvoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field name specified. Used for prefetch path logic</summary>
		/// <remarks>The resulting RelationCollection should only contain the relations necessary to get the entity referenced by the fieldname, and if more
		/// than 1 relation is in the collection, these should be in the order in which they are to be traversed. </remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations to traverse to get to the entity field the fieldname belongs to or empty if field name is not known/mappable to a relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Each known name maps to exactly one relation; an unknown name returns an empty
		/// collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "ExchangeRevalBatchRequest":
					toReturn.Add(Relations.ExchangeRevalBatchRequestEntityUsingRbrId);
					break;
				case "InvoiceBatchStatusMaster":
					toReturn.Add(Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations collection one way from this instance has a by-pass relation defined. This method does NOT take the
		/// current values in memory into account, it only inspects the values as they're persisted in the db.
		/// A by-pass relation is propertyname is always unequal to empty and propertyname is not the current property name</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if 1-way related entities of this entity should be deleted before this entity is deleted. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so the count stays zero and the answer comes
			// from the base class.
			var numberOfRelationsToCheck = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfRelationsToCheck > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity</param>
		/// <param name="fieldName">Name of the related entity property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "ExchangeRevalBatchRequest":
					SetupSyncExchangeRevalBatchRequest(relatedEntity);
					break;
				case "InvoiceBatchStatusMaster":
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified, if the property points to that entity.</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">Name of the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne )
		{
			switch(fieldName)
			{
				case "Acccompany":
					// The false flag stops this entity from calling back into the related entity
					// that started the unset, and the true flag clears the matching foreign key.
					DesetupSyncAcccompany(false, true);
					break;
				case "ExchangeRevalBatchRequest":
					DesetupSyncExchangeRevalBatchRequest(false, true);
					break;
				case "InvoiceBatchStatusMaster":
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, contained in this Entity (or a child entity in that tree) which depend on this entity. (I.e. FK is in those entities) </summary>
		/// <returns>List of IEntity2 objects which all depend on this entity instance.</returns>
		/// <remarks>Not all entities in this list will have to be deleted, only the ones where the dependency has been set to delete cascade</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds a key to this detail, so nothing depends on it and the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			// every entity which is dependent on this entity, but is not a m:n fetched entity.
			return toReturn;
		}


		/// <summary>Gets a list of all entities, contained in this Entity (or a child entity in that tree) on which this entity depends on. (I.e. this entity has FKs in those entities)</summary>
		/// <returns>List of IEntity2 objects which this entity instance depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this detail holds keys to; the adapter uses the list to save
			// them before this row so their keys exist first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_exchangeRevalBatchRequest!=null)
			{
				toReturn.Add(_exchangeRevalBatchRequest);
			}
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}
			
			return toReturn;
		}


		/// <summary>Gets a list of all _directly_ related entity collections to instances of this entity. For example, for a
		/// SalesOrderHeader, it can contain the related collection to SalesOrderDetails. m:n related fetched entities are also included.
		/// It also includes any related entity collections of child entity instances of this entity, so the entire object tree of 
		/// related collections is returned. This method is controlled by the optimization flag. </summary>
		/// <returns>List of IEntityCollection2 objects which are collections containing related entities of this entity instance,
		/// if there are any</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Implements the GetObjectData function for the entity base class. Used by the base class' ISerializable implementation</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// receiving side does not rebuild links to an entity that is being removed.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_exchangeRevalBatchRequest", (!this.MarkedForDeletion?_exchangeRevalBatchRequest:null));
				info.AddValue("_invoiceBatchStatusMaster", (!this.MarkedForDeletion?_invoiceBatchStatusMaster:null));
			}
			base.GetObjectData(info, context);
		}			

		/// <summary>Gets all relations of this entity, including any m:n relations</summary>
		/// <returns>List of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ExchangeRevalBatchDetailRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// used as a start of a walk through the db using related entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current CoyId, so a null key yields a predicate that
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}
		

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// used as a start of a walk through the db using related entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoExchangeRevalBatchRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ExchangeRevalBatchRequestFields.RbrId, null, ComparisonOperator.Equal, this.RbrId));
			return bucket;
		}
		

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// used as a start of a walk through the db using related entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBatchStatusMasterFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));
			return bucket;
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchDetailEntityFactory));
		}
		
		/// <summary>Will add all member entity collection objects to the collectionQueue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the queue passed in all member entity collection objects.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has any member entity collections.</summary>
		/// <returns>true if this entity has member entity collections, otherwise false.</returns>
		/// <remarks>If this is set to false GetMemberEntityCollections() will return an empty list, etc.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OverridePopulatedMemberEntityCollections
			return false || base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Will create the member entity collection queue. If required is set to true, it can safely
		/// assume it must fill the queue with members.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables which are related to this entity. </summary>
		/// <returns>
		/// Dictionary with per member variable which contains related data the member variable name + the value
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("ExchangeRevalBatchRequest", _exchangeRevalBatchRequest);
			toReturn.Add("InvoiceBatchStatusMaster", _invoiceBatchStatusMaster);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array tells the base class which foreign key to reset; it must name
			// CoyId for this relation, and "ExchangeRevalBatchDetails" must match the collection
			// name on the related side.
			PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "ExchangeRevalBatchDetails", resetFKFields, new int[] { (int)ExchangeRevalBatchDetailFieldIndex.CoyId } );		
			// The reference is cleared after the base call because that call still needs the old
			// instance to unsubscribe its handler.
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and
			// re-attaching the entity and resetting its key fields.
			if(_acccompany!=relatedEntity)
			{		
				// The previous related entity is detached first with both flags set, so it is told
				// to drop this detail and the old foreign key is cleared before the new entity's
				// key is synced in.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of a related entity. It will update the field in this entity which was representing the PK of the entity which fired the event.</summary>
		/// <param name="sender">The related entity which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _exchangeRevalBatchRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncExchangeRevalBatchRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reset field here must be RbrId, matching the relation to
			// ExchangeRevalBatchRequest.
			PerformDesetupSyncRelatedEntity( _exchangeRevalBatchRequest, new PropertyChangedEventHandler( OnExchangeRevalBatchRequestPropertyChanged ), "ExchangeRevalBatchRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchDetailRelations.ExchangeRevalBatchRequestEntityUsingRbrIdStatic, true, signalRelatedEntity, "ExchangeRevalBatchDetails", resetFKFields, new int[] { (int)ExchangeRevalBatchDetailFieldIndex.RbrId } );		
			_exchangeRevalBatchRequest = null;
		}
		
		/// <summary>setups the sync logic for member _exchangeRevalBatchRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncExchangeRevalBatchRequest(IEntityCore relatedEntity)
		{
			if(_exchangeRevalBatchRequest!=relatedEntity)
			{		
				DesetupSyncExchangeRevalBatchRequest(true, true);
				_exchangeRevalBatchRequest = (ExchangeRevalBatchRequestEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _exchangeRevalBatchRequest, new PropertyChangedEventHandler( OnExchangeRevalBatchRequestPropertyChanged ), "ExchangeRevalBatchRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchDetailRelations.ExchangeRevalBatchRequestEntityUsingRbrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of a related entity. It will update the field in this entity which was representing the PK of the entity which fired the event.</summary>
		/// <param name="sender">The related entity which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnExchangeRevalBatchRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceBatchStatusMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reset field here must be BsmId, matching the relation to
			// InvoiceBatchStatusMaster.
			PerformDesetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchDetailRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "ExchangeRevalBatchDetails", resetFKFields, new int[] { (int)ExchangeRevalBatchDetailFieldIndex.BsmId } );		
			_invoiceBatchStatusMaster = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceBatchStatusMaster(IEntityCore relatedEntity)
		{
			if(_invoiceBatchStatusMaster!=relatedEntity)
			{		
				DesetupSyncInvoiceBatchStatusMaster(true, true);
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchDetailRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of a related entity. It will update the field in this entity which was representing the PK of the entity which fired the event.</summary>
		/// <param name="sender">The related entity which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInvoiceBatchStatusMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator implementation for this entity class</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; only when none are passed is a fresh empty
			// field set created.
			this.Fields = fields??CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Gets the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ExchangeRevalBatchDetailRelations Relations
		{
			// A new relations object is returned on each access, so callers do not share state
			// through it.
			get	{ return new ExchangeRevalBatchDetailRelations(); }
		}
		
		/// <summary>The hashtable containing custom properties per field FieldIndex entry</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// Indexing with [0] relies on GetRelationsForField returning one relation for this
			// name; renaming the case label would make this getter throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ExchangeRevalBatchRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathExchangeRevalBatchRequest
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchRequestEntityFactory))), (IEntityRelation)GetRelationsForField("ExchangeRevalBatchRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchRequestEntity, 0, null, null, null, null, "ExchangeRevalBatchRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceBatchStatusMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBatchStatusMasterEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The hashtable containing custom entity-level properties </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ExchangeRevalBatchDetailEntity.CustomProperties;}
		}
		
		/// <summary>The hashtable containing custom properties per field name</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The hashtable containing custom field properties </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ExchangeRevalBatchDetailEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The BsmId property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchDetailFieldIndex.BsmId, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.BsmId, value); }
		}

		/// <summary> The CoyId property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchDetailFieldIndex.CoyId, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.CoyId, value); }
		}

		/// <summary> The RbdCreatedBy property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.String RbdCreatedBy
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdCreatedBy, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdCreatedBy, value); }
		}

		/// <summary> The RbdCreatedOn property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.DateTime RbdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdCreatedOn, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdCreatedOn, value); }
		}

		/// <summary> The RbdDescription property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.String RbdDescription
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdDescription, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdDescription, value); }
		}

		/// <summary> The RbdId property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.String RbdId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdId, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.RbdId, value); }
		}

		/// <summary> The RbrId property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.String RbrId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchDetailFieldIndex.RbrId, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.RbrId, value); }
		}

		/// <summary> The Rowguid property of the Entity ExchangeRevalBatchDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ExchangeRevalBatchDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ExchangeRevalBatchDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the navigator logic is bypassed and the reference is
				// wired directly, because the related entity's own collections may not be restored
				// yet.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization the assignment goes through the base navigator,
					// which also updates the reverse ExchangeRevalBatchDetails side and the
					// foreign key field; null detaches the current entity.
					SetSingleRelatedEntityNavigator(value, "ExchangeRevalBatchDetails", "Acccompany", _acccompany, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'ExchangeRevalBatchRequestEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ExchangeRevalBatchRequestEntity ExchangeRevalBatchRequest
		{
			get { return _exchangeRevalBatchRequest; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncExchangeRevalBatchRequest(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ExchangeRevalBatchDetails", "ExchangeRevalBatchRequest", _exchangeRevalBatchRequest, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'InvoiceBatchStatusMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceBatchStatusMasterEntity InvoiceBatchStatusMaster
		{
			get { return _invoiceBatchStatusMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceBatchStatusMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ExchangeRevalBatchDetails", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true); 
				}
			}
		}

		/// <summary>Returns the LLBLGenProEntityTypeValue value corresponding to this entity class. This value is an int and represents a unique
		/// value for an entity type. Used for entity type abstraction in code gen templates.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
				
		/// <summary>Returns true if this entity represents a subtype of another type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
				
		/// <summary>Returns the LLBLGenProEntityTypeValue value corresponding to this entity class. This value is an int and represents a unique
		/// value for an entity type. Used for entity type abstraction in code gen templates.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchDetailEntity; } }
		
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Sets or gets if the entity is valid or not. If an entity is valid, the UI can offer save actions, otherwise the UI can offer
		/// discard changes actions.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only on an actual change, so repeated validation with the
				// same outcome does not notify listeners again.
				if(_isValid == value)
					return;
				_isValid = value;
				if(ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		private bool _isValid;

		/// <summary>
		///     Re-executes the registered validation rules, if any, to determine if this entity is valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid when there are no field errors at all, including errors
			// set outside these rules, for example through SetRelatedEntityFieldError.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;  
			return IsValidEntity;
		}
		
		#region Included code
		
		#endregion Included code

		private void SetAuditFields()
		{
			// The user service is resolved once per save, but the current user is fetched again
			// for each matching field; a null UserId leaves the existing created-by or updated-by
			// value as it was.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		
			// Audit columns are matched by name suffix, not by field index, so any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten; on this
			// entity that means RbdCreatedBy and RbdCreatedOn.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				//CreatedBy - Text
				//CreatedOn - Time
				//UpdatedBy - Text
				//UpdatedOn - Time

				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				// Created values are written only while the entity is new, so they are kept on
				// later updates; updated values are written on every save.
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
                    // DateTime.Now is local server time, not UTC, so stored timestamps depend on
                    // the clock and time zone of the machine doing the save.
                    Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
                    Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Implemented by DataAccessAdapters based on a capability to bypass the Tracked Updates or not. By Default true.
		/// Custom DataAccessAdapters can set this flag to force auditing to be ignored
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Save order matters here: audit stamping runs before validation so that rules checking
		/// the created-by or created-on fields see the stamped values, and the key is generated
		/// last so no key is assigned to an entity that is about to be rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all audit stamping, including the created fields of
			// a new entity, so any caller that sets it owns those values itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// run all validation routines and update our IsValid property
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// The error dictionary may be null even when validation failed, in which case the
				// exception carries only the heading.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string,string> item in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}

				// Throwing here aborts the save; every collected field error is listed on its own
				// line after the fixed heading, e.g. two failing rules give the heading, a
				// newline, then two newline-prefixed messages.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// A generated key is assigned only to a new entity whose single primary key field is a
			// string and still null; composite keys, non-string keys and keys the caller already
			// set are left untouched, so a caller-supplied RbdId always wins over the generator.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// Auto-PK if a GUIDbased key generator is available
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved from the service locator at save time,
							// so a container must have an IPrimaryKeyGenerator registered before
							// the first save of a new entity with an empty key, or this call
							// throws.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Keys are generated only when the generator accepts this entity as a
							// standard identifier; otherwise the key stays null and is passed on
							// to the save unchanged.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}
		/// <summary> Sets a related entity field error to this entity. If the field name specified doesn't exist, the call is ignored.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">error message used if validation fails</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}
		#region MemberNames

		/// <summary>Member names supported in this class</summary>
		public static class MemberNames
		{
			public static readonly string Acccompany = "Acccompany";
			public static readonly string ExchangeRevalBatchRequest = "ExchangeRevalBatchRequest";
			public static readonly string InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
		}
		#endregion
		


	}
}
