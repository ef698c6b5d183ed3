using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EnvironmentManagerDocument'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class EnvironmentManagerDocumentEntity : CommonEntityBase
	{
		private bool _isValid;
		/// <summary>
		/// FilePath and UniqueIdentifier are plain properties. They are not mapped fields, so they
		/// are not saved, tracked or audited.
		/// </summary>
		public string FilePath { get; set; }
		public System.Guid UniqueIdentifier { get; set; }
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The rule table is per instance and starts empty. Until rules are added, ValidateThis
		/// reports only errors already recorded.
		/// </summary>
		readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		
		/// <summary>
		/// The custom-property tables are static and filled once per type, before any instance
		/// exists. Every instance shares them.
		/// </summary>
		static EnvironmentManagerDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EnvironmentManagerDocumentEntity() : base("EnvironmentManagerDocumentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by DataAccessAdapter when it's fetching an entity using a relation container.</remarks>
		public EnvironmentManagerDocumentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("EnvironmentManagerDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvironmentManagerDocumentEntity</param>
		public EnvironmentManagerDocumentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("EnvironmentManagerDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="emdId">PK value for EnvironmentManagerDocument which data should be fetched into this EnvironmentManagerDocument object</param>
		public EnvironmentManagerDocumentEntity(System.String emdId) : base("EnvironmentManagerDocumentEntity")
		{
			// Setting EmdId only sets the key value on an empty entity. Nothing is fetched here.
			InitClassEmpty(null, null);
			this.EmdId = emdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="emdId">PK value for EnvironmentManagerDocument which data should be fetched into this EnvironmentManagerDocument object</param>
		/// <param name="validator">The custom validator object for this EnvironmentManagerDocumentEntity</param>
		public EnvironmentManagerDocumentEntity(System.String emdId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("EnvironmentManagerDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.EmdId = emdId;
		}

		/// <summary> Private CTor, for (de)serialization </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="context")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected EnvironmentManagerDocumentEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, the base class restores the field metadata
			// itself. Otherwise the field info must be reattached from the provider after
			// deserialization.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// No relations are mapped. Every name falls through to the partial hook
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		


		/// <summary> Gets the relations of type 'M:1' for field fieldName</summary>
		/// <param name="fieldName">Name of the field of which the relations are requested</param>
		/// <returns>Collection with zero or more IEntityRelation objects, which represent the relations of this entity.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations field, for field with name fieldName</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>Specified relation(s) through GetRelationsForFieldOfType</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// The collection is always empty because this entity has no mapped relations.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Returns false as this type doesn't have any 1:1 relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-to-one relations, so the count stays zero and the result comes
			// entirely from the base class.
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneToOneRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity to the property in the collection specified. If an actual property is specified, this call is
		/// forwarded to it. If the property name refers to a collection (of this entity), the related entity is instead added to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property / fieldname to set.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity of the property specified and removes the entity from the collection, if a collection is the target. </summary>
		/// <param name="relatedEntity">Entity which will be unset in the property specified. </param>
		/// <param name="fieldName">Name of the property/fieldname which will be unset on this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true and RelatedEntity is a ManyToOne / OneToOne relationship, the reverse relation is also set (relatedEntity), for a one-way set action</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Collects the relations for this entity which are depending on this instance of this entity.</summary>
		/// <returns>Referencing List with entities which have relations with this entity and have to be persisted before this instance</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing needs to be saved before this entity, so the list is empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		
		/// <summary>Collects the relations for this entity which are depending on this instance of this entity.</summary>
		/// <returns>Referencing List with entities which have relations with this entity and have to be persisted after this instance</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Nothing needs to be saved after this entity, so the list is empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Collects all related entity collections which are mapped on a relation which is representing a m:n in the database.</summary>
		/// <returns>Referencing List with entity collections which have to be processed after save of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the data of this entity in a name value collection</summary>
		/// <param name="info">The info object to write in</param>
		/// <param name="context">The context.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="context")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}

			// Serialize the fields of the entity
			base.GetObjectData(info, context);
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentManagerDocumentEntityFactory));
		}


		/// <summary>Creates a list of all relations the type targeted by this factory has to the entity targeted by the passed factory.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvironmentManagerDocumentRelations().GetAllRelations();
		}



		/// <summary>Adds the member entity collections queue, which contain all entity collections which have to be processed after save of this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from member entity collections queue, which contain all entity collections which have to be processed after save of this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity instance has populated references for all member entity collections (1:n or m:n)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The value starts false so the answer comes from the base class alone.
			bool hasLoadedAllCollections = false;
			return hasLoadedAllCollections || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue, which is a referenced queue containing all the entity collections which have to be processed after save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Gets the relations to more than one entity(these can be seen as 'navigator' properties). These relations are used for fetching recursive hierarchies</summary>
		/// <remarks>This method is only usable for entities which actually have more than one relation to more than one entity.</remarks>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}
		
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees
			// injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the custom property hashtables for use by the DataBind functionality</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// There is one entry for each mapped field, each with an empty property set. A new
			// mapped field needs its own entry here for the DataBind lookups to find it.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdIsDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdPrimaryKey", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdTableName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdTitle", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmdUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order is OnInitializing, then fields and validator, then members, then
			// OnInitialized. Hooks that run later can rely on Fields being set.
			OnInitializing();
			// A null fields argument means a brand-new entity with freshly created fields. A fetch
			// through a relation container passes the fields it already read.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static  EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvironmentManagerDocumentRelations Relations
		{
			// A new relations object is returned on each read, not a cached one.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvironmentManagerDocumentRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public  static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EnvironmentManagerDocumentEntity.CustomProperties;}
		}

		/// <summary>The field custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The field custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EnvironmentManagerDocumentEntity.FieldsCustomProperties;}
		}

		/// <summary> The EmdCreatedBy property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 60, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EmdCreatedBy
		{
			// The second argument of GetValue is true for reference-type and non-nullable fields
			// but false for the nullable DateTime fields. With false, an unset value comes back as
			// null instead of a type default.
			get { return (System.String)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdCreatedBy, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdCreatedBy, value); }
		}

		/// <summary> The EmdCreatedOn property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> EmdCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdCreatedOn, false); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdCreatedOn, value); }
		}




		/// <summary> The EmdDescription property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 510, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EmdDescription
		{
			get { return (System.String)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdDescription, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdDescription, value); }
		}

		/// <summary> The EmdId property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 60, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EmdId
		{
			// EmdId is the only primary-key field, a string of up to 60 characters. This single
			// string key is what makes it eligible for automatic key generation on save.
			get { return (System.String)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdId, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdId, value); }
		}

		/// <summary> The EmdIsDeleted property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdIsDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EmdIsDeleted
		{
			// EmdIsDeleted is a soft-delete flag stored as a non-null bit. Setting it marks the
			// row and does not remove it.
			get { return (System.Boolean)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdIsDeleted, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdIsDeleted, value); }
		}

		/// <summary> The EmdPrimaryKey property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdPrimaryKey".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 300, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EmdPrimaryKey
		{
			get { return (System.String)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdPrimaryKey, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdPrimaryKey, value); }
		}

		/// <summary> The EmdTableName property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdTableName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 300, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EmdTableName
		{
			get { return (System.String)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdTableName, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdTableName, value); }
		}




		/// <summary> The EmdTitle property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdTitle".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 510, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EmdTitle
		{
			get { return (System.String)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdTitle, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdTitle, value); }
		}

		/// <summary> The EmdUpdatedBy property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 60, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EmdUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdUpdatedBy, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdUpdatedBy, value); }
		}

		/// <summary> The EmdUpdatedOn property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."EmdUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> EmdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvironmentManagerDocumentFieldIndex.EmdUpdatedOn, false); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.EmdUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity EnvironmentManagerDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvironmentManagerDocument"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable, so an unset value reads as the type default, Guid.Empty.
			get { return (System.Guid)GetValue((int)EnvironmentManagerDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvironmentManagerDocumentFieldIndex.Rowguid, value); }
		}
	
		/// <summary>Returns the inheritance hierarchy type of this entity; this entity is not part of a hierarchy.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this Entity is a subType, false if not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> The EntityType value which indicates the Type of this entity object.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentManagerDocumentEntity; }
		}

		#region Included Code

		#endregion

		/// <summary>OnInitialized() implementation.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Custom Entity code
		
		#region Validation Handlers
        /// <summary>
        ///  Validation Changed
        /// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// True if entity is valid
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only on a real change of state. Setting the same value
                // twice raises no event.
                if (_isValid == value) return;
                _isValid = value;
                // Pass on the event
                ValidationChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Validates entity
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns null or empty for a pass, or an error message keyed by field name.
            // Only failures are written; a passing rule leaves any earlier error on that field in
            // place.
            foreach (var validator in _validationRules)
            {
                var result = validator.Value();

                if (string.IsNullOrEmpty(result)) continue;
                // Set field error
                SetEntityFieldError(validator.Key, result, false);
                // Raising PropertyChanged for the field makes bound UI re-read the IDataErrorInfo
                // error for that field.
                OnPropertyChanged(validator.Key);
            }

            // Validity is taken from all recorded field errors, not only from this run's rules.
            // Errors set through SetRelatedEntityFieldError therefore also block a save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
		#endregion

        /// <summary>
        /// Set audit fields
        /// </summary>
        private void SetAuditFields()
        {
            // Both services are resolved from the global ServiceLocator at save time. A container
            // without IContextUserService registered makes every audited save fail.
            var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
            var contextUserService = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix, not by a fixed field list. Any field whose
            // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a
            // field changes whether it is audited.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // The Created* fields are stamped only while the entity is new, so an update keeps
                // the original creator and time. The Updated* fields are stamped on every save,
                // including the first.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is left as it is
                        // rather than set to null. The user is looked up again for each matching
                        // field.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time from DateTime.Now is stored, not UTC. Each field reads
                        // the clock separately, so CreatedOn and UpdatedOn can differ slightly on
                        // an insert.
                        this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
            
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

            }
        }
        /// <summary>
        /// Use this to bypass the auto set of auditing - always reset this value after using it.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; } = false;

        /// <summary>
        /// Override to set audit values prior to save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The steps run in a fixed order: base hook, then audit stamping, then validation,
            // then key generation. Because audit fields are stamped first, validation rules see
            // the stamped values. Because validation throws before a key is generated, a rejected
            // save never consumes a generated key.
            base.OnBeforeEntitySave();

            // While ByPassAutoAuditing is true, every save keeps whatever CreatedBy, CreatedOn,
            // UpdatedBy and UpdatedOn values are already set. The flag is never reset here, so it
            // stays on for all later saves of this instance until the caller clears it.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validate this entity prior to saving
            if (!this.ValidateThis())
            {
                var sbErrors = new System.Text.StringBuilder();

                // DataErrorInfoErrorsPerField may be null. In that case the message holds only the
                // fixed text.
                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (var vf in this.DataErrorInfoErrorsPerField)
                    {
                        sbErrors.Append(System.Environment.NewLine);
                        sbErrors.Append(vf.Value);

                    }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sbErrors.ToString(), this);

            }

            // If this entity is new - automatically generate a value for the new primary key
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // IPrimaryKeyGenerator is resolved only when a key is actually needed,
                            // so it must be registered wherever new entities with a null string
                            // key are saved.
                            var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
                            var primaryKeyGenerator = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
        /// Set related validation error
        /// </summary>
        /// <param name="fieldname">Field name</param>
        /// <param name="result">Validation result</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
