using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TimeTransactionLog'. <br/><br/>
	/// </summary>
	[Serializable]
	public class TimeTransactionLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static TimeTransactionLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="TimeTransactionLogEntity"/> class.
		/// </summary>
		public TimeTransactionLogEntity() : base("TimeTransactionLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Constructor which initializes the entity with the fields passed in.</summary>
		/// <param name="fields">2-tier fieldscollection to initialize the entity object with.</param>
		public TimeTransactionLogEntity(IEntityFields2 fields) : base("TimeTransactionLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this TimeTransactionLogEntity</param>
		public TimeTransactionLogEntity(IValidator validator) : base("TimeTransactionLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cussupp"></param>
		/// <param name="fileName"></param>
		/// <param name="id"></param>
		/// <param name="postingEntity"></param>
		/// <param name="row"></param>
		public TimeTransactionLogEntity(System.String cussupp, System.String fileName, System.String id, System.String postingEntity, System.Decimal row) : base("TimeTransactionLogEntity")
		{
			// Fields must exist before the property setters below run, because each setter writes
			// into Fields.
			InitClassEmpty(null, null);
			// These five values are the columns marked not nullable. They are set here, but no
			// rule forces them to be non-null before a save.
			this.Cussupp = cussupp;
			this.FileName = fileName;
			this.Id = id;
			this.PostingEntity = postingEntity;
			this.Row = row;
		}

		/// <summary> CTor</summary>
		/// <param name="cussupp"></param>
		/// <param name="fileName"></param>
		/// <param name="id"></param>
		/// <param name="postingEntity"></param>
		/// <param name="row"></param>
		/// <param name="validator">The custom validator object for this TimeTransactionLogEntity</param>
		public TimeTransactionLogEntity(System.String cussupp, System.String fileName, System.String id, System.String postingEntity, System.Decimal row, IValidator validator) : base("TimeTransactionLogEntity")
		{
			InitClassEmpty(validator, null);
			this.Cussupp = cussupp;
			this.FileName = fileName;
			this.Id = id;
			this.PostingEntity = postingEntity;
			this.Row = row;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected TimeTransactionLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup is skipped; the base class is
			// expected to restore field info by itself in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so every field name gets an empty collection rather
			// than null.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list means a save never cascades to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeTransactionLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TimeTransactionLogEntityFactory));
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
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets its own empty dictionary, so a lookup by field name finds an
			// entry instead of throwing. Any new field needs its own Add here.
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aptype", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aux2", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aux3", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cnote", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comparator", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cussupp", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppAccount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppAccountValid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppValid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerCmpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Department", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Document", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DueDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Freight", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvText", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineText", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineValue", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineVat", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingAccount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingAccountValid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingCmpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingEntity", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingEntityValid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Process", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Row", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsOrder", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupOrdNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalValue", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Treference", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ttype", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadDate", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TimeTransactionLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; only a null argument makes a fresh, empty
			// field set.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and simply means no custom validator is attached.
			this.Validator = validator;
			// Members are set up after Fields exists, because injection and the completion hook
			// may read fields.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeTransactionLogRelations Relations
		{
			// Each access builds a new relations object, so keep the result in a local when it is
			// used repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeTransactionLogRelations(); }
		}
		/// <summary> Hashtable with custom properties</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Hashtable with custom properties</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return TimeTransactionLogEntity.CustomProperties;}
		}

		/// <summary> Hashtable with field custom properties</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Hashtable with field custom properties</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return TimeTransactionLogEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The Aptype property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."APTYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Aptype
		{
			// For string fields the second argument is true, while nullable value fields pass
			// false, so each getter can return null for an unset value of its own type.
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Aptype, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Aptype, value); }
		}
		
		/// <summary> The Aux2 property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."AUX2".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Aux2
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Aux2, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Aux2, value); }
		}
		
		/// <summary> The Aux3 property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."AUX3".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Aux3
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Aux3, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Aux3, value); }
		}
		
		/// <summary> The Cnote property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."CNOTE".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> Cnote
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.Cnote, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Cnote, value); }
		}
		
		/// <summary> The Comparator property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."COMPARATOR".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> Comparator
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.Comparator, false); }
			set	{ SetValue((int)TimeTransactionLogFieldIndex.Comparator, value); }
		}
		
		/// <summary> The Currency property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."CURRENCY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Currency, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Currency, value); }
		}
		
		/// <summary> The Cussupp property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."CUSSUPP".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 12.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Cussupp
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Cussupp, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Cussupp, value); }
		}
		
		/// <summary> The CussuppAccount property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."CUSSUPPACCOUNT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 12.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String CussuppAccount
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.CussuppAccount, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.CussuppAccount, value); }
		}
		
		/// <summary> The CussuppAccountValid property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."CUSSUPPACCOUNTVALID".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> CussuppAccountValid
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.CussuppAccountValid, false); }
			set	{ SetValue((int)TimeTransactionLogFieldIndex.CussuppAccountValid, value); }
		}
		
		/// <summary> The CussuppValid property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."CUSSUPPVALID".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> CussuppValid
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.CussuppValid, false); }
			set	{ SetValue((int)TimeTransactionLogFieldIndex.CussuppValid, value); }
		}
		
		/// <summary> The CustomerCmpId property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."CUSTOMERCMPID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String CustomerCmpId
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.CustomerCmpId, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.CustomerCmpId, value); }
		}
		
		/// <summary> The Department property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."DEPARTMENT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Department
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Department, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Department, value); }
		}
		
		/// <summary> The Document property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."DOCUMENT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Document
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Document, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Document, value); }
		}
		
		/// <summary> The DueDate property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."DUEDATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.DateTime].</returns>
		public virtual System.Nullable<System.DateTime> DueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TimeTransactionLogFieldIndex.DueDate, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.DueDate, value); }
		}
		
		/// <summary> The FileName property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."FILENAME".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.FileName, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.FileName, value); }
		}
		
		/// <summary> The Freight property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."FREIGHT".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> Freight
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.Freight, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Freight, value); }
		}
		
		/// <summary> The Id property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Id
		{
			// Id is a fixed length NCHAR(20) column. A shorter value read back may come with
			// trailing spaces.
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Id, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Id, value); }
		}
		
		/// <summary> The InhId property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."INH_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String InhId
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.InhId, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.InhId, value); }
		}
		
		/// <summary> The InvoiceDate property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."INVOICEDATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.DateTime].</returns>
		public virtual System.Nullable<System.DateTime> InvoiceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TimeTransactionLogFieldIndex.InvoiceDate, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.InvoiceDate, value); }
		}
		
		/// <summary> The InvoiceNo property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."INVOICENO".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String InvoiceNo
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.InvoiceNo, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.InvoiceNo, value); }
		}
		
		/// <summary> The InvText property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."INVTEXT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String InvText
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.InvText, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.InvText, value); }
		}
		
		/// <summary> The InvType property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."INVTYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String InvType
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.InvType, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.InvType, value); }
		}
		
		/// <summary> The LineText property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."LINETEXT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String LineText
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.LineText, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.LineText, value); }
		}
		
		/// <summary> The LineValue property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."LINEVALUE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DECIMAL, 18, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Decimal].</returns>
		public virtual System.Nullable<System.Decimal> LineValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)TimeTransactionLogFieldIndex.LineValue, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.LineValue, value); }
		}
		
		/// <summary> The LineVat property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."LINEVAT".<br/>
		/// Table field type characteristics (type, precision, scale, length): DECIMAL, 18, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Decimal].</returns>
		public virtual System.Nullable<System.Decimal> LineVat
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)TimeTransactionLogFieldIndex.LineVat, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.LineVat, value); }
		}
		
		/// <summary> The OrderNo property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."ORDERNO".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String OrderNo
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.OrderNo, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.OrderNo, value); }
		}
		
		/// <summary> The PostingAccount property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."POSTINGACCOUNT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 9.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String PostingAccount
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.PostingAccount, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.PostingAccount, value); }
		}
		
		/// <summary> The PostingAccountValid property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."POSTINGACCOUNTVALID".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> PostingAccountValid
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.PostingAccountValid, false); }
			set	{ SetValue((int)TimeTransactionLogFieldIndex.PostingAccountValid, value); }
		}
		
		/// <summary> The PostingCmpId property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."POSTINGCMPID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String PostingCmpId
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.PostingCmpId, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.PostingCmpId, value); }
		}
		
		/// <summary> The PostingEntity property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."POSTINGENTITY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String PostingEntity
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.PostingEntity, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.PostingEntity, value); }
		}
		
		/// <summary> The PostingEntityValid property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."POSTINGENTITYVALID".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> PostingEntityValid
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.PostingEntityValid, false); }
			set	{ SetValue((int)TimeTransactionLogFieldIndex.PostingEntityValid, value); }
		}
		
		/// <summary> The Process property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."PROCESS".<br/>
		/// Table field type characteristics (type, precision, scale, length): SMALLINT, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Int16].</returns>
		public virtual System.Nullable<System.Int16> Process
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TimeTransactionLogFieldIndex.Process, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Process, value); }
		}
		
		/// <summary> The Row property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."ROW".<br/>
		/// Table field type characteristics (type, precision, scale, length): NUMERIC, 18, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		/// <returns>MethodResult of type System.Decimal.</returns>
		public virtual System.Decimal Row
		{
			// Row is not nullable and is cast straight to Decimal. A null stored value would make
			// this cast throw.
			get { return (System.Decimal)GetValue((int)TimeTransactionLogFieldIndex.Row, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Row, value); }
		}
		
		/// <summary> The ServiceDate property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."SERVICEDATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String ServiceDate
		{
			// ServiceDate is held as text up to 30 characters, not as a date, so no date parsing
			// or checking happens here.
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.ServiceDate, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.ServiceDate, value); }
		}
		
		/// <summary> The SsOrder property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."SS_ORDER".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String SsOrder
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.SsOrder, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.SsOrder, value); }
		}
		
		/// <summary> The SupOrdNo property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."SUPORDNO".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String SupOrdNo
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.SupOrdNo, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.SupOrdNo, value); }
		}
		
		/// <summary> The TaskCode property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."TASKCODE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String TaskCode
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.TaskCode, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.TaskCode, value); }
		}
		
		/// <summary> The TotalValue property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."TOTALVALUE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DECIMAL, 18, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.Decimal].</returns>
		public virtual System.Nullable<System.Decimal> TotalValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)TimeTransactionLogFieldIndex.TotalValue, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.TotalValue, value); }
		}
		
		/// <summary> The Treference property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."TREFERENCE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Treference
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Treference, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Treference, value); }
		}
		
		/// <summary> The Ttype property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."TTYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String Ttype
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.Ttype, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.Ttype, value); }
		}
		
		/// <summary> The UploadBy property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."UPLOADBY".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.String.</returns>
		public virtual System.String UploadBy
		{
			get { return (System.String)GetValue((int)TimeTransactionLogFieldIndex.UploadBy, true); }
			set { SetValue((int)TimeTransactionLogFieldIndex.UploadBy, value); }
		}
		
		/// <summary> The UploadDate property of the Entity TimeTransactionLog<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TimeTransactionLog"."UPLOADDATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		/// <returns>MethodResult of type System.Nullable`1[System.DateTime].</returns>
		public virtual System.Nullable<System.DateTime> UploadDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TimeTransactionLogFieldIndex.UploadDate, false); }
			set { SetValue((int)TimeTransactionLogFieldIndex.UploadDate, value); }
		}
		
		/// <summary>Indicates whether the concrete entity type is part of an inheritance hierarchy (is in a hierarchy and is a subtype), and if so, which type of hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Indicates whether the concrete entity type is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TimeTransactionLogEntity; }
		}

		#endregion

		#region Custom Entity code
		/// <summary>
		/// Performed when this entity class is initialized. 
		/// </summary>
		/// <remarks>Runs on every constructor call of the entity class.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		#region Validation
		/// <summary>
		/// This maps a field name to a rule that returns an error text, or null or empty when the
		/// field is valid. Nothing in this class adds rules, so with an empty map ValidateThis
		/// depends only on errors already stored.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		private bool _isValid;
		/// <summary>
		/// ValidationChanged event is triggered, when the entity becomes valid or inalid.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether the entity is valid. The easiest way to validate the entity is to call the ValidateThis method
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so setting the
				// same value twice raises no event.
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
		/// <summary>
		/// Validates all validation rules this entity have and returns whether the entity is valid.
		/// </summary>
		public bool ValidateThis()
		{
			// Every rule runs on every call. A rule that returns null or an empty string records
			// nothing, but it also does not clear an error set by an earlier call.
			foreach (var tmp in _validationRules)
			{
				var result = tmp.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are written per field key. A second failing rule for the same key
					// replaces the first message, so only the last one is kept.
					SetEntityFieldError(tmp.Key, result, false);
					// Raising PropertyChanged for the field lets bound views pick up the new error
					// text.
					OnPropertyChanged(tmp.Key);
				}
			}
			// Validity comes from all field errors currently stored, not just those set in this
			// call. Errors set through SetRelatedEntityFieldError or earlier calls also make the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
		#region AuditingFields
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service must be registered with the
			// service locator before any save where auditing is not bypassed.
			var contextuserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{

				// The Created fields are stamped only on insert. The Updated fields are stamped on
				// every save, including the first one.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends with
					// CreatedBy is stamped. None of this entity's listed fields end with these
					// suffixes, so the loop changes nothing here.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user id is null, the field keeps its previous value
						// instead of being cleared.
						if (contextuserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextuserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextuserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextuserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this is the entity by pass auto auditing setting
		/// </summary>
		public bool ByPassAutoAuditing
		{
			// The default is false, so audit stamping runs unless a caller opts out before saving.
			get;
			set;
		}


		#endregion
		#region OnEntitySave
		/// <summary>
		/// Called by the framework before this entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base save logic runs first, then audit stamping, then validation, then key
			// generation. Audit fields are stamped before ValidateThis so rules see the final
			// values. The key is generated only after validation passes, so an invalid entity
			// never takes a key from the generator.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, no CreatedBy, CreatedOn, UpdatedBy or UpdatedOn
			// field is touched, and values set by the caller are saved as they are.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// A failed validation throws before the key is generated, so the save is aborted with
			// the primary key still unset on a new entity.
			if (!ValidateThis())
			{
				var resString = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when ValidateThis returned false
				// only if errors came from elsewhere; the null check keeps the message build from
				// throwing.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						resString.Append(Environment.NewLine);
						resString.Append(entry.Value);
					}
				// The exception message lists each field error on its own line after the fixed
				// prefix. For example, two field errors give the prefix, a newline, then a newline
				// before each error text.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + resString, this);

			}
			#region auto select iPrimaryKeyGenerator
			//auto select  iPrimaryKeyGenerator  
			if (IsNew)
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key is generated only when the single string key field is still null. A
					// key set by the caller, even an empty string, is kept as is.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses its standard identifier
						// scheme. If it does not, the key stays null and the save goes ahead with
						// no key.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							
							var pkValue = pkGenerator.GeneratePrimaryKey(this);
							// The generated value is written straight to the key field's
							// CurrentValue, after validation, so no validation rule ever sees it.
							this.PrimaryKeyFields[0].CurrentValue = pkValue;
						}
					}
				}
			#endregion
		}

		#endregion
		#region SetRelatedEntityError
		/// <summary>
		/// Sets Custom error information for entity property related data. It is set against the entity currently and will be visible on custom entity property only.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays on the entity until it is cleared, so the next ValidateThis will
			// find the entity invalid and a save will throw.
			SetEntityFieldError(fieldname, result, false);
			// Raising PropertyChanged for the field lets bound views show the new error.
			OnPropertyChanged(fieldname);
		}

		#endregion
    }
}
