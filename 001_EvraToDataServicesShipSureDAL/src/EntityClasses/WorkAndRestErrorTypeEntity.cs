using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WorkAndRestErrorType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class WorkAndRestErrorTypeEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity> _workAndRestErrors;
		private WorkAndRestRegimesEntity _workAndRestRegime;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static WorkAndRestErrorTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public WorkAndRestErrorTypeEntity() :base("WorkAndRestErrorTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public WorkAndRestErrorTypeEntity(IEntityFields2 fields) : base("WorkAndRestErrorTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAndRestErrorTypeEntity</param>
		public WorkAndRestErrorTypeEntity(IValidator validator) : base("WorkAndRestErrorTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="wetId">PK value for WorkAndRestErrorType which data should be fetched into this WorkAndRestErrorType object</param>
		public WorkAndRestErrorTypeEntity(System.String wetId) : base("WorkAndRestErrorTypeEntity")
		{
			InitClassEmpty(null, null);
			this.WetId = wetId;
		}

		/// <summary> CTor</summary>
		/// <param name="wetId">PK value for WorkAndRestErrorType which data should be fetched into this WorkAndRestErrorType object</param>
		/// <param name="validator">The custom validator object for this WorkAndRestErrorTypeEntity</param>
		public WorkAndRestErrorTypeEntity(System.String wetId, IValidator validator) : base("WorkAndRestErrorTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.WetId = wetId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected WorkAndRestErrorTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// The rules dictionary is readonly and not serialized, so it is rebuilt empty here;
			// any rules added before serialization are lost in the copy.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With fast serialization the related members are carried by the framework's own
			// member queues instead of named values, so they are read only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_workAndRestErrors = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity>)info.GetValue("_workAndRestErrors", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity>));
				
				_workAndRestRegime = (WorkAndRestRegimesEntity)info.GetValue("_workAndRestRegime", typeof(WorkAndRestRegimesEntity));
				// The regime's after-save event is rewired because event handlers are not
				// serialized and the link would otherwise be lost after deserialization.
				if(_workAndRestRegime!=null)
				{
					_workAndRestRegime.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed in this entity, which will result into a
		/// completely different related entity referenced by 1:1/M:1 relations.</summary>
		/// <param name="fieldIndex">Index of the field which was perform an FK change.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing RgmId points this row at a different regime, so the loaded regime reference
			// is dropped; it signals the regime to detach but keeps the new key value.
			switch((WorkAndRestErrorTypeFieldIndex)fieldIndex)
			{
				case WorkAndRestErrorTypeFieldIndex.RgmId:
					DesetupSyncWorkAndRestRegime(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

				/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkAndRestRegime":
					this.WorkAndRestRegime = (WorkAndRestRegimesEntity)entity;
					break;
				case "WorkAndRestErrors":
					this.WorkAndRestErrors.Add((WorkAndRestErrorsEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. If the relation isn't available an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. If the relation isn't available an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WorkAndRestRegime":
					toReturn.Add(WorkAndRestErrorTypeEntity.Relations.WorkAndRestRegimesEntityUsingRgmId);
					break;
				case "WorkAndRestErrors":
					toReturn.Add(WorkAndRestErrorTypeEntity.Relations.WorkAndRestErrorsEntityUsingWetId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations to make sure everything sync'ed with FK's is actually done (e.g. PK/FK field contents)</summary>
		/// <returns>True if a consistency problem was found for the property, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblems = 0;
			
			switch(propertyName)
			{
				default:
					return (numberOfProblems > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkAndRestRegime":
					SetupSyncWorkAndRestRegime(relatedEntity);
					break;
				case "WorkAndRestErrors":
					this.WorkAndRestErrors.Add((WorkAndRestErrorsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkAndRestRegime":
					// Here the key field is reset as well, since the regime link is being removed
					// rather than replaced by a new key.
					DesetupSyncWorkAndRestRegime(false, true);
					break;
				case "WorkAndRestErrors":
					this.PerformRelatedEntityRemoval(this.WorkAndRestErrors, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by foreign keys in this entity. (so where the FK(s) live in this entity)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity, which are related to this entity through a relation where this entity is the PK side.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// The regime is the primary key side of the RgmId relation, so it is returned here to
			// be saved before this entity.
			if(_workAndRestRegime!=null)
			{
				toReturn.Add(_workAndRestRegime);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(this.WorkAndRestErrors);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related data is left out for an entity marked for deletion, and an empty errors
				// collection is written as null to keep the payload small.
				info.AddValue("_workAndRestErrors", ((!base.MarkedForDeletion) && (_workAndRestErrors!=null) && (_workAndRestErrors.Count>0)) ? _workAndRestErrors : null);
				info.AddValue("_workAndRestRegime", ((base.MarkedForDeletion) ? null : _workAndRestRegime));

			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of the WorkAndRestErrorTypeEntity.</summary>
		/// <returns>A list of all relations of this entity type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.WorkAndRestErrorTypeRelations().GetAllRelations();
		}
		
		/// <summary> Gets the relation information for the given collection name.</summary>
		/// <returns> IRelationPredicateHashtable instance with the relation information for the given relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestErrors()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects errors whose WetId equals this key, so it only finds rows once WetId has a
			// value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestErrorsFields.WetId, null, ComparisonOperator.Equal, this.WetId));
			return bucket;
		}

		/// <summary> Gets the relation information for the given relationname.</summary>
		/// <returns> IRelationPredicateHashtable instance with the relation information for the given relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestRegime()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestRegimesFields.RgmId, null, ComparisonOperator.Equal, this.RgmId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is used by this entity class to create new Entity instances.</summary>
		/// <returns>New IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestErrorTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Must stay in step with the dequeue order in GetFromMemberEntityCollectionsQueue,
			// since positions in the queue identify each collection.
			collectionsQueue.Enqueue(_workAndRestErrors);
		}

		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_workAndRestErrors = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has any entity collections with non-default values in it.</summary>
		/// <returns>True if this entity has non-default collections populated. False if we only have default collections instantiated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was ever created counts as populated, even if it holds no
			// entities.
			toReturn |= (_workAndRestErrors != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates and adds the member entity collections of this entity to a new member queue.</summary>
		/// <param name="collectionsQueue">The queue to add new entity collections to.</param>
		/// <param name="requiredQueue">The queue defining if a collection is required or not.</param>

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The dequeued flag says whether the errors collection is needed; when false the slot
			// is filled with null, keeping queue positions aligned with the order used on enqueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestErrorsEntityFactory))) : null);	
		}

		/// <summary>Creates a new instance of the RelatedData Dictionary.</summary>
		/// <returns>Empty instance of a Dictionary(Of String,Object) to store related entity objects in for lazy loading.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("WorkAndRestRegime", _workAndRestRegime);
			toReturn.Add("WorkAndRestErrors", _workAndRestErrors);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the LLBLGen.Pro custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty property table so lookups by field name always find
			// an entry.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BreaksWeek", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorLong", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorShort", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAllowableException", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WetId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _workAndRestRegime</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkAndRestRegime(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workAndRestRegime, new PropertyChangedEventHandler( OnWorkAndRestRegimePropertyChanged ), "WorkAndRestRegime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestErrorTypeRelations.WorkAndRestRegimesEntityUsingRgmIdStatic, true, signalRelatedEntity, "WorkAndRestErrorTypes", resetFKFields, new int[] { (int)WorkAndRestErrorTypeFieldIndex.RgmId } );
			_workAndRestRegime = null;
		}

		/// <summary>setups the sync logic for member _workAndRestRegime</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkAndRestRegime(IEntityCore relatedEntity)
		{
			// Assigning the same regime again is a no-op, which avoids detaching and reattaching
			// its change handler.
			if(_workAndRestRegime!=relatedEntity)
			{		
				// The old regime is detached before the new one is stored so the previous one
				// stops holding this entity in its collection.
				DesetupSyncWorkAndRestRegime(true, true);
				_workAndRestRegime = (WorkAndRestRegimesEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workAndRestRegime, new PropertyChangedEventHandler( OnWorkAndRestRegimePropertyChanged ), "WorkAndRestRegime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestErrorTypeRelations.WorkAndRestRegimesEntityUsingRgmIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are propagated by a related entity of type WorkAndRestRegimesEntity, so the entity this entity has a reference to.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property change event args, which contain the property name and the values.</param>
		private void OnWorkAndRestRegimePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAndRestErrorTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh set of fields for this
			// entity is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns a new WorkAndRestErrorTypeRelations object which holds the relations of this entity.</summary>
		/// <returns>A new WorkAndRestErrorTypeRelations instance</returns>
		public static RelationClasses.WorkAndRestErrorTypeRelations Relations
		{
			// A new relations object is built on every access, so callers should keep the result
			// rather than reading this repeatedly in a loop.
			get	{ return new RelationClasses.WorkAndRestErrorTypeRelations(); }
		}

		/// <summary>Gets all the custom properties in a readonly collection form, so it can be used as a databind object.</summary>
		/// <returns>The custom properties for this entity type.</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestErrors' for this entity.</summary>
		/// <returns>New IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestErrors
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestErrorsEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestErrors")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorsEntity, 0, null, null, null, null, "WorkAndRestErrors", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestRegime' for this entity.</summary>
		/// <returns>New IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestRegime
		{
			// The regime prefetch uses a non-generic collection, unlike the errors prefetch.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestRegimesEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestRegime")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimesEntity, 0, null, null, null, null, "WorkAndRestRegime", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Gets all custom properties in a non-readonly collection. Used internally for gathering custom properties</summary>		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Gets all the field custom properties in a readonly collection form, so it can be used as a databind object.</summary>
		/// <returns>The field custom properties for this entity type.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets all field custom properties in a non-readonly collection. Used internally for gathering field custom properties</summary>		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
	
		/// <summary>The BreaksWeek property of the Entity WorkAndRestErrorType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrorType"."BreaksWeek".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean BreaksWeek
		{
			get { return (System.Boolean)GetValue((int)WorkAndRestErrorTypeFieldIndex.BreaksWeek, true); }			set	{ SetValue((int)WorkAndRestErrorTypeFieldIndex.BreaksWeek, value); }		}

		/// <summary>The ErrorLong property of the Entity WorkAndRestErrorType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrorType"."ErrorLong".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ErrorLong
		{
			get { return (System.String)GetValue((int)WorkAndRestErrorTypeFieldIndex.ErrorLong, true); }			set	{ SetValue((int)WorkAndRestErrorTypeFieldIndex.ErrorLong, value); }		}

		/// <summary>The ErrorShort property of the Entity WorkAndRestErrorType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrorType"."ErrorShort".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ErrorShort
		{
			get { return (System.String)GetValue((int)WorkAndRestErrorTypeFieldIndex.ErrorShort, true); }			set	{ SetValue((int)WorkAndRestErrorTypeFieldIndex.ErrorShort, value); }		}

		/// <summary>The IsAllowableException property of the Entity WorkAndRestErrorType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrorType"."IsAllowableException".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsAllowableException
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestErrorTypeFieldIndex.IsAllowableException, false); }			set	{ SetValue((int)WorkAndRestErrorTypeFieldIndex.IsAllowableException, value); }		}

		/// <summary>The RgmId property of the Entity WorkAndRestErrorType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrorType"."RgmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RgmId
		{
			get { return (System.String)GetValue((int)WorkAndRestErrorTypeFieldIndex.RgmId, true); }			set	{ SetValue((int)WorkAndRestErrorTypeFieldIndex.RgmId, value); }		}

		/// <summary>The Rowguid property of the Entity WorkAndRestErrorType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrorType"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkAndRestErrorTypeFieldIndex.Rowguid, true); }			set	{ SetValue((int)WorkAndRestErrorTypeFieldIndex.Rowguid, value); }		}

		/// <summary>The WetId property of the Entity WorkAndRestErrorType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestErrorType"."WetId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WetId
		{
			get { return (System.String)GetValue((int)WorkAndRestErrorTypeFieldIndex.WetId, true); }			set	{ SetValue((int)WorkAndRestErrorTypeFieldIndex.WetId, value); }		}

		/// <summary>Gets / sets related entity of type 'WorkAndRestErrorsEntity' which has to be added to the internal collection 'WorkAndRestErrors'. This method is only provided to support serialization, for normal usage actually add the entity to the collection using the collection.Add, .AddRange() methods.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WorkAndRestErrorsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity> WorkAndRestErrors
		{
			get	{ return GetOrCreateEntityCollection<WorkAndRestErrorsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestErrorsEntityFactory>("WorkAndRestErrorType", true, false, ref _workAndRestErrors); }
		}

		/// <summary>Gets the related entity of type 'WorkAndRestRegimesEntity' which is related to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkAndRestRegimesEntity WorkAndRestRegime
		{
			get { return _workAndRestRegime; }
			set
			{
				// During deserialization the reference is wired directly, avoiding the navigator's
				// side effects on the regime's collection while the object graph is still being
				// rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncWorkAndRestRegime(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestErrorTypes", "WorkAndRestRegime", _workAndRestRegime, true); 
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType  enum value value which defines where in an inheritance hierarchy this entity resides</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorTypeEntity; } }

		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region INotifyDataErrorInfo members

		/// <summary>
		/// Event Behind IsValid Entity property
		/// </summary>
		public event System.EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// This bool states whether the current instance of the WorkAndRestErrorTypeEntity class is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, so repeated validation with
				// the same outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					// Call the event if there is a change if this entity's validation
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates any data passed to the WorkAndRestErrorTypeEntity class. Return false if validation failed and Errors contains the appropiate error message(s)
		/// This method doesn't reset the Errors dictionary, it just sets the default error for any field which failed validation.
		/// </summary>
		/// <returns>True if validation succeeded, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Loop through all validation rules and check what error strings need to be set/ what fieldnames aren't fine any more.
			foreach (KeyValuePair<string, Func<string>> check in _validationRules)
			{
				string result = check.Value.Invoke();

				// If the result is an empty string, validation for that rule succeeded. Else, it didn't, and the string returned
				// is the message for that rule. The Dictionary Key is the name of the _Field_ that fails the rule. 
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are added but never cleared here, so a field that failed on an
					// earlier call stays in error until something else resets it.
					SetEntityFieldError(check.Key, result, false);
					OnPropertyChanged(check.Key);
				}
			}

			// Return IsValidEntity
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Sets all fields on Created/CreatedBy/Updated/UpdatedBy in this particular entity
		/// </summary>
		private void SetAuditFields()
		{
			// The current user service is resolved from the service locator on every save, so a
			// registration for it must exist whenever auditing is not bypassed, or this line
			// throws.
			var usr = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; this entity declares none of those, so the loop
			// only has effect if such fields are present in the fields object.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created / CreatedBy
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null into the field.
						if (usr.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so stamps depend on the machine's
						// time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated / UpdatedBy
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (usr.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// This triggers directly before sed to the database, and runs the audit methods and validation methods
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips the audit stamps entirely, leaving any
			// Created/Updated values exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate - before going to the SD Framework validation, so custom validation errors have fieldnames in the Errors dictionary on DataErrorInfo.
			if (!ValidateThis())
			{
				// Validation failed -> throw exception
				StringBuilder sb = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in base.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}

				// Throwing here aborts the save; the message lists every per-field error, each on
				// its own line, so the caller sees all failures at once rather than only the
				// first.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, sb.ToString()), this);
			}

			if (this.IsNew)
			{
				// A generated key is only assigned when the primary key is a single string field
				// that is still null, so a caller-supplied WetId is never overwritten and
				// composite or non-string keys are left alone.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides whether this entity follows its standard
						// identifier scheme; if it answers false the key stays null and the save
						// proceeds with whatever the database does with a null key.
						if (pkGen.IsEvraToStandardIdentifier(this))
						{
							var newPk = pkGen.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = newPk;
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field and raise property change for
		/// it, so bound views refresh the same way as for the entity's own rules.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		
		#endregion

		#region Class Property Declarations

		public static class MemberNames
		{
			public static readonly string WorkAndRestRegime = "WorkAndRestRegime";
			public static readonly string WorkAndRestErrors = "WorkAndRestErrors";
		}

		#endregion
	}
}
