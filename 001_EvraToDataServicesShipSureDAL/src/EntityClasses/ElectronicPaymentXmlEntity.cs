using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElectronicPaymentXml'.<br/><br/></summary>
	[Serializable]
	public class ElectronicPaymentXmlEntity : CommonEntityBase

	{
		#region Class Member Declarations
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ElectronicPaymentXmlEntity()
		{
			// Custom property tables are static and shared by all instances, so they are built
			// once, before the first instance is constructed.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// This dictionary starts empty and nothing in this class adds to it, so ValidateThis
		/// depends only on field errors set from elsewhere until rules are added.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="ElectronicPaymentXmlEntity"/> class.</summary>
		public ElectronicPaymentXmlEntity():base("ElectronicPaymentXmlEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ElectronicPaymentXmlEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ElectronicPaymentXmlEntity(IEntityFields2 fields):base("ElectronicPaymentXmlEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ElectronicPaymentXmlEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ElectronicPaymentXmlEntity</param>
		public ElectronicPaymentXmlEntity(IValidator validator):base("ElectronicPaymentXmlEntity")
		{
			InitClassEmpty(validator, null);
		}

			/// <summary>Initializes a new instance of the <see cref="ElectronicPaymentXmlEntity"/> class.</summary>
		/// <param name="epxId">PK value for ElectronicPaymentXml which data should be fetched into this ElectronicPaymentXml object</param>
		public ElectronicPaymentXmlEntity(System.String epxId):base("ElectronicPaymentXmlEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key here only sets the field value. It does not fetch the row; an
			// adapter has to load the data afterwards.
			this.EpxId = epxId;
		}

		/// <summary>Initializes a new instance of the <see cref="ElectronicPaymentXmlEntity"/> class.</summary>
		/// <param name="epxId">PK value for ElectronicPaymentXml which data should be fetched into this ElectronicPaymentXml object</param>
		/// <param name="validator">The custom validator object for this ElectronicPaymentXmlEntity</param>
		public ElectronicPaymentXmlEntity(System.String epxId, IValidator validator):base("ElectronicPaymentXmlEntity")
		{
			InitClassEmpty(validator, null);
			this.EpxId = epxId;
		}

		/// <summary>Initializes a new instance of the <see cref="ElectronicPaymentXmlEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElectronicPaymentXmlEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Fast serialization restores the state on its own path, so the field info fixup is
			// needed only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not found, nothing is set. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary>Gets the relations of this entity with a field of the type specified. If the field isn't found, it returns an empty set.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the entity has with the entity of the type of the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations of this entity with a field of the type specified. If the field isn't found, it returns an empty set. Static</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection of IEntityRelation objects with the relations the entity has with the entity of the type of the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// The entity has no mapped relations, so this always returns an empty collection,
			// whatever field name is passed in.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> CheckOneWayRelations checks relations which are 1:1 and 1:n, and of those, which do not have a FK in this entity's table.
		/// It will check if the referenced entities aren't deleted. If so, an ORMEntityOutOfSyncException is thrown.</summary>
		/// <remarks>Run inside a try-catch block if you want to catch the exception thrown</remarks>
		/// <param name="propertyName">Propertyname for the error, so the developer can see which property is onesided related to an out of sync entity</param>
		/// <exception cref="ORMEntityOutOfSyncException">Thrown if this entity is out of sync with the persistent storage.</exception>
		 protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblems = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays zero and
					// the result always comes from the base check.
					return (numberOfProblems>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not found, nothing is set. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		
		/// <summary> Unsets the internally set reference to the entity specified if that reference is set. No replacement is set. </summary>
		///<param name="relatedEntity">Entity to unset as a related entity</param>
		///<param name="fieldName">Fieldname of field which is mapped onto the relation to remove</param>
		///<param name="signalRelatedEntityManyToOne">If set to true it will notify the instance of the entity that's on the m:1 side of the relation which is marked for removal. 
		/// It will also mark itself for removal.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references from this entity to other entity instances. </summary>
		/// <returns>List with entity references to other entity instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored in this entity, which have an 1:n or m:n relation with this entity. </summary>
		/// <returns>List with entity collections, which have a 1:n or m:n relation with this entity. The collections aren't filled</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}






		#region Custom Serialization of Members

		/// <summary>Serializes the members of this entity class. Used by the <see cref="CommonEntityBase.GetObjectData"/> and the message container</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		#endregion


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElectronicPaymentXmlRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElectronicPaymentXmlEntityFactory));
		}

		/// <summary> Creates and initializes all activity collections which are children (read: dependent) of this entity.</summary>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Extracts all activity collections which are children (read: dependent) of this entity.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether any of the member entity collections have any entities</summary>
		/// <returns>true if any of the member entity collections contain any entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates entity collections based on the supplied queues</summary>
		/// <param name="collectionsQueue">The queue containing the collections to create (will only create if enabled)</param>
		/// <param name="requiredQueue">The queue containing the corresponding flag list (determines whether injection is necessary)</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary containing all pairs of foreign key fieldname and related referenced entities</summary>
		/// <returns>Dictionary of entity name as key and referenced entity instance as value</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Injects any service registrations into the member collections/variables</summary>
		void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an entry, even with no custom properties, so a lookup by any
			// field name finds an empty dictionary instead of failing.
			_fieldsCustomProperties.Add("BptId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EbsId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxCoyId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxIsFileDownloaded", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxPayRunNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxServerName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxXml", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpxXmlerror", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileValidationMessage", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NonXmlpaymentFileContent", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the members, after a clone or deserialization.</summary>
		/// <param name="validator">The validator object for this ElectronicPaymentXmlEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as they are. Otherwise a fresh field set is
			// created from the entity's own definition.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			// Field creation must happen before member initialization, because dependency
			// injection and the completion hook may read the fields.
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets an instance of the RelationClasses.ElectronicPaymentXmlRelations relations factory.</summary>
		public static ElectronicPaymentXmlRelations Relations
		{
			get { return new ElectronicPaymentXmlRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElectronicPaymentXmlEntity._customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of a field.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of the fields per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElectronicPaymentXmlEntity._fieldsCustomProperties; }
		}

		/// <summary>The BptId property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."BPT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BptId
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.BptId, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.BptId, value); }
		}

		/// <summary>The EbsId property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EBS_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EbsId
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EbsId, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EbsId, value); }
		}

		/// <summary>The EpxCoyId property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_COY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpxCoyId
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxCoyId, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxCoyId, value); }
		}

		/// <summary>The EpxCreatedBy property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpxCreatedBy
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxCreatedBy, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxCreatedBy, value); }
		}

		/// <summary>The EpxCreatedOn property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EpxCreatedOn
		{
			// Nullable value fields are read with false, so an unset value comes back as null
			// rather than a default date or boolean.
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxCreatedOn, false); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxCreatedOn, value); }
		}

		/// <summary>The EpxId property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EpxId
		{
			// EpxId is the only primary key field and cannot be null in the table; when a new
			// entity is saved without a value, it may be filled in before the save.
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxId, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxId, value); }
		}

		/// <summary>The EpxIsFileDownloaded property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_IS_FILE_DOWNLOADED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> EpxIsFileDownloaded
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxIsFileDownloaded, false); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxIsFileDownloaded, value); }
		}

		/// <summary>The EpxPayRunNo property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_PAY_RUN_NO".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpxPayRunNo
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxPayRunNo, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxPayRunNo, value); }
		}

		/// <summary>The EpxServerName property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_SERVER_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpxServerName
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxServerName, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxServerName, value); }
		}

		/// <summary>The EpxUpdatedBy property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpxUpdatedBy
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxUpdatedBy, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxUpdatedBy, value); }
		}

		/// <summary>The EpxUpdatedOn property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EpxUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxUpdatedOn, false); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxUpdatedOn, value); }
		}

		/// <summary>The EpxXml property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_XML".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpxXml
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxXml, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxXml, value); }
		}

		/// <summary>The EpxXmlerror property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."EPX_XMLERROR".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EpxXmlerror
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.EpxXmlerror, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.EpxXmlerror, value); }
		}

		/// <summary>The FileValidationMessage property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."FILE_VALIDATION_MESSAGE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FileValidationMessage
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.FileValidationMessage, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.FileValidationMessage, value); }
		}

		/// <summary>The NonXmlpaymentFileContent property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."NON_XMLPAYMENT_FILE_CONTENT".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NonXmlpaymentFileContent
		{
			get { return (System.String)GetValue((int)ElectronicPaymentXmlFieldIndex.NonXmlpaymentFileContent, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.NonXmlpaymentFileContent, value); }
		}

		/// <summary>The Rowguid property of the Entity ElectronicPaymentXml<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELECTRONIC_PAYMENT_XML"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is nullable in the table, but the property is a non-nullable Guid read with
			// true, so a null column comes back as the default Guid.
			get { return (System.Guid)GetValue((int)ElectronicPaymentXmlFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElectronicPaymentXmlFieldIndex.Rowguid, value); }
		}



		/// <summary>Returns the value of the hierarchy type this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the value of the EntityType field.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElectronicPaymentXmlEntity; }
		}




		/// <summary>Invoked when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Notifies this instance that the state of the validation has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// This stays false until ValidateThis or a caller sets it, so a new entity reports itself
		/// as invalid before its first validation.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets whether this entity is in a valid state. Not all property-fields have to be fetched for this to work (only the required (read: Not-Null) field for this entity)
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// If the state changed, set the value
				if (_isValid != value)
				{
					_isValid = value;

					// Notify a state change
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validate this instance of ElectronicPaymentXmlEntity
		/// All additional validation rules should be put in here
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them, so an error set earlier, by a rule or
			// through SetRelatedEntityFieldError, stays in place and keeps the entity invalid.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Each error is stored under the rule's key, which is meant to be a field
					// name, and a property change is raised so bound views refresh that field.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity is valid only when no field has an error recorded. A null error
			// collection also counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
			
		/// <summary>
		/// Sets the fields audit values
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before the first save that is not
			// bypassed.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Loop through the fields and set the audit values
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are only stamped on the first save of a new entity, so later
				// saves never overwrite who created the record or when.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends in
					// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its
					// prefix.
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps whatever value
						// it already had instead of being set to null. The On fields are still
						// stamped.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC, so the stored value depends on the
						// time zone of the machine doing the save.
						this.Fields[fieldname].CurrentValue = System.DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first, so a new record
				// gets the same user in both its Created and Updated fields.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether this entity should skip automatically updating all it's audit fields (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn) on save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executed just before the save of this entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set any audit fields
			if (!ByPassAutoAuditing)
			{
				// Audit stamping runs before validation so that rules checking the audit fields
				// see the values about to be saved. Setting ByPassAutoAuditing leaves every
				// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn value exactly as the caller set
				// it.
				SetAuditFields();
			}

			// Validate this instance before save
			if (!ValidateThis())
			{
				var errorDetail = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorDetail.Append(System.Environment.NewLine);
						errorDetail.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorDetail.ToString(), this);
			}

			// Check whether the entity is new to generate primary key
			if (IsNew)
			{
				// There is only 1 primary key
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Where the primary key has no value, generate a new PK
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format. When it says no, the key stays null and the save
							// goes on without a generated key.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPK = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPK;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets a validation error directly on the entity (eg. an error based on a related entity) and notifies that the field has changed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set this way are not cleared by ValidateThis, so they block saving until they
			// are removed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Included Code

		#endregion
	}
}
