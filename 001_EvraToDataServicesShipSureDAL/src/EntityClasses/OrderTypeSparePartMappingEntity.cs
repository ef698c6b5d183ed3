using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'OrderTypeSparePartMapping'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class OrderTypeSparePartMappingEntity : CommonEntityBase
	{
		private SparePartTypeEntity _sparePartType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Statics
		static OrderTypeSparePartMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public OrderTypeSparePartMappingEntity():base("OrderTypeSparePartMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderTypeSparePartMappingEntity(IEntityFields2 fields):base("OrderTypeSparePartMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OrderTypeSparePartMappingEntity</param>
		public OrderTypeSparePartMappingEntity(IValidator validator):base("OrderTypeSparePartMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ospId">PK value for OrderTypeSparePartMapping which data should be fetched into this OrderTypeSparePartMapping object</param>
		public OrderTypeSparePartMappingEntity(System.String ospId):base("OrderTypeSparePartMappingEntity")
		{
			InitClassEmpty(null, null);
			this.OspId = ospId;
		}
		/// <summary> CTor</summary>
		/// <param name="ospId">PK value for OrderTypeSparePartMapping which data should be fetched into this OrderTypeSparePartMapping object</param>
		/// <param name="validator">The custom validator object for this OrderTypeSparePartMappingEntity</param>
		public OrderTypeSparePartMappingEntity(System.String ospId, IValidator validator):base("OrderTypeSparePartMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.OspId = ospId;
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderTypeSparePartMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor path, so the rule dictionary is
			// recreated here to keep it non-null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related SparePartType is neither written nor read, so
			// it is null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sparePartType = (SparePartTypeEntity)info.GetValue("_sparePartType", typeof(SparePartTypeEntity));
				if(_sparePartType!=null)
				{
					// The AfterSave hook is reattached here because event subscriptions do not
					// survive serialization.
					_sparePartType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OrderTypeSparePartMappingFieldIndex)fieldIndex)
			{
				// Changing SptId by hand drops the loaded SparePartType so that the reference and
				// the FK value cannot disagree.
				case OrderTypeSparePartMappingFieldIndex.SptId:
					DesetupSyncSparePartType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SparePartType":
					this.SparePartType = (SparePartTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Fieldname for which the relationcollection has to be retrieved</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on, or an empty collection otherwise.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns an empty collection for any field name other than "SparePartType".
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SparePartType":
					toReturn.Add(OrderTypeSparePartMappingEntity.Relations.SparePartTypeEntityUsingSptId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks synchronization status of all field mapped properties which are part of simple, 1:1 and m:1 relations.</summary>
		/// <remarks>Used by the Field synchronization mechanism</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the fields of the entity which are mapped with referential constraints, the ones which map
		/// to the primary key of a relate entity (m:1 or 1:1). This method will only use the mapped related entity's 
		/// contents to set the field values.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SparePartType":
					SetupSyncSparePartType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the member variable in this object which represents the relation the fieldName represents. 
		/// It obtains also a handle to the related entity, also if that one is still dirty and not saved. Used to prevent
		/// unneeded queries. If signalRelatedEntityManyToOne is set, it will signal the related entity as well that this entity
		/// is deleted.</summary>
		/// <param name="relatedEntity">Entity to obtain handle from. </param>
		/// <param name="fieldName">Related entity field name. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will signal the related entity it was unset if it is of a m:1 type.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SparePartType":
					DesetupSyncSparePartType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on using depending relations. They will be saved before this entity in a recursive save</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, using dependent relations. They will be saved after this entity in a recursive save</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related SparePartType is saved after this entity in a recursive save when it is
			// loaded; otherwise nothing is added.
			if(_sparePartType!=null)
			{
				toReturn.Add(_sparePartType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related SparePartType.
				info.AddValue("_sparePartType", (!this.MarkedForDeletion?_sparePartType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations for this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OrderTypeSparePartMappingRelations().GetAllRelations();
		}

		/// <summary>Gets the relationpredicatebucket for SparePartTypeEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSparePartType()
		{
			var bucket = new RelationPredicateBucket();
			// Filters SparePartType rows on this entity's SptId; a null SptId gives a predicate
			// comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SparePartTypeFields.SptId, null, ComparisonOperator.Equal, this.SptId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of producing entity objects for this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderTypeSparePartMappingEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the collections queue for recursive fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if there are still eligible member entity collections to fetch from the collectionsQueue.
		/// The Queue should be skipped to the first non-empty collection</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false||base.HasPopulatedMemberEntityCollections();
		}
			
		/// <summary> Creates the member entity collections queue for recursive fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects, stored in a Dictionary, with key the name of the relation and value the related entit(y/ies)
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SparePartType", _sparePartType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so lookups by any known field name find an
			// entry instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspOrderType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspPatIdOrderType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OspUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _sparePartType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSparePartType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", StaticOrderTypeSparePartMappingRelations.SparePartTypeEntityUsingSptIdStatic, true, signalRelatedEntity, "OrderTypeSparePartMappings", resetFKFields, new int[] { (int)OrderTypeSparePartMappingFieldIndex.SptId } );
			// Cleared after the base call so the base still receives the old reference to
			// unsubscribe from.
			_sparePartType = null;
		}
		
		/// <summary>setups the sync logic for member _sparePartType</summary>
		/// <param name="relatedEntity">Related entity to set as the SparePartType property</param>
		private void SetupSyncSparePartType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids tearing down and
			// re-creating the sync for it.
			if(_sparePartType==relatedEntity)
			{
				return;
			}
			// Desetup old relations.
			DesetupSyncSparePartType(true, true);
			_sparePartType = (SparePartTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", StaticOrderTypeSparePartMappingRelations.SparePartTypeEntityUsingSptIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications for the referenced property _sparePartType</summary>
		private void OnSparePartTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> 
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this OrderTypeSparePartMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return OrderTypeSparePartMappingEntity.CustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return OrderTypeSparePartMappingEntity.FieldsCustomProperties; } }

		#endregion

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static OrderTypeSparePartMappingRelations Relations { get  { return new OrderTypeSparePartMappingRelations(); } }


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'SparePartType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSparePartType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SparePartTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SparePartType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderTypeSparePartMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, 0, null, null, null, null, "SparePartType", RelationType.ManyToOne); } }

			/// <summary>The OspCreatedBy property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.String OspCreatedBy
        {
	        get { return (System.String)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspCreatedBy, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspCreatedBy, value);}
        }
	
		/// <summary>The OspCreatedOn property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.DateTime OspCreatedOn
        {
	        get { return (System.DateTime)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspCreatedOn, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspCreatedOn, value);}
        }
	
		/// <summary>The OspId property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPid".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.String OspId
        {
	        get { return (System.String)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspId, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspId, value);}
        }
	
		/// <summary>The OspIsDeleted property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.Boolean OspIsDeleted
        {
	        get { return (System.Boolean)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspIsDeleted, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspIsDeleted, value);}
        }
	
		/// <summary>The OspOrderType property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPOrderType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.String OspOrderType
        {
	        get { return (System.String)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspOrderType, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspOrderType, value);}
        }
	
		/// <summary>The OspPatIdOrderType property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPPatIdOrderType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.String OspPatIdOrderType
        {
	        get { return (System.String)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspPatIdOrderType, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspPatIdOrderType, value);}
        }
	
		/// <summary>The OspUpdatedBy property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.String OspUpdatedBy
        {
	        get { return (System.String)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspUpdatedBy, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspUpdatedBy, value);}
        }
	
		/// <summary>The OspUpdatedOn property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."OSPUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.DateTime OspUpdatedOn
        {
	        get { return (System.DateTime)GetValue((int)OrderTypeSparePartMappingFieldIndex.OspUpdatedOn, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.OspUpdatedOn, value);}
        }
	
		/// <summary>The Rowguid property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavors: is read-only, is nullable, </remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.Guid Rowguid
        {
	        get { return (System.Guid)GetValue((int)OrderTypeSparePartMappingFieldIndex.Rowguid, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.Rowguid, value);}
        }
	
		/// <summary>The SptId property of the Entity OrderTypeSparePartMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderTypeSparePartMapping"."SPTid".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
        public virtual System.String SptId
        {
	        get { return (System.String)GetValue((int)OrderTypeSparePartMappingFieldIndex.SptId, true); }
	        set	{ SetValue((int)OrderTypeSparePartMappingFieldIndex.SptId, value);}
        }
		/// <summary>Gets / sets related entity of type 'SparePartTypeEntity' which has to be set using a fetch action earlier.<br/><br/></summary>
		/// <remarks>This related entity has to be set because of the following filled in foreign key field(s): SPTid</remarks>
		/// <see cref="IEntityField2.PropertyDescriptor"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity.MemberNames"/>
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderTypeSparePartMappingDescriptor"/>
		[Browsable(false)]
		public virtual SparePartTypeEntity SparePartType
		{
			get { return _sparePartType; }
			set
			{
				// During deserialization the sync is set up directly; otherwise the navigator also
				// updates the related entity's OrderTypeSparePartMappings side.
				if(base.IsDeserializing)
				{
					SetupSyncSparePartType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderTypeSparePartMappings", "SparePartType", _sparePartType, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get {return false;} }

		/// <summary>Gets the hierarchy type of the subtype.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderTypeSparePartMappingEntity; }
		}

		/// <summary>occurs when the object was initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			// ValidationChanged is raised only when the flag actually flips, so repeated
			// validations with the same outcome raise no event.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
            // Each rule returns an error message or null/empty; only a non-empty message records a
            // field error.
            foreach (var rule in _validationRules)
            {
                string message = rule.Value();
                if (!string.IsNullOrEmpty(message))
                {
                    // Errors are only added here, never removed, so an error set on an earlier
                    // call stays until it is cleared elsewhere.
                    SetEntityFieldError(rule.Key, message, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is read from all recorded field errors, including those set through
            // SetRelatedEntityFieldError, not only from the rules run just now.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}

		/// <summary>
		/// Update the audit fields (CreatedBy and CreatedOn and UpdatedBy and UpdatedOn fields).
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a locator
			// must be configured before any save of this entity.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new; on later saves only the
				// Updated fields change.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the user field keeps whatever value
						// it already holds instead of being cleared.
						if (contextService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used by the DAO to break the autogeneration of Created/Updated fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// This is Called before Save immediately before SaveEntity() is actually invoked
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the caller's own Created/Updated values are saved
			// unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that read CreatedBy or
			// UpdatedOn see the values about to be saved.
			if (!ValidateThis())
			{

				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(validationError.Value);
					}
				}
				// Throwing here aborts the save before any SQL is issued; the message lists one
				// line per field error, each preceded by a newline.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}
			// Key generation runs only for new rows whose primary key is one string field still
			// null; a composite key, a non-string key or a caller-supplied value is left
			// untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// applies; when it declines, the key stays null and the save goes on
							// with no value set here.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field and raises PropertyChanged for it; a following
		/// ValidateThis call will then report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class which enumerates all member names of this entity class. Used for (type)safe prefetch definition and other purposes.</summary>
		public static class MemberNames
		{
			/// <summary>Member name SparePartType</summary>
			public static readonly string SparePartType = "SparePartType";

		}
	}
}
