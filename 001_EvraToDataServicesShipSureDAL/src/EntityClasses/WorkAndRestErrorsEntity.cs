using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkAndRestErrors'.<br/><br/></summary>
	[Serializable]
	public class WorkAndRestErrorsEntity : CommonEntityBase
	{
		private WorkAndRestErrorTypeEntity _workAndRestErrorType;
		private WorkAndRestTransactionsEntity _workAndRestTransaction;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Validation code
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion
        private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static WorkAndRestErrorsEntity()
		{
			// The static dictionaries are filled once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}


        /// <summary> CTor</summary>
        public WorkAndRestErrorsEntity() : base("WorkAndRestErrorsEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
		/// <param name="fields">Fields object. Will be owned by this entity.</param>
		public WorkAndRestErrorsEntity(IEntityFields2 fields) : base("WorkAndRestErrorsEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAndRestErrorsEntity</param>
		public WorkAndRestErrorsEntity(IValidator validator) : base("WorkAndRestErrorsEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="werId">PK value for WorkAndRestErrors which data should be fetched into this WorkAndRestErrors object</param>
		public WorkAndRestErrorsEntity(System.String werId) : base("WorkAndRestErrorsEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization. The constructor only assigns WerId; it does not
			// fetch anything.
			this.WerId = werId;
		}

        /// <summary> CTor</summary>
		/// <param name="werId">PK value for WorkAndRestErrors which data should be fetched into this WorkAndRestErrors object</param>
		/// <param name="validator">The custom validator object for this WorkAndRestErrorsEntity</param>
		public WorkAndRestErrorsEntity(System.String werId, IValidator validator) : base("WorkAndRestErrorsEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is applied before the key is assigned.
			this.WerId = werId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkAndRestErrorsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not read back. This must stay in
			// step with GetObjectData, which writes them only when the mode is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_workAndRestErrorType = (WorkAndRestErrorTypeEntity)info.GetValue("_workAndRestErrorType", typeof(WorkAndRestErrorTypeEntity));
				if(_workAndRestErrorType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be attached again here.
					_workAndRestErrorType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workAndRestTransaction = (WorkAndRestTransactionsEntity)info.GetValue("_workAndRestTransaction", typeof(WorkAndRestTransactionsEntity));
				if(_workAndRestTransaction!=null)
				{
					_workAndRestTransaction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// This runs only on the non-Fast path, after both related entities have been
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has changed. The entity referenced based on the FK field left at its current value, otherwise it's reset to null.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when a foreign key field changes value. It drops the cached related entity so
			// the navigator cannot point at an entity whose key no longer matches. The new FK
			// value is kept, and the old related entity is told to forget this one.
			switch((WorkAndRestErrorsFieldIndex)fieldIndex)
			{
				case WorkAndRestErrorsFieldIndex.WetId:
					DesetupSyncWorkAndRestErrorType(true, false);
					break;
				case WorkAndRestErrorsFieldIndex.WktId:
					DesetupSyncWorkAndRestTransaction(true, false);
					break;
				default:
					// Fields that are not foreign keys are handled by the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. Looks up in the complete mapping (1:1,m:1,1:m,m:n) for the right property and calls the right set method (mutators).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkAndRestErrorType":
					WorkAndRestErrorType = (WorkAndRestErrorTypeEntity)entity;
					break;
				case "WorkAndRestTransaction":
					WorkAndRestTransaction = (WorkAndRestTransactionsEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{ 
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Each known navigator name maps to exactly one relation. An unknown name gives an empty
		/// collection rather than an error.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{ 
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "WorkAndRestErrorType":
					toReturn.Add(Relations.WorkAndRestErrorTypeEntityUsingWetId);
					break;
				case "WorkAndRestTransaction":
					toReturn.Add(Relations.WorkAndRestTransactionsEntityUsingWktId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the inheritance info for one-way relations and if present, will switch relation direction</summary>
		/// <param name="propertyName">Name of the property to start switching at</param>
		/// <returns>True if a switch occurred, false otherwise</returns>
		/// <remarks>If propertyName is specified, only that one property will be investigated for a switch, otherwise every property is investigated.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. Looks up in the complete mapping (1:1,m:1,1:m,m:n) for the right field and calls the right set method (mutators)</summary>
		/// <param name="fieldName">Name of the field for which to set the related entity</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkAndRestErrorType":
					SetupSyncWorkAndRestErrorType(relatedEntity);
					break;
				case "WorkAndRestTransaction":
					SetupSyncWorkAndRestTransaction(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which points to the entity specified by relatedEntity. Looks up in the complete mapping (1:1,m:1,1:m,m:n) for the right property and nulls the field or removes the entity from the collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field of which the entity to unset is mapped on </param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the method on the related entity (DesetupSync), otherwise it will not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkAndRestErrorType":
					// This is the unset path. The foreign key is reset, but the related entity is
					// not signalled back, because the call came from that side and signalling it
					// again would loop.
					DesetupSyncWorkAndRestErrorType(false, true);
					break;
				case "WorkAndRestTransaction":
					DesetupSyncWorkAndRestTransaction(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities, meaning entities for which this entity is the parent in a dependent relation, one-x. </summary>
		/// <returns>List of dependent related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the dependent related entities, meaning entities for which this entity is the child in a dependent relation, x-one.</summary>
		/// <returns>List of dependent related entities</returns>		
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents are returned as entities this one depends on, so a recursive save
			// persists them before this row. Null navigators are skipped.
			if(_workAndRestErrorType!=null)
			{
				toReturn.Add(_workAndRestErrorType);
			}
			if(_workAndRestTransaction!=null)
			{
				toReturn.Add(_workAndRestTransaction);
			}
			return toReturn;
		}
		

		/// <summary>Gets the member entity collections of the entity, if there are any</summary>
		/// <returns>List of IEntityCollections which are member of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity owns no collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity writes null for its related entities, so they do not travel
				// with it.
				info.AddValue("_workAndRestErrorType", (!this.MarkedForDeletion?_workAndRestErrorType:null));
				info.AddValue("_workAndRestTransaction", (!this.MarkedForDeletion?_workAndRestTransaction:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkAndRestErrorsRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkAndRestErrorType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestErrorType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current WetId. If WetId was changed after the navigator was
			// set, the fetch follows the new key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestErrorTypeFields.WetId, null, ComparisonOperator.Equal, this.WetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkAndRestTransactions' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestTransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches on the current WktId value, so it reflects any pending change to that
			// field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestTransactionsFields.WktId, null, ComparisonOperator.Equal, this.WktId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestErrorsEntityFactory));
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, even when the navigator is null.
			toReturn.Add("WorkAndRestErrorType", _workAndRestErrorType);
			toReturn.Add("WorkAndRestTransaction", _workAndRestTransaction);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty property dictionary. The keys must match the
			// field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalfHour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WerId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WerUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WerUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WerWorking", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _workAndRestErrorType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkAndRestErrorType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_workAndRestErrorType, new PropertyChangedEventHandler(OnWorkAndRestErrorTypePropertyChanged), "WorkAndRestErrorType", StaticWorkAndRestErrorsRelations.WorkAndRestErrorTypeEntityUsingWetIdStatic, true, signalRelatedEntity, "WorkAndRestErrors", resetFKFields, new int[] { (int)WorkAndRestErrorsFieldIndex.WetId });
			// The field is cleared only after the base detach call, because that call needs the
			// old instance to unhook the handler and reset the FK.
			_workAndRestErrorType = null;
		}

		/// <summary> setups the sync logic for member _workAndRestErrorType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkAndRestErrorType(IEntityCore relatedEntity)
		{
			// The comparison is by reference. Assigning the instance already held does nothing, so
			// its sync handlers are not set up twice.
			if(_workAndRestErrorType!=relatedEntity)
			{
				// The old entity is detached first, and its FK is reset, before the new one is
				// attached. Swapping this order would leave change handlers on the old instance.
				DesetupSyncWorkAndRestErrorType(true, true);
				_workAndRestErrorType = (WorkAndRestErrorTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_workAndRestErrorType, new PropertyChangedEventHandler(OnWorkAndRestErrorTypePropertyChanged), "WorkAndRestErrorType", StaticWorkAndRestErrorsRelations.WorkAndRestErrorTypeEntityUsingWetIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnWorkAndRestErrorTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// There are no related-entity properties this entity reacts to. Every change falls
			// through to the default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _workAndRestTransaction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkAndRestTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			// After this call WktId may be reset, depending on resetFKFields, and the navigator is
			// always null.
			this.PerformDesetupSyncRelatedEntity(_workAndRestTransaction, new PropertyChangedEventHandler(OnWorkAndRestTransactionPropertyChanged), "WorkAndRestTransaction", StaticWorkAndRestErrorsRelations.WorkAndRestTransactionsEntityUsingWktIdStatic, true, signalRelatedEntity, "WorkAndRestErrors", resetFKFields, new int[] { (int)WorkAndRestErrorsFieldIndex.WktId });
			_workAndRestTransaction = null;
		}

		/// <summary> setups the sync logic for member _workAndRestTransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkAndRestTransaction(IEntityCore relatedEntity)
		{
			// Same rules as the error type: a reference check, then detach the old transaction,
			// then attach the new one.
			if(_workAndRestTransaction!=relatedEntity)
			{
				DesetupSyncWorkAndRestTransaction(true, true);
				_workAndRestTransaction = (WorkAndRestTransactionsEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_workAndRestTransaction, new PropertyChangedEventHandler(OnWorkAndRestTransactionPropertyChanged), "WorkAndRestTransaction", StaticWorkAndRestErrorsRelations.WorkAndRestTransactionsEntityUsingWktIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnWorkAndRestTransactionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAndRestErrorsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The initialize hooks bracket the field and member setup. OnInitialized sees the
			// fields already created.
			OnInitializing();
			// A null fields argument gets a fresh field set. A supplied one becomes owned by this
			// entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in Debug builds of LLBLGen Pro runtime libraries.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the Fields of this entity type. The outer Dictionary's Key is the fieldname the dictionary in the value property contains the properties for.</summary>
		/// <remarks>Only available in Debug builds of LLBLGen Pro runtime libraries.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		#region Custom Entity code
		
		#endregion
		#region Included Code

		#endregion
		#region Class Property Declarations

		/// <summary> The entity containing all relations of type WorkAndRestErrors enabled in PrefetchPath pre-fetch paths.</summary>
		public static WorkAndRestErrorsRelations Relations {get	{ return new WorkAndRestErrorsRelations();} }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available in Debug builds of LLBLGen Pro runtime libraries.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary> The prefetch path element representation on this entity for WorkAndRestErrorType</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestErrorType {get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestErrorTypeEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestErrorType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorTypeEntity, 0, null, null, null, null, "WorkAndRestErrorType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The prefetch path element representation on this entity for WorkAndRestTransaction</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransaction {get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestTransaction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, 0, null, null, null, null, "WorkAndRestTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>A collection of the custom properties for the fields</summary>
		/// <remarks>Only available in Debug builds of LLBLGen Pro runtime libraries.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }
		
		///<summary>The HalfHour property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."HalfHour".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 HalfHour
		{
			// HalfHour is a non-nullable INT. Reading it before it is set relies on GetValue
			// returning a default rather than null.
			get { return (System.Int32)GetValue((int)WorkAndRestErrorsFieldIndex.HalfHour, true); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.HalfHour, value); }
		}

		/// <summary>The Rowguid property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkAndRestErrorsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.Rowguid, value); }
		}

		/// <summary>The WerId property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."WerId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WerId
		{
			// WerId is the primary key, up to 40 characters. When it is null on save, it may be
			// filled by the key generator.
			get { return (System.String)GetValue((int)WorkAndRestErrorsFieldIndex.WerId, true); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.WerId, value); }
		}

		/// <summary>The WerUpdatedBy property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."WerUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WerUpdatedBy
		{
			// The field holds up to 60 characters. It is normally overwritten on every save unless
			// auditing is bypassed.
			get { return (System.String)GetValue((int)WorkAndRestErrorsFieldIndex.WerUpdatedBy, true); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.WerUpdatedBy, value); }
		}

		/// <summary>The WerUpdatedOn property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."WerUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime WerUpdatedOn
		{
			// Normally overwritten with local time on every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)WorkAndRestErrorsFieldIndex.WerUpdatedOn, true); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.WerUpdatedOn, value); }
		}

		/// <summary>The WerWorking property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."WerWorking".<br/>Table field type characteristics (type, precision, scale, length): BIT, 1, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> WerWorking
		{
			// This is the only nullable column on the entity.
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestErrorsFieldIndex.WerWorking, false); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.WerWorking, value); }
		}

		/// <summary>The WetId property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."WetId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WetId
		{
			// WetId is the foreign key to the error type. Changing it clears the
			// WorkAndRestErrorType navigator.
			get { return (System.String)GetValue((int)WorkAndRestErrorsFieldIndex.WetId, true); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.WetId, value); }
		}

		/// <summary>The WktId property of the Entity WorkAndRestErrors<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrors"."WktId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WktId
		{
			// WktId is the foreign key to the transaction. Changing it clears the
			// WorkAndRestTransaction navigator.
			get { return (System.String)GetValue((int)WorkAndRestErrorsFieldIndex.WktId, true); }
			set	{ SetValue((int)WorkAndRestErrorsFieldIndex.WktId, value); }
		}

		/// <summary> Gets / sets related entity of type 'WorkAndRestErrorTypeEntity' which has a 1:n relation with this entity (many-to-one). Due to the 1:n relation, this could point to a new (not yet saved) object.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkAndRestErrorTypeEntity WorkAndRestErrorType
		{
			get { return _workAndRestErrorType; }
			set
			{
				// During deserialization the entity is wired in directly. The navigator path,
				// which also updates the other side and the FK, is skipped.
				if(this.IsDeserializing)
				{
					SetupSyncWorkAndRestErrorType(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator logic. That
					// keeps WetId in step with the entity being assigned.
					SetSingleRelatedEntityNavigator(value, "WorkAndRestErrors", "WorkAndRestErrorType", _workAndRestErrorType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'WorkAndRestTransactionsEntity' which has a 1:n relation with this entity (many-to-one). Due to the 1:n relation, this could point to a new (not yet saved) object.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkAndRestTransactionsEntity WorkAndRestTransaction
		{
			get { return _workAndRestTransaction; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkAndRestTransaction(value);
				}
				else
				{
					// The navigator call keeps WktId in step with the assigned transaction.
					SetSingleRelatedEntityNavigator(value, "WorkAndRestErrors", "WorkAndRestTransaction", _workAndRestTransaction, true);
				}
			}
		}


		/// <summary> Gets the inheritance hierarchy type for this entity.</summary>
		/// <remarks>Is used by the DataAccessAdapter to construct a full hierarchy, which is necessary for proper prefetch functionality.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets whether or not this entity is a subtype.</summary>
		/// <remarks>Is used by the DataAccessAdapter to construct a full hierarchy, which is necessary for proper prefetch functionality.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		/// <remarks>Is used by the DataAccessAdapter to construct a full hierarchy string, which is necessary for proper prefetch functionality.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorsEntity; } }

		#endregion
		
		#region Custom Entity code
		
		/// <summary>
		/// Method called after fields for the entity have been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#endregion
		
		#region Code for IDataErrorInfo

		#region Validation code

		/// <summary>
		/// Fires when the IsValidEntity property value has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether the entire entity object
		/// would pass validation.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}

			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value again raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this entity by invoking all current validation rules and then
		/// returning a value indicating whether the entire entity object would pass
		/// validation.
		/// </summary>
		public bool ValidateThis()
		{
			// Runs every registered rule. A rule that returns null or empty counts as passed. Any
			// other string is recorded as that field's error, and a change notification is raised
			// for the field.
			foreach (var nvp in _validationRules)
			{
				string result = nvp.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
				    // Errors are only added here, never cleared. An error recorded earlier stays
				    // in place and keeps the entity invalid until something else removes it.
				    SetEntityFieldError(nvp.Key, result, false);
					OnPropertyChanged(nvp.Key);
				}
			}
            // Validity is decided by the whole error set, not just the rules run above. A null or
            // empty error collection counts as valid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			
			return this.IsValidEntity;
		}

        
		/// <summary>
		/// Stamps audit fields by matching name suffixes across all fields. On this entity only
		/// WerUpdatedBy and WerUpdatedOn match, because there are no *CreatedBy or *CreatedOn
		/// fields. Created* fields are touched only while the entity is new. Updated* fields are
		/// stamped on every save.
		/// </summary>
		private void SetAuditFields()
		{
		    // This resolves through the service locator, so a locator with an IContextUserService
		    // registration must be set up before any save that does not bypass auditing.
		    IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

		    foreach (string fieldname in this.Fields.GetFieldNames())
		    {
		        if (this.IsNew)
		        {
		            if (fieldname.EndsWith("CreatedBy"))
		            {
		                // When the current user has no UserId, the field keeps whatever value it
		                // already had. On a new entity that can mean an unset WerUpdatedBy reaches
		                // the database.
		                if (contextUserService.GetCurrentUser().UserId != null)
		                {
		                    this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
		                }
		            }

		            if (fieldname.EndsWith("CreatedOn"))
		            {
		                // Audit times use local server time from DateTime.Now, not UTC.
		                this.Fields[fieldname].CurrentValue = DateTime.Now;
		            }
		        }

		        // The suffix test is case-sensitive. It matches any field name ending in
		        // "UpdatedBy", not only this entity's own field.
		        if (fieldname.EndsWith("UpdatedBy"))
		        {
		            if (contextUserService.GetCurrentUser().UserId != null)
		            {
		                this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
		            }
		        }

		        if (fieldname.EndsWith("UpdatedOn"))
		        {
		            this.Fields[fieldname].CurrentValue = DateTime.Now;
		        }
            }
                
		    
		}


		/// <summary>
		/// Will be used to override the automatic auditing on save, allowing a manual value to be used.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
        #endregion

		/// <summary>
		/// Save hook, and the order matters. Audit fields are stamped first, so they hold their
		/// final values when validation runs. Validation comes next, so an invalid entity throws
		/// before a key is taken from the generator. The key is generated last, which means
		/// validation rules see a null WerId on a new entity that was created without one.
		/// </summary>
		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Set ByPassAutoAuditing when the caller has put its own WerUpdatedBy and WerUpdatedOn
            // values in place and they must survive the save.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation throws here and aborts the save. The caller receives this entity
            // attached to the exception.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                // Field errors may be null as well as empty. Both cases give a message with no
                // listed errors.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line after the header. For example, two
                        // errors "A" and "B" produce the header followed by a line "A" and then a
                        // line "B".
                        errors.Append(Environment.NewLine);
                        errors.Append(kvp.Value);
                    }
                }

                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors.ToString()}",
                    this);
            }

            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, and the field is still null. A key
            // set by the caller is never replaced, and composite or non-string keys are left
            // alone.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // goes ahead with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }


		/// <summary>
		/// Sets a dataerrorinfo error on the given field of this entity and
		/// raises the property changed notification for that field.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error without raising validation events. The property notification lets
			// bound views show it; IsValidEntity is not recomputed here.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        
		#endregion

		/// <summary>Models the structure of the class for consumption by LINQ, currently not supported</summary>
		public static class MemberNames
		{
			/// <summary>Member name WorkAndRestErrorType</summary>
			public static readonly string WorkAndRestErrorType = @"WorkAndRestErrorType";
			/// <summary>Member name WorkAndRestTransaction</summary>
			public static readonly string WorkAndRestTransaction = @"WorkAndRestTransaction";
		}
	}
}
