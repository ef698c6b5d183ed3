using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewOptimiserRunDefaultValueDetail'.<br/><br/></summary>
	[Serializable()]
	public class CrewOptimiserRunDefaultValueDetailEntity : CommonEntityBase
	{
		private CrewOptimiserRunDefaultValueHeaderEntity _crewOptimiserRunDefaultValueHeader;

		private static System.Collections.Generic.Dictionary<System.String, System.String> _customProperties;
		private static System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static CrewOptimiserRunDefaultValueDetailEntity()
		{
			// Runs once per type before any instance exists, so the shared custom property tables
			// are ready for every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueDetailEntity"/> class.</summary>
		public CrewOptimiserRunDefaultValueDetailEntity() : base("CrewOptimiserRunDefaultValueDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOptimiserRunDefaultValueDetailEntity(IEntityFields2 fields) : base("CrewOptimiserRunDefaultValueDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueDetailEntity"/> class using a custom validator object</summary>
		/// <param name="validator">Validator object to set as the validator for this entity.</param>
		public CrewOptimiserRunDefaultValueDetailEntity(IValidator validator) : base("CrewOptimiserRunDefaultValueDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueDetailEntity"/> class.</summary>
		/// <param name="rdvId">PK value for CrewOptimiserRunDefaultValueDetail which data should be fetched into this CrewOptimiserRunDefaultValueDetail object</param>
		public CrewOptimiserRunDefaultValueDetailEntity(System.String rdvId) : base("CrewOptimiserRunDefaultValueDetailEntity")
		{
			InitClassEmpty(null, null);
			this.RdvId = rdvId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewOptimiserRunDefaultValueDetailEntity"/> class using a custom validator object</summary>
		/// <param name="rdvId">PK value for CrewOptimiserRunDefaultValueDetail which data should be fetched into this CrewOptimiserRunDefaultValueDetail object</param>
		/// <param name="validator">Validator object to set as the validator for this entity.</param>
		public CrewOptimiserRunDefaultValueDetailEntity(System.String rdvId, IValidator validator) : base("CrewOptimiserRunDefaultValueDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.RdvId = rdvId;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOptimiserRunDefaultValueDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related header is not read here; it is written only when
			// the same optimisation is off, so both sides must agree on the setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewOptimiserRunDefaultValueHeader = (CrewOptimiserRunDefaultValueHeaderEntity)info.GetValue("_crewOptimiserRunDefaultValueHeader", typeof(CrewOptimiserRunDefaultValueHeaderEntity));
				if(_crewOptimiserRunDefaultValueHeader!=null)
				{
					// The header is re-subscribed to after deserialization so this entity again
					// reacts when the header is saved.
					_crewOptimiserRunDefaultValueHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Will perform the desync setup for a field which is part of a FK and which is mapped onto a relation.</summary>
		/// <param name="fieldIndex">Index of the field for which a desync setup has to be performed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewOptimiserRunDefaultValueDetailFieldIndex)fieldIndex)
			{
				// Changing RvhId by hand breaks the link to the loaded header object; the header
				// is signalled but the foreign key field is not reset, keeping the new value.
				case CrewOptimiserRunDefaultValueDetailFieldIndex.RvhId:
					DesetupSyncCrewOptimiserRunDefaultValueHeader(true, false);
					break;
				default:
					// No FK relations present to de-sync from.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property where the related entity is a m:1/1:1 related entity.</summary>
		/// <param name="propertyName">Name of the property where the entity should be set to.</param>
		/// <param name="entity">Related entity to set.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserRunDefaultValueHeader":
					this.CrewOptimiserRunDefaultValueHeader = (CrewOptimiserRunDefaultValueHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity for a particular fieldname. Used by the base class.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto a relation.</param>
		/// <returns>collection with relations for the field specified. Can be empty</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used by the base class.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto a relation.</param>
		/// <returns>collection with relations for the field specified. Can be empty</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewOptimiserRunDefaultValueHeader":
					relations.Add(CrewOptimiserRunDefaultValueDetailEntity.Relations.CrewOptimiserRunDefaultValueHeaderEntityUsingRvhId);
					break;
			}
			return relations;
		}
		/// <summary>Checks all one way relations which are of a "hidden" nature under the property name specified. </summary>
		/// <param name="propertyName">Property for which to check the relations for.</param>
		/// <returns>true if check has to be suspended, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsFollowed = 0;
			switch(propertyName)
			{
				case null:
				{
					break;
				}
			}
			return (numberOfOneWayRelationsFollowed > 0) || base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which will be used as a pivot vector to find the property to set to the value to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRunDefaultValueHeader":
					SetupSyncCrewOptimiserRunDefaultValueHeader(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which matches with the entity passed. If the property is a collection, it will remove the entity specified from that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which will be used as a pivot vector to find the property to set to the value to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRunDefaultValueHeader":
					// Unsetting from the header side clears RvhId as well, so the detail no longer
					// points at the removed parent.
					DesetupSyncCrewOptimiserRunDefaultValueHeader(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related entities, which are entities related to this entity and which depend on this entity for their own persistence.
		/// This are all entities related to this entity through a relation in which the PK of this entity is referenced by independent associations (1:1)
		/// as well as entities related to this entity through a relation which weren't assigned with an exclude directive. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities, which are entities related to this entity and which this entity depends on for their own persistence.
		/// This are all entities related to this entity through a relation in which the PK of the related entity is referenced by the FK of this entity
		/// as well as entities related to this entity through a relation which are assigned with an exclude directive. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is returned as an entity this detail depends on, so when saved together
			// the header is persisted first and its key can fill RvhId.
			if(_crewOptimiserRunDefaultValueHeader!=null)
			{
				toReturn.Add(_crewOptimiserRunDefaultValueHeader);
			}
			return toReturn;
		}

		/// <summary>Checks if any of the collections contain changes which have to be persisted or are non-new. If the fields which represent the PK
		/// of this entity are not dirty, PK fields are changed and therefore the change has to be persisted as well is ignored. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A detail marked for deletion is serialized without its header, so a deleted row
				// does not carry its parent along.
				info.AddValue("_crewOptimiserRunDefaultValueHeader", (!this.MarkedForDeletion?_crewOptimiserRunDefaultValueHeader:null));
			}

			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entity, including 1:1 relations. Also the ones which are not used in use by this entity's own logic.</summary>
		/// <remarks>Only useful for ORM mapping logic inside the library.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewOptimiserRunDefaultValueDetailRelations().GetAllRelations();
		}
		/// <summary>Gets the related data of the related 'CrewOptimiserRunDefaultValueHeader' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRunDefaultValueHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter matching the header whose RvhId equals this detail's RvhId; if RvhId
			// is null the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRunDefaultValueHeaderFields.RvhId, null, ComparisonOperator.Equal, this.RvhId));
			return bucket;
		}

		/// <summary> Creates a new entity factory instance.</summary>
		/// <returns>Factory which can create this type of entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRunDefaultValueDetailEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewOptimiserRunDefaultValueHeader", _crewOptimiserRunDefaultValueHeader);
			return toReturn;
		}
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Every field gets an empty per-field dictionary, so lookups by any of these field names
		/// find an entry rather than failing.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>>();
			System.Collections.Generic.Dictionary<System.String, System.String> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RdvVesType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RvhId", fieldHashtable);
		}
		
		private void DesetupSyncCrewOptimiserRunDefaultValueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewOptimiserRunDefaultValueHeader, new PropertyChangedEventHandler(OnCrewOptimiserRunDefaultValueHeaderPropertyChanged), "CrewOptimiserRunDefaultValueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOptimiserRunDefaultValueDetailRelations.CrewOptimiserRunDefaultValueHeaderEntityUsingRvhIdStatic, true, signalRelatedEntity, "CrewOptimiserRunDefaultValueDetails", resetFKFields, new int[] { (int)CrewOptimiserRunDefaultValueDetailFieldIndex.RvhId } );
			_crewOptimiserRunDefaultValueHeader = null;
		}


		private void SetupSyncCrewOptimiserRunDefaultValueHeader(IEntityCore relatedEntity)
		{
			// Assigning the header already held is a no-op; otherwise the old header is detached
			// and RvhId reset before the new one is attached.
			if(_crewOptimiserRunDefaultValueHeader != relatedEntity)
			{
				DesetupSyncCrewOptimiserRunDefaultValueHeader(true, true);
				_crewOptimiserRunDefaultValueHeader = (CrewOptimiserRunDefaultValueHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewOptimiserRunDefaultValueHeader, new PropertyChangedEventHandler(OnCrewOptimiserRunDefaultValueHeaderPropertyChanged), "CrewOptimiserRunDefaultValueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOptimiserRunDefaultValueDetailRelations.CrewOptimiserRunDefaultValueHeaderEntityUsingRvhIdStatic, true, new string[] { });
			}
		}
		

		private void OnCrewOptimiserRunDefaultValueHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// Supplied fields are used as given; only when none are passed are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new relations object for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserRunDefaultValueDetailRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserRunDefaultValueDetailRelations(); } }

		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary> Gets the prefetch path to prefetch the related entity CrewOptimiserRunDefaultValueHeader</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserRunDefaultValueHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserRunDefaultValueHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserRunDefaultValueHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRunDefaultValueDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRunDefaultValueHeaderEntity, 0, null, null, null, null, "CrewOptimiserRunDefaultValueHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Custom properties which are available per Field of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<System.String, System.String> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties hashtable per field of all fields</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary> Custom properties per Field which are available in this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Gets / sets the value of the RdvCancelled property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_Cancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.Nullable<System.Boolean> RdvCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCancelled, false); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCancelled, value);}
		}

		/// <summary> Gets / sets the value of the RdvCreatedBy property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.String RdvCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedBy, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedBy, value);}
		}

		/// <summary> Gets / sets the value of the RdvCreatedOn property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.Nullable<System.DateTime> RdvCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedOn, false); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedOn, value);}
		}

		/// <summary> Gets / sets the value of the RdvId property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.String RdvId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvId, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvId, value);}
		}

		/// <summary> Gets / sets the value of the RdvUpdatedBy property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.String RdvUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedBy, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedBy, value);}
		}

		/// <summary> Gets / sets the value of the RdvUpdatedOn property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.Nullable<System.DateTime> RdvUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedOn, false); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedOn, value);}
		}

		/// <summary> Gets / sets the value of the RdvValue property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_Value".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.String RdvValue
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvValue, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvValue, value);}
		}

		/// <summary> Gets / sets the value of the RdvVesType property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rdv_VesType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.String RdvVesType
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvVesType, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RdvVesType, value);}
		}

		/// <summary> Gets / sets the value of the Rowguid property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets the value of the RvhId property of the Entity CrewOptimiserRunDefaultValueDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRunDefaultValueDetail"."Rvh_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>
		/// </remarks>
		/// <exception cref="ORMQueryExecutionException">In case of a concurrency violation, this exception is thrown.</exception>
		public virtual System.String RvhId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RvhId, true); }
			set	{ SetValue((int)CrewOptimiserRunDefaultValueDetailFieldIndex.RvhId, value);}
		}

		/// <summary> Gets / sets related entity of type 'CrewOptimiserRunDefaultValueHeaderEntity' which has to be handled as a single instance. Due to the nature of the related entity, it's not
		/// possible to retrieve the related entity using lazy loading, and therefore it is not automatically fetched when this property is requested. If the related entity isn't
		/// available, consider using PrefetchPath's or an explicit GetSingleRelatedEntity() call.  N:1 side</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewOptimiserRunDefaultValueHeaderEntity CrewOptimiserRunDefaultValueHeader
		{
			get { return _crewOptimiserRunDefaultValueHeader; }
			set
			{
				// During deserialization the link is set up directly; otherwise the navigator also
				// updates the header's CrewOptimiserRunDefaultValueDetails collection.
				if(this.IsDeserializing)
				{
					SetupSyncCrewOptimiserRunDefaultValueHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewOptimiserRunDefaultValueDetails", "CrewOptimiserRunDefaultValueHeader", _crewOptimiserRunDefaultValueHeader, true);
				}
			}
		}
		
		/// <inheritdoc />
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype (child) of another entity. If so, this entity can also access the fields of its parent entity.</summary>
		/// <remarks>Is only valid if this entity is a subtype of another entity, so LLBLGenProIsInHierarchyOfType != None</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRunDefaultValueDetailEntity); } }
		#region Custom Entity code

		/// <summary>
		/// Helper class providing a list of the fields from this entity that can be used in the UI
		/// </summary>
		public static class MemberNames
		{
			/// <summary> CrewOptimiserRunDefaultValueHeader </summary>
			public static readonly string CrewOptimiserRunDefaultValueHeader = "CrewOptimiserRunDefaultValueHeader";
		}
		#endregion
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Custom Entity code

		/// <summary>
		/// Events delegate support that brofdcasts when entity has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Stores validity status of the entity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

        /// <summary>
        /// Rules are keyed by property name; each returns an error message, or null or empty when
        /// the value is acceptable. The dictionary starts empty, so with no rules added only errors
        /// already recorded can fail validation.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// This method will check the validation rules one by one.  Each validation rule is related with the specific property of the entity.
        /// Therefore if the validation rules are failed, they will be set as the datainfoerror directly through the SetEntityFieldError 
        /// method from LLBLGen's Entity class with the corresponding property name. This will enable the direct WPF binding to be able to reflect as well as update based on this
        /// errors being set. Once all the error is checked, this method will finally look at the datainfoerrors list and decide if the entity isvalid or not.
        /// The reason is that with the binding set in validation mode, it will automatically check datainfoerror of the entity when the property has changed. 
        /// therfore other property that doesn't directly change could potentially not notify the view. For example, UI has many dependencies on each other. if the start
        /// has changed, but the end has not, the end field in the UI will not refresh its validation. This would not happen, once the entity is refreshed and errors are all refreshed.
        /// </summary>
        /// <returns></returns>
		public bool ValidateThis()
		{
            foreach (var validationInfo in _validationRules)
            {
                var validationResult = validationInfo.Value();
                // A rule returning null or an empty string counts as passing and leaves any
                // earlier error on that field untouched; errors are only added here, never
                // cleared.
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validationInfo.Key, validationResult, false);
                    OnPropertyChanged(validationInfo.Key);
                }
            }
           
            // Validity is taken from all recorded field errors, not just those found in this pass,
            // so an error set earlier through SetRelatedEntityFieldError also makes the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Audit stamping works by field-name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is filled, whatever entity it belongs to. Renaming a
		/// column away from these suffixes silently stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

		    foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new; the Updated fields
				// below are written on every save, including the first, so a new row gets matching
				// created and updated values.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the existing value is left as it is
						// rather than overwritten with null, so a caller-supplied CreatedBy
						// survives.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; readers comparing these
						// stamps across machines must allow for that.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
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
		/// Apart from the auditing fields, this will perform any validation, as to avoid it doing every single property's change.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
			// them, for example when copying rows that must keep their original stamps.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// A failed validation aborts the save by throwing, so nothing is written for this
			// entity and the message lists every field error, one per line.
			if (!this.ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error has ever been set, so it
				// is checked before iterating.
				if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        builder.Append(System.Environment.NewLine);
                        builder.Append(error.Value);
                    }
                }
					
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + builder.ToString(), this);
			}	

			// A key is generated only for a new entity with a single string primary key that is
			// still null. RdvId is such a key, so a value given through the RdvId constructor or
			// property is kept and no key is generated.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard key scheme
							// applies; when it says no, the key stays null and the save goes ahead
							// without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{	
								string generatedKey = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Lets code outside the entity record an error against a field, for example one derived
        /// from a related entity, and notify bindings in the same way ValidateThis does.
        /// </summary>
        public void SetRelatedEntityFieldError(String fieldname, String result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
