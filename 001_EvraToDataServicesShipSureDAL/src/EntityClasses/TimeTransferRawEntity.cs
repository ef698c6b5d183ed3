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
	/// <summary>Entity class which represents the entity 'TimeTransferRaw'.<br/><br/></summary>
	[Serializable]
	public class TimeTransferRawEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static TimeTransferRawEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public TimeTransferRawEntity():base("TimeTransferRawEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TimeTransferRawEntity(IEntityFields2 fields):base("TimeTransferRawEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TimeTransferRawEntity</param>
		public TimeTransferRawEntity(IValidator validator):base("TimeTransferRawEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cussupp">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="fileName">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="id">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="postingEntity">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="row">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		public TimeTransferRawEntity(System.String cussupp, System.String fileName, System.String id, System.String postingEntity, System.Decimal row):base("TimeTransferRawEntity")
		{
			InitClassEmpty(null, null);
			this.Cussupp = cussupp;
			this.FileName = fileName;
			this.Id = id;
			this.PostingEntity = postingEntity;
			this.Row = row;
		}

		/// <summary> CTor</summary>
		/// <param name="cussupp">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="fileName">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="id">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="postingEntity">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="row">PK value for TimeTransferRaw which data should be fetched into this TimeTransferRaw object</param>
		/// <param name="validator">The custom validator object for this TimeTransferRawEntity</param>
		public TimeTransferRawEntity(System.String cussupp, System.String fileName, System.String id, System.String postingEntity, System.Decimal row, IValidator validator):base("TimeTransferRawEntity")
		{
			InitClassEmpty(validator, null);
			this.Cussupp = cussupp;
			this.FileName = fileName;
			this.Id = id;
			this.PostingEntity = postingEntity;
			this.Row = row;
		}

		/// <summary> Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected TimeTransferRawEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations which are mapped on fields in this entity.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned.</param>
		/// <returns>
		/// Relation object
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations which are mapped on fields in this entity.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned.</param>
		/// <returns>
		/// Relation object
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it'll
		/// check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all.</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityto set as an related entity</param>
		/// <param name="fieldName">Name of the field, bound to the right FK field, mapped onto the relation which the related entities have to be retrieved for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity. If the property is a collection, this entity will be removed from the collection</param>
		/// <param name="fieldName">Name of the field, bound to the right FK field, mapped onto the relation which the related entity has to be retrieved for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a dependency on. These entities should be persisted before this entity is persisted.</summary>
		/// <returns>List of entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity. These entities should be persisted after this entity is persisted.</summary>
		/// <returns>List of entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the EntityCollection objects which are part of this entity as member objects. (e.g. 1:n related entities)</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Get all relations of this entity. Used by entity fetch.</summary>
		/// <returns>All related data objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TimeTransferRawRelations().GetAllRelations();
		}

		/// <summary>Gets the factory to use for instantiating the object this entity represents. Has to be implemented in derived classes.</summary>
		/// <returns>Entity factory to use </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TimeTransferRawEntityFactory));
		}
		
		/// <summary>Adds all member entity collections to the passed in queue, so all collections in the queue are persisted</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the passed in queue and adds them to this entity as member entity collection.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has any populated member entity collection.</summary>
		/// <returns>true if a member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the required member entity collection queues and the boolean queue to specify whether the corresponding collection is required in persistence.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in properties with attribute RelatedEntity or RelatedEntityCollection
		/// filled with their corresponding IEntity2 implementation object</summary>
		/// <returns>Dictionary with an entry for every member with those attributes, when set. Key is name of member, value is the value of the member.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aptype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aux2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aux3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cnote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comparator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cussupp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppAccountValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Department", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Document", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Freight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineVat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingAccountValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingEntity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingEntityValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Process", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Row", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupOrdNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Treference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ttype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadDate", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TimeTransferRawEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Returns a new relations object for this entity.</summary>
		/// <returns>ready to use relations object</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeTransferRawRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeTransferRawRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return TimeTransferRawEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return TimeTransferRawEntity.FieldsCustomProperties; }
		}

		/// <summary>Represents the 'Aptype' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."APTYPE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 40<br/></remarks>
		public virtual System.String Aptype
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Aptype, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Aptype, value); }
		}

		/// <summary>Represents the 'Aux2' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."AUX2"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 128, 0, 128<br/></remarks>
		public virtual System.String Aux2
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Aux2, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Aux2, value); }
		}

		/// <summary>Represents the 'Aux3' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."AUX3"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 128, 0, 128<br/></remarks>
		public virtual System.String Aux3
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Aux3, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Aux3, value); }
		}

		/// <summary>Represents the 'Cnote' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."CNOTE"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> Cnote
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.Cnote, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Cnote, value); }
		}

		/// <summary>Represents the 'Comparator' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."COMPARATOR"<br/>Table field type characteristics (type, precision, scale, length): smallint, 5, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> Comparator
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.Comparator, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Comparator, value); }
		}

		/// <summary>Represents the 'Currency' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."CURRENCY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Currency, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Currency, value); }
		}

		/// <summary>Represents the 'Cussupp' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."CUSSUPP"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String Cussupp
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Cussupp, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Cussupp, value); }
		}

		/// <summary>Represents the 'CussuppAccount' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."CUSSUPP_ACCOUNT"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String CussuppAccount
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.CussuppAccount, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.CussuppAccount, value); }
		}

		/// <summary>Represents the 'CussuppAccountValid' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."CUSSUPP_ACCOUNT_VALID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> CussuppAccountValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.CussuppAccountValid, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.CussuppAccountValid, value); }
		}

		/// <summary>Represents the 'CussuppValid' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."CUSSUPP_VALID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> CussuppValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.CussuppValid, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.CussuppValid, value); }
		}

		/// <summary>Represents the 'CustomerCmpId' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."CUSTOMER_CMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 8, 0, 8<br/></remarks>
		public virtual System.String CustomerCmpId
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.CustomerCmpId, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.CustomerCmpId, value); }
		}

		/// <summary>Represents the 'Department' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."DEPARTMENT"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String Department
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Department, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Department, value); }
		}

		/// <summary>Represents the 'Document' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."DOCUMENT"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String Document
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Document, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Document, value); }
		}

		/// <summary>Represents the 'DueDate' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."DUEDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0<br/></remarks>
		public virtual Nullable<System.DateTime> DueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TimeTransferRawFieldIndex.DueDate, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.DueDate, value); }
		}

		/// <summary>Represents the 'FileName' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."FILE_NAME"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 260, 0, 260<br/></remarks>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.FileName, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.FileName, value); }
		}

		/// <summary>Represents the 'Freight' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."FREIGHT"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> Freight
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.Freight, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Freight, value); }
		}

		/// <summary>Represents the 'Id' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 17, 0, 17<br/></remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Id, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Id, value); }
		}

		/// <summary>Represents the 'InhId' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."INH_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 17, 0, 17<br/></remarks>
		public virtual System.String InhId
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.InhId, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.InhId, value); }
		}

		/// <summary>Represents the 'InvoiceDate' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."INVOICE_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0<br/></remarks>
		public virtual Nullable<System.DateTime> InvoiceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TimeTransferRawFieldIndex.InvoiceDate, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.InvoiceDate, value); }
		}

		/// <summary>Represents the 'InvoiceNo' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."INVOICE_NO"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String InvoiceNo
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.InvoiceNo, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.InvoiceNo, value); }
		}

		/// <summary>Represents the 'InvText' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."INVTEXT"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 40<br/></remarks>
		public virtual System.String InvText
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.InvText, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.InvText, value); }
		}

		/// <summary>Represents the 'InvType' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."INVTYPE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 40<br/></remarks>
		public virtual System.String InvType
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.InvType, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.InvType, value); }
		}

		/// <summary>Represents the 'LineText' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."LINE_TEXT"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 40, 0, 40<br/></remarks>
		public virtual System.String LineText
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.LineText, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.LineText, value); }
		}

		/// <summary>Represents the 'LineValue' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."LINE_VALUE"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 28, 10, 0<br/></remarks>
		public virtual Nullable<System.Decimal> LineValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TimeTransferRawFieldIndex.LineValue, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.LineValue, value); }
		}

		/// <summary>Represents the 'LineVat' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."LINE_VAT"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 28, 10, 0<br/></remarks>
		public virtual Nullable<System.Decimal> LineVat
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TimeTransferRawFieldIndex.LineVat, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.LineVat, value); }
		}

		/// <summary>Represents the 'OrderNo' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."ORDER_NO"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 256, 0, 256<br/></remarks>
		public virtual System.String OrderNo
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.OrderNo, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.OrderNo, value); }
		}

		/// <summary>Represents the 'PostingAccount' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."POSTING_ACCOUNT"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String PostingAccount
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.PostingAccount, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.PostingAccount, value); }
		}

		/// <summary>Represents the 'PostingAccountValid' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."POSTING_ACCOUNT_VALID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> PostingAccountValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.PostingAccountValid, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.PostingAccountValid, value); }
		}

		/// <summary>Represents the 'PostingCmpId' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."POSTING_CMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 8, 0, 8<br/></remarks>
		public virtual System.String PostingCmpId
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.PostingCmpId, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.PostingCmpId, value); }
		}

		/// <summary>Represents the 'PostingEntity' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."POSTING_ENTITY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String PostingEntity
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.PostingEntity, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.PostingEntity, value); }
		}

		/// <summary>Represents the 'PostingEntityValid' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."POSTING_ENTITY_VALID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> PostingEntityValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.PostingEntityValid, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.PostingEntityValid, value); }
		}

		/// <summary>Represents the 'Process' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."PROCESS"<br/>Table field type characteristics (type, precision, scale, length): smallint, 5, 0, 0<br/></remarks>
		public virtual Nullable<System.Int16> Process
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawFieldIndex.Process, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Process, value); }
		}

		/// <summary>Represents the 'Row' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."ROW"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 28, 10, 0<br/></remarks>
		public virtual System.Decimal Row
		{
			get { return (System.Decimal)GetValue((int)TimeTransferRawFieldIndex.Row, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Row, value); }
		}

		/// <summary>Represents the 'ServiceDate' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."SERVICE_DATE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 128, 0, 128<br/></remarks>
		public virtual System.String ServiceDate
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.ServiceDate, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.ServiceDate, value); }
		}

		/// <summary>Represents the 'SsOrder' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."SS_ORDER"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 256, 0, 256<br/></remarks>
		public virtual System.String SsOrder
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.SsOrder, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.SsOrder, value); }
		}

		/// <summary>Represents the 'SupOrdNo' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."SUP_ORD_NO"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String SupOrdNo
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.SupOrdNo, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.SupOrdNo, value); }
		}

		/// <summary>Represents the 'TaskCode' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."TASK_CODE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String TaskCode
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.TaskCode, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.TaskCode, value); }
		}

		/// <summary>Represents the 'TotalValue' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."TOTAL_VALUE"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 28, 10, 0<br/></remarks>
		public virtual Nullable<System.Decimal> TotalValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TimeTransferRawFieldIndex.TotalValue, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.TotalValue, value); }
		}

		/// <summary>Represents the 'Treference' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."TREFERENCE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String Treference
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Treference, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Treference, value); }
		}

		/// <summary>Represents the 'Ttype' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."TTYPE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 8, 0, 8<br/></remarks>
		public virtual System.String Ttype
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.Ttype, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.Ttype, value); }
		}

		/// <summary>Represents the 'UploadBy' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."UPLOAD_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20<br/></remarks>
		public virtual System.String UploadBy
		{
			get { return (System.String)GetValue((int)TimeTransferRawFieldIndex.UploadBy, true); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.UploadBy, value); }
		}

		/// <summary>Represents the 'UploadDate' field. </summary>
		/// <remarks>Mapped on  table field: "TIMETRANSFERRAW"."UPLOAD_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0<br/></remarks>
		public virtual Nullable<System.DateTime> UploadDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TimeTransferRawFieldIndex.UploadDate, false); }
			set	{ SetValue((int)TimeTransferRawFieldIndex.UploadDate, value); }
		}

		/// <summary>The inheritance hierarchy type of this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The EntityType enum value for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TimeTransferRawEntity; } }


		#region Custom Property Hashtable Setup

		/// <summary>Called at the end of the ctor, to initialize any custom properties.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}
		
		#endregion
	

		#region INotifyPropertyChanged members

		/// <summary>Event which is raised if the validity state of the current entity has changed.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets or sets the IsValid state; if changed, ValidationChanged event is raised</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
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

		/// <summary>Validates all published validation rules for this entity.</summary>
		/// <returns>True if valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var r = kvp.Value();
				if (!string.IsNullOrEmpty(r))
				{
					this.SetEntityFieldError(kvp.Key, r, false);
					// ensure the INotifyPropertyChanged notification takes place
					OnPropertyChanged(kvp.Key);
				}
			}
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		#endregion

		#region Private Methods

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			

			foreach(var field in this.Fields.GetFieldNames())
			{
                // both new and existing entity will trigger an assignment
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
                    if(field.EndsWith("CreatedOn"))
                    {
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

                if(field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
			}
		}

        /// <summary>
        /// indicate whether to by pass the process of autoauditing (create by , created time etc) during save transaction
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        
        /// <summary>
        /// Fills the audit fields, validates the entity and generates a missing primary key before the entity is saved
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // perform automatic auditing field assignment
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var errorString = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in this.DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(kvp.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString.ToString(), this);
            }

            // automatically generate vship primary key value if it is untouched.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGen.IsEvraToStandardIdentifier(this) == true)
                            {
                                string gotNewOne = primaryKeyGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = gotNewOne;
                            }
                        }
                    }
                }
            }
        }

        #endregion
		#region Public Methods

		/// <summary>Sets a custom error message for the given field - this can be used to bubble custom error message from the entity type itself, e.g validated on server service
		/// or via a service interface. fieldname must exist, result must contain the error message.	
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result,false);
			// ensure the INotifyPropertyChanged notification takes place
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
