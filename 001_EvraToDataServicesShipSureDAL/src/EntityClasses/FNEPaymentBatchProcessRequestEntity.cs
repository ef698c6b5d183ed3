using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNEPaymentBatchProcessRequest'.<br /><br /></summary>
	[Serializable]
	public class FNEPaymentBatchProcessRequestEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity> _fNEPaymentBatchProcessDetails;
		private FnbankPaymentTypeEntity _fnbankPaymentType;
		private InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FNEPaymentBatchProcessRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. The map starts empty, so ValidateThis adds no errors until rules are
		/// registered.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="FNEPaymentBatchProcessRequestEntity"/> class.</summary>
		public FNEPaymentBatchProcessRequestEntity():base("FNEPaymentBatchProcessRequestEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="FNEPaymentBatchProcessRequestEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FNEPaymentBatchProcessRequestEntity</param>
		public FNEPaymentBatchProcessRequestEntity(IValidator validator):base("FNEPaymentBatchProcessRequestEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="FNEPaymentBatchProcessRequestEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNEPaymentBatchProcessRequestEntity(IEntityFields2 fields):base("FNEPaymentBatchProcessRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FNEPaymentBatchProcessRequestEntity"/> class using a
		/// custom validator object.</summary>
		///  <param name="ebrId">PK value for FNEPaymentBatchProcessRequest which data should be fetched into this FNEPaymentBatchProcessRequest object</param>
		public FNEPaymentBatchProcessRequestEntity(string ebrId):base("FNEPaymentBatchProcessRequestEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. The matching row is not fetched, because that is up
			// to the caller or adapter.
			this.EbrId = ebrId;
		}

		/// <summary>Initializes a new instance of the <see cref="FNEPaymentBatchProcessRequestEntity"/> class using a
		/// custom validator object.</summary>
		///  <param name="ebrId">PK value for FNEPaymentBatchProcessRequest which data should be fetched into this FNEPaymentBatchProcessRequest object</param>
		/// <param name="validator">The custom validator object for this FNEPaymentBatchProcessRequestEntity</param>
		public FNEPaymentBatchProcessRequestEntity(string ebrId, IValidator validator):base("FNEPaymentBatchProcessRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.EbrId = ebrId;
		}
		#endregion

		#region Deserialization constructor
		/// <summary>Initializes a new instance of the <see cref="FNEPaymentBatchProcessRequestEntity(SerializationInfo"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNEPaymentBatchProcessRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run on the deserialization path, so the rule
			// map is recreated here. Without it ValidateThis would fail with a null reference
			// after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so nothing is
			// read back here. These keys must match the names used in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNEPaymentBatchProcessDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity>)info.GetValue("_fNEPaymentBatchProcessDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity>));
				_fnbankPaymentType = (FnbankPaymentTypeEntity)info.GetValue("_fnbankPaymentType", typeof(FnbankPaymentTypeEntity));
				if(_fnbankPaymentType!=null)
				{
					// The AfterSave subscription is restored because event handlers are not part
					// of the serialized data.
					_fnbankPaymentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(InvoiceBatchStatusMasterEntity));
				if(_invoiceBatchStatusMaster!=null)
				{
					_invoiceBatchStatusMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Check for any framework upgrades needed
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) which is referenced through this field
		/// will be dereferenced, the changes field is recorded.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNEPaymentBatchProcessRequestFieldIndex)fieldIndex)
			{
				case FNEPaymentBatchProcessRequestFieldIndex.BptId:
					// The first argument tells the old related entity to unlink itself. The second
					// leaves the foreign key field unchanged, since the caller just set it.
					DesetupSyncFnbankPaymentType(true, false);
					break;
				case FNEPaymentBatchProcessRequestFieldIndex.BsmId:
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method is used by inside the library. The preferred method to setup a relationship in code is to create the relating entity and add it
		/// to the collection object or set it to the single relation object where one to one relations are concerned</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnbankPaymentType":
					this.FnbankPaymentType = (FnbankPaymentTypeEntity)entity;
					break;
				case "InvoiceBatchStatusMaster":
					this.InvoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)entity;
					break;
				case "FNEPaymentBatchProcessDetails":
					this.FNEPaymentBatchProcessDetails.Add((FNEPaymentBatchProcessDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic relation handling by TypedView</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic relation handling by TypedView</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FnbankPaymentType":
					relations.Add(FNEPaymentBatchProcessRequestEntity.Relations.FnbankPaymentTypeEntityUsingBptId);
					break;
				case "InvoiceBatchStatusMaster":
					relations.Add(FNEPaymentBatchProcessRequestEntity.Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				case "FNEPaymentBatchProcessDetails":
					relations.Add(FNEPaymentBatchProcessRequestEntity.Relations.FNEPaymentBatchProcessDetailEntityUsingEbrId);
					break;
				default:
					break;
			}

			return relations;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			if(numberOfOneWayRelations <= 0)
			{
				return (base.CheckOneWayRelations(propertyName));
			}
			else
			{
				return(true);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a relation</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					SetupSyncFnbankPaymentType(relatedEntity);
					break;
				case "InvoiceBatchStatusMaster":
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				case "FNEPaymentBatchProcessDetails":
					this.FNEPaymentBatchProcessDetails.Add((FNEPaymentBatchProcessDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity by setting its property or by removing the entity from the collection. If the collection property is specified, the deletionsforPrefetchCache member
		/// will be updated.</summary>
		/// <param name="relatedEntity">Entity to unset as a relation</param>
		/// <param name="fieldName">Name of the field according to which the relation is to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">true iff the other side of the relation has to be signaled for the m:1 side of a 1:m relation, for example when a PK is changed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					// The related side started the unset, so it is not signalled back, which
					// avoids a loop. The foreign key field is cleared here.
					DesetupSyncFnbankPaymentType(false, true);
					break;
				case "InvoiceBatchStatusMaster":
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				case "FNEPaymentBatchProcessDetails":
					base.PerformRelatedEntityRemoval((IEntityCollectionCore)this.FNEPaymentBatchProcessDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related entities by following the relationships the other way, starting with this entity. This method walks other relationships as well the 
		/// depending relationship, namely from this entity to a depending entity</summary>
		/// <returns>List of IEntity objects which contains all related entities to this entity, in a breadth-first search</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No depending relations exist for this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();



			return toReturn;
		}

		/// <summary>Gets all related entities by following all relationships this entity has. This method doesn't walk depending relationships.</summary>
		/// <returns>List of IEntity objects which contains all related entities to this entity, in a breadth-first search</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Holds the many-to-one parents this entity depends on. Only related objects that are
			// actually set are included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fnbankPaymentType!=null)
			{
				toReturn.Add(_fnbankPaymentType);
			}
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}

			return toReturn;
		}

		/// <summary>Gets the member entity collections.</summary>
		/// <returns>all member entities with a 1:n or m:n relationship with this entity, which are referenced by entity properties</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNEPaymentBatchProcessDetails);
			return toReturn;
		}

		/// <summary>Stores the data of this entity in the Dictionary specified. Used by derived entity support logic.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Validation is done by a base class.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The detail collection is sent only if it is non-empty. Related data is dropped
				// entirely when this entity is marked for deletion, so a deserialized copy carries
				// no relations.
				info.AddValue("_fNEPaymentBatchProcessDetails", ((_fNEPaymentBatchProcessDetails!=null) && (_fNEPaymentBatchProcessDetails.Count>0) && !this.MarkedForDeletion)?_fNEPaymentBatchProcessDetails:null);
				info.AddValue("_fnbankPaymentType", (!this.MarkedForDeletion?_fnbankPaymentType:null));
				info.AddValue("_invoiceBatchStatusMaster", (!this.MarkedForDeletion?_invoiceBatchStatusMaster:null));
			}
	
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list of all Relations objects which define relations this entity has with other entities.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNEPaymentBatchProcessRequestRelations().GetAllRelations();
		}

		#region Custom relation objects
		/// <summary>Gets info required for using the EntityCollection.GetMulti method to retrieve this instances related entities in FNEPaymentBatchProcessDetail for the m:1 relationship represented by property FNEPaymentBatchProcessDetails.</summary>
		/// <returns>IRelationPredicateBucket with all the required predicateexpressions and relations to retrieve this 'InstanceFNEPaymentBatchProcessDetails' entity collection with an EntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNEPaymentBatchProcessDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Details are matched on EbrId. A new entity with a null key builds a predicate that
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNEPaymentBatchProcessDetailFields.EbrId, null, ComparisonOperator.Equal, this.EbrId));

			return bucket;
		}
		
		/// <summary>Gets info required for using the EntityCollection.GetMulti method to retrieve this instances related entities in FnbankPaymentType for the m:1 relationship represented by property FnbankPaymentType.</summary>
		/// <returns>IRelationPredicateBucket with all the required predicateexpressions and relations to retrieve this 'InstanceFnbankPaymentType' entity collection with an EntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnbankPaymentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnbankPaymentTypeFields.BptId, null, ComparisonOperator.Equal, this.BptId));

			return bucket;
		}
		
		/// <summary>Gets info required for using the EntityCollection.GetMulti method to retrieve this instances related entities in InvoiceBatchStatusMaster for the m:1 relationship represented by property InvoiceBatchStatusMaster.</summary>
		/// <returns>IRelationPredicateBucket with all the required predicateexpressions and relations to retrieve this 'InstanceInvoiceBatchStatusMaster' entity collection with an EntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBatchStatusMasterFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return bucket;
		}
		#endregion

		/// <summary>Creates the entity factory with which the entities of this entity are created.</summary>
		/// <returns>an entity factory for FNEPaymentBatchProcessRequestEntity entities</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessRequestEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections must be enqueued after the base class's collections and in the same
			// order that GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue dequeue them. Otherwise collections are assigned
			// to the wrong members.
			collectionsQueue.Enqueue(_fNEPaymentBatchProcessDetails);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNEPaymentBatchProcessDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Checks if the member entity collections which should be there are there.</summary>
		/// <returns>true if all collections are available, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True if this class or any base class has a collection populated.
			toReturn |= _fNEPaymentBatchProcessDetails != null;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the member entity collections and adds them to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which tells for each collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue for this entity's single collection.
			// When the flag is false, null is enqueued so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessDetailEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related data, in a fieldname - object value form. This method is used by relation following logic.</summary>
		/// <returns>Dictionary with fieldname-object value combinations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> data = new Dictionary<string, object>();
			data.Add("FnbankPaymentType", _fnbankPaymentType);
			data.Add("InvoiceBatchStatusMaster", _invoiceBatchStatusMaster);
			data.Add("FNEPaymentBatchProcessDetails", _fNEPaymentBatchProcessDetails);
			return data;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// One empty per-field dictionary is registered for each mapped field, so
		/// FieldsCustomProperties lookups by field name always find an entry.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbrXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fnbankPaymentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnbankPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fnbankPaymentType, new PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessRequestRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, signalRelatedEntity, "FNEPaymentBatchProcessRequests", resetFKFields, new int[] { (int)FNEPaymentBatchProcessRequestFieldIndex.BptId } );		
			_fnbankPaymentType = null;
		}
		
		/// <summary>setups the sync logic for member _fnbankPaymentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnbankPaymentType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so existing handlers are not detached
			// and reattached.
			if(_fnbankPaymentType!=relatedEntity)
			{		
				// The old entity is unlinked and the foreign key is reset before the new one is
				// attached, so the field never refers to two entities at once.
				DesetupSyncFnbankPaymentType(true, true);
				_fnbankPaymentType = (FnbankPaymentTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fnbankPaymentType, new PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessRequestRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity FnbankPaymentType. These events are used for desynchronization</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnFnbankPaymentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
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
			this.PerformDesetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "FNEPaymentBatchProcessRequests", resetFKFields, new int[] { (int)FNEPaymentBatchProcessRequestFieldIndex.BsmId } );		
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
				this.PerformSetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNEPaymentBatchProcessRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity InvoiceBatchStatusMaster. These events are used for desynchronization</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnInvoiceBatchStatusMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>InitClassEmpty routine. Used by all constructors to initialize this object empty.</summary>
		/// <param name="validator">The validator object for this FNEPaymentBatchProcessRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}

		/// <summary>Gets the Relations object for this entity.</summary>
		/// <value>The relations object</value>
		public static FNEPaymentBatchProcessRequestRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new FNEPaymentBatchProcessRequestRelations(); }
		}

		/// <summary>Gets or sets the CustomProperties object for FNEPaymentBatchProcessRequest entity.</summary>
		/// <value>Custom properties for this entity type.</value>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the Prefetch Path for the EntityCollection Property. </summary>
		public static IPrefetchPathElement2 PrefetchPathFNEPaymentBatchProcessDetails
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always returns exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNEPaymentBatchProcessDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessDetailEntity, 0, null, null, null, null, "FNEPaymentBatchProcessDetails", RelationType.OneToMany);
			}
		}

		/// <summary> Gets the Prefetch Path for the SingleEntityProperty. </summary>
		public static IPrefetchPathElement2 PrefetchPathFnbankPaymentType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnbankPaymentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnbankPaymentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, 0, null, null, null, null, "FnbankPaymentType", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for the SingleEntityProperty. </summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBatchStatusMasterEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed in fieldname</summary>
		/// <value>The custom properties.</value>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <value>The custom properties for the fields.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the unique identifier for the TblEbrPaymentTypes. </summary>
		public virtual System.String BptId
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.BptId, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.BptId, value); }
		}
		/// <summary>Gets or sets the unique identifier for the Invoice Batch Status table. </summary>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.BsmId, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.BsmId, value); }
		}
		/// <summary>Gets or sets the ebr_CreatedBy field. 
		/// <br/><br/>Variables: varchar(50), 0, 0</summary>
		public virtual System.String EbrCreatedBy
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedBy, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedBy, value); }
		}
		/// <summary>Gets or sets the ebr_CreatedOn field. 
		/// <br/><br/>Variables: datetime, 0, 0</summary>
		public virtual System.DateTime EbrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedOn, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedOn, value); }
		}
		/// <summary>Gets or sets the ebr_Description field. 
		/// <br/><br/>Variables: nvarchar(200), 0, 0</summary>
		public virtual System.String EbrDescription
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrDescription, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrDescription, value); }
		}
		/// <summary>Gets or sets the ebr_Id field. 
		/// <br/><br/>Variables: nvarchar(128), 0, 0</summary>
		public virtual System.String EbrId
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrId, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrId, value); }
		}
		/// <summary>Gets or sets the ebr_Xml field. 
		/// <br/><br/>Variables: nvarchar(-1), 0, 0</summary>
		public virtual System.String EbrXml
		{
			get { return (System.String)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrXml, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.EbrXml, value); }
		}
		/// <summary>Gets or sets the IsVessel field. 
		/// <br/><br/>Variables: bit, 0, 0</summary>
		public virtual System.Nullable<System.Boolean> IsVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.IsVessel, false); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.IsVessel, value); }
		}
		/// <summary>Gets or sets the rowguid field. 
		/// <br/><br/>Variables: uniqueidentifier, 0, 0</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNEPaymentBatchProcessRequestFieldIndex.Rowguid, true); }
			set { SetValue((int)FNEPaymentBatchProcessRequestFieldIndex.Rowguid, value); }
		}

		/// <summary>Retrieves the related entity of type 'FNEPaymentBatchProcessDetailCollection', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(FNEPaymentBatchProcessDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity> FNEPaymentBatchProcessDetails { get { return GetOrCreateEntityCollection<FNEPaymentBatchProcessDetailEntity, FNEPaymentBatchProcessDetailEntityFactory>("FNEPaymentBatchProcessRequest", true, false, ref _fNEPaymentBatchProcessDetails);} }


		/// <summary>Retrieves the related entity of type 'FnbankPaymentTypeEntity', using a relation of type 'm:1'</summary>
		[Browsable(false)]
		public virtual FnbankPaymentTypeEntity FnbankPaymentType
		{
			get { return _fnbankPaymentType; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator's
				// notifications to the other side. Outside deserialization the navigator keeps the
				// inverse FNEPaymentBatchProcessRequests collection in step.
				if(this.IsDeserializing)
				{
					SetupSyncFnbankPaymentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNEPaymentBatchProcessRequests", "FnbankPaymentType", _fnbankPaymentType, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'InvoiceBatchStatusMasterEntity', using a relation of type 'm:1'</summary>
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
					SetSingleRelatedEntityNavigator(value, "FNEPaymentBatchProcessRequests", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true);
				}
			}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
				get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessRequestEntity; }
		}

		/// <summary>Called when the object has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

				/// <summary>
		/// Validation State change event
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Use this property for binding to the validation acceptance button.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

				/// <summary>
		/// Performs validation of the current entity. Returns true if the entity is valid.
		/// </summary>
		/// <returns>A boolean value indicating if the entity is in a valid state.</returns>
		public bool ValidateThis()
		{
			// Every rule is run, not just the first that fails, so all field errors are collected.
			// A rule returning null or empty means its field is valid.
			foreach (var pair in _validationRules)
			{
				string propResult = pair.Value();
				if (!string.IsNullOrEmpty(propResult))
				{
					// The error is stored under the rule's key, which is expected to be a field
					// name. OnPropertyChanged then lets bound UI refresh that field.
					SetEntityFieldError(pair.Key, propResult, false);
					OnPropertyChanged(pair.Key);
				}
			}
			// Validity is judged from all errors recorded on the entity, not only the ones found
			// in this pass. Errors set earlier and never cleared still make it invalid.
			IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}

						#region Auto-Auditing Customization

		/// <summary>
		/// Stamps audit columns by name suffix, not by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. On this entity only
		/// EbrCreatedBy and EbrCreatedOn match. Created fields are written only while IsNew.
		/// Updated fields are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// This throws if no service locator is configured, so saving without
			// ByPassAutoAuditing requires the locator to be set up.
			var iusr = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fld in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than overwriting
						// it with null. GetCurrentUser is called twice, once to test and once to
						// assign.
						if (iusr.GetCurrentUser().UserId != null)
							this.Fields[fld].CurrentValue = iusr.GetCurrentUser().UserId;
					}
					if (fld.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fld].CurrentValue = DateTime.Now;
					}
				}
				if (fld.EndsWith("UpdatedBy"))
				{
					if (iusr.GetCurrentUser().UserId != null)
						this.Fields[fld].CurrentValue = iusr.GetCurrentUser().UserId;
				}
				if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

				/// <summary>
		/// Determines if the automated audit-trail setting should be turned off.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook, run in a fixed order: audit fields first, then validation, then key
		/// generation. Audit stamps are set before validation so rules that check CreatedBy or
		/// CreatedOn see the stamped values. A validation failure throws, so no key is generated
		/// for an entity that is rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis runs every registered rule and recomputes IsValidEntity, so this can
			// fail from errors recorded earlier on the entity. That includes errors set through
			// SetRelatedEntityFieldError, even when no rule here fails.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(pair.Value);
					}
				}
				// Each error is listed on its own line after the fixed prefix. If
				// DataErrorInfoErrorsPerField is null, only the prefix is reported.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);

			}

			// A key is generated only for a new entity whose single primary key field is a string
			// that is still null. An empty string counts as already set. Composite keys and
			// non-string keys are left as they are.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves that already have a key do not depend on it being registered.
							var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator first decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// proceeds without one.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								var result = pkg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}

				#endregion

		#region Included code

		/// <summary>
		/// Lets related-entity logic record an error on this entity's field. That error then blocks
		/// the save, because validity is judged from all recorded errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames

		public static class MemberNames
		{
			public static readonly String FnbankPaymentType = "FnbankPaymentType";
			public static readonly String InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
			public static readonly String FNEPaymentBatchProcessDetails = "FNEPaymentBatchProcessDetails";
		}
		#endregion
	}
}
