using System;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'MaintainerRiskAssessment'.<br/><br/>
    /// </summary>
    /// <remarks>Generated on 24/06/2021 13:35:49.</remarks>
    [global::System.Serializable]
	public class MaintainerRiskAssessmentEntity : CommonEntityBase
	{
		/// <summary>
		/// The custom property tables are static and filled once by the static constructor. They
		/// are shared by every instance, so changes made through CustomProperties or
		/// FieldsCustomProperties affect all entities of this type.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static MaintainerRiskAssessmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// This holds the rules run by ValidateThis, keyed by field name. Nothing in this class
        /// adds entries, so with an empty dictionary only errors stored by other means can make the
        /// entity invalid.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<string,global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string,global::System.Func<string>>();
        /// <summary>Initializes a new instance of the <see cref="MaintainerRiskAssessmentEntity"/> class.</summary>
		public MaintainerRiskAssessmentEntity()
			: base("MaintainerRiskAssessmentEntity")
		{
			// When fields is null, InitClassEmpty builds a fresh field set, so this instance
			// starts out as a new, unsaved entity.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="MaintainerRiskAssessmentEntity"/> class.</summary>
		/// <param name="fields">Fields object to set in the new object</param>
		public MaintainerRiskAssessmentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("MaintainerRiskAssessmentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="MaintainerRiskAssessmentEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MaintainerRiskAssessmentEntity</param>
		public MaintainerRiskAssessmentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("MaintainerRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="MaintainerRiskAssessmentEntity"/> class.</summary>
		/// <param name="mraId">PK value for MaintainerRiskAssessment which data should be fetched into this MaintainerRiskAssessment object</param>
		public MaintainerRiskAssessmentEntity(System.String mraId):base("MaintainerRiskAssessmentEntity")
		{
			InitClassEmpty(null, null);
			// Setting MraId here only assigns the key in memory; nothing is fetched in this
			// constructor. The value must be set after InitClassEmpty, because Fields does not
			// exist until that call.
			MraId = mraId;
		}

		/// <summary> Initializes a new instance of the <see cref="MaintainerRiskAssessmentEntity"/> class.</summary>
		/// <param name="mraId">PK value for MaintainerRiskAssessment which data should be fetched into this MaintainerRiskAssessment object</param>
		/// <param name="validator">The custom validator object for this MaintainerRiskAssessmentEntity</param>
		public MaintainerRiskAssessmentEntity(System.String mraId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MaintainerRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
			MraId = mraId;
		}

		/// <summary> Private constructor, for (framework) internal use only.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

		protected MaintainerRiskAssessmentEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the field info fixup is skipped. In every
			// other mode it reattaches the shared field metadata to the deserialized fields.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization!=global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations the entity with the fieldname specified has to other entities. Recursive relations are followed only one way.</summary>
		/// <param name="fieldName">Name of field for which to retrieve relations for.</param>
		/// <returns>a collection of relations</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity with the fieldname specified has to other entities. Recursive relations are followed only one way.</summary>
		/// <param name="fieldName">Name of field for which to retrieve relations for.</param>
		/// <remarks>For static use only.</remarks>
		/// <returns>a collection of relations</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if there are relations defined which point to entities which should be persisted before this entity.</summary>
		/// <param name="propertyName">The name of the property handling relation to check.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations=0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity defines no relations of its own, so only the base class can report
			// one-way relations.
			return numberOfRelations> 0 || base.CheckOneWayRelations(propertyName);
		}



		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set as a relation.</param>
		/// <param name="fieldName">Name of field mapping onto relation.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The entity to unset as a relation.</param>
		/// <param name="fieldName">Name of field mapping onto relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the component about this.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets the dependent relations this entity has, which have to be updated in the database.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities() 
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the referenced relations this entity has, which have to be updated in the database.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets all related data objects, reachable by a relation from this entity. Recursively collects data from related entities as well.</summary>
		/// <remarks>Not available in compact framework</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the data of this entity.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>a list of all relations</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.MaintainerRiskAssessmentRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MaintainerRiskAssessmentEntityFactory));
		}

		/// <summary>Determines whether this entity has one or more populated member collections, which have to be persisted directly after this entity.</summary>
		/// <returns>True if one or more populated collections are directly referenced by this entity, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Adds required collections to the collectionQueue, so they're persisted with the correct order.</summary>
		/// <param name="collectionsQueue">The collections queue, used to stored member entity entity collections</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			return;
		}

		/// <summary>Gets the member collections queue for this entity, sorted in required order to be processed directly after this entity was saved.</summary>
		/// <param name="collectionsQueue">The collections queue, used to stored member entity collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			return;
		}

		/// <summary>Creates all concrete member EntityCollections and puts them in a queue, if required</summary>
		/// <param name="collectionsQueue">The collections queue, used to stored member entity collections</param>
		/// <param name="requiredQueue">The required queue, used to stored bools for requiredness.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets all related data objects, reachable by a relation from this entity which are objects of the DTO </summary>
		/// <remarks>Not available in the compact framework</remarks>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the hashtables with the field custom property lists.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// There is one empty table per mapped field. The names must match the field names
			// exactly, because lookups are by field name.
			_fieldsCustomProperties.Add("MraCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraInterval", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraOriginator", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraRefNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraSourceId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraSystemAreaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraWorkActivityDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraWorkActivityId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSource", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers and OnInitialized run, because
			// dependency injection and the hooks may read field values.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		
		/// <summary>Creates a new RelationCollection instance which is used to lookup related entities for THIS entity (entities of type 'MaintainerRiskAssessmentEntity')</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.MaintainerRiskAssessmentRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.MaintainerRiskAssessmentRelations(); } }
		/// <summary>Returns the custom properties hashtable for this class. Is identical with the customproperties inside the fields collection. Customfields are all fields which aren't inherited from a base class.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary>Returns the custom properties hashtable for this class. Is identical with the customproperties inside the fields collection. Customfields are all fields which aren't inherited from a base class.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Returns the Field Custom Properties for all fields. They are returned in a Dictionary sorted on FieldName.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Returns the Field Custom Properties for all fields. They are returned in a Dictionary sorted on FieldName.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]		
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>The MraCreatedBy property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraCreatedBy
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraCreatedBy, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraCreatedBy, value); } 
		}	
		/// <summary>The MraCreatedOn property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MraCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraCreatedOn, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraCreatedOn, value); } 
		}	
		/// <summary>The MraDeleted property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MraDeleted
		{ 
			get { return (bool)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraDeleted, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraDeleted, value); } 
		}	
		/// <summary>The MraId property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>PK, Mapped on  table field: "MaintainerRiskAssessment"."MraId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MraId
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraId, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraId, value); } 
		}	
		/// <summary>The MraInterval property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraInterval".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MraInterval
		{ 
			// The false flag lets a null value come back as a null Nullable<int>. The non-nullable
			// properties pass true instead, so a null is returned as the type's default value.
			get { return (Nullable<System.Int32>)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraInterval, false); }
			set	{ SetValue((int)MaintainerRiskAssessmentFieldIndex.MraInterval, value); }
		}
		/// <summary>The MraOriginator property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraOriginator".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraOriginator
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraOriginator, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraOriginator, value); } 
		}	
		/// <summary>The MraRefNo property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraRefNo".<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MraRefNo
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraRefNo, false); }
			set	{ SetValue((int)MaintainerRiskAssessmentFieldIndex.MraRefNo, value); }
		}
		/// <summary>The MraSourceId property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraSourceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraSourceId
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraSourceId, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraSourceId, value); } 
		}	
		/// <summary>The MraSystemAreaId property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraSystemAreaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraSystemAreaId
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraSystemAreaId, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraSystemAreaId, value); } 
		}	
		/// <summary>The MraUpdatedBy property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraUpdatedBy
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraUpdatedBy, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraUpdatedBy, value); } 
		}	
		/// <summary>The MraUpdatedOn property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MraUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraUpdatedOn, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraUpdatedOn, value); } 
		}	
		/// <summary>The MraWorkActivityDescription property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraWorkActivityDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraWorkActivityDescription
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraWorkActivityDescription, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraWorkActivityDescription, value); } 
		}	
		/// <summary>The MraWorkActivityId property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."MraWorkActivityId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraWorkActivityId
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.MraWorkActivityId, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.MraWorkActivityId, value); } 
		}	
		/// <summary>The RagId property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."RagId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RagId
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.RagId, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.RagId, value); } 
		}	
		/// <summary>The Rowguid property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)MaintainerRiskAssessmentFieldIndex.Rowguid, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.Rowguid, value); } 
		}	
		/// <summary>The VlkIdSource property of the Entity MaintainerRiskAssessment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerRiskAssessment"."VlkIdSource".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlkIdSource
		{ 
			get { return (System.String)GetValue((int)MaintainerRiskAssessmentFieldIndex.VlkIdSource, true); }
			set { SetValue((int)MaintainerRiskAssessmentFieldIndex.VlkIdSource, value); } 
		}	



		/// <summary>Returns a value indicating whether this entity is a subtype or a supertype. It is acting as its own supertype as it isn't a subtype of another type.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None);}}
		/// <summary> Returns true if this object is a subtype, and is part of a TargetPerEntity inheritance scheme. Used by clone method to determine if a field has to be cloned or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return (false);} }

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MaintainerRiskAssessmentEntity; } }
		
		/// <summary>
		/// Called when the initialization/construction of this entity has completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		public event EventHandler ValidationChanged;

        /// <summary>
        /// Setting the same value again raises no event, so ValidationChanged fires only when
        /// validity actually flips.
        /// </summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {

            // Each rule returns an error text, and null or empty means it passed. The dictionary
            // key must be the property name, because it is used both as the field the error is
            // recorded against and as the change notification.
            foreach (var rule in _validationRules)
            {
                var thisError = rule.Value();

                // Passing rules never clear an earlier error for their field. Any error already
                // stored stays in DataErrorInfoErrorsPerField and still counts below until
                // something removes it.
                if (!string.IsNullOrEmpty(thisError))
                {
                    // Set entity field error here.
                    this.SetEntityFieldError(rule.Key, thisError, false);
                    // Raising PropertyChanged with the rule key lets bound UI refresh its error
                    // display for that field.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Mark entity as valid if no errors found
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {

            // The user service is resolved on every save. If the service locator has no
            // registration for IContextUserService, the save fails here before validation runs.
            var api = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new, so once a row exists
                // its CreatedBy and CreatedOn are never overwritten by later saves. Matching on
                // the name suffix means every field ending in CreatedBy or CreatedOn is stamped.
                if(this.IsNew && fieldname.EndsWith("CreatedBy"))
                {
                    // A null user id leaves the field unchanged instead of writing null into a
                    // column that is not nullable. GetCurrentUser is called again for the
                    // assignment, so it is called twice per field.
                    if (api.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = api.GetCurrentUser().UserId;
                    }
                }

                if(this.IsNew && fieldname.EndsWith("CreatedOn"))
                {
                    // DateTime.Now is local server time, not UTC, so the stamps depend on the
                    // server's time zone. Each field reads the clock separately, so CreatedOn and
                    // UpdatedOn on the same new row can differ by a few ticks.
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }

                // Update stamps are written on every save, including the first one, so a new row
                // gets matching created and updated values.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (api.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = api.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the audit fields keep whatever the caller set,
            // which lets imports or copies preserve the original stamps. Nothing here resets the
            // flag, so it stays in force for every later save of this instance.
            if(!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
            
            // Validation runs after the audit stamps are written, so rules that read the
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn fields see the values that will
            // actually be saved. Reversing the order would make those rules check stale values.
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }

                // Throwing here stops the save before any SQL is issued. The message lists each
                // stored field error on its own line, so two failing fields give a header line
                // followed by two error lines.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }


            // Only new entities whose single primary key field is a string and still null get a
            // generated key. A composite key, a non-string key or a key the caller already set is
            // left untouched, and the generator is only applied when IsEvraToStandardIdentifier
            // accepts this entity.
            if(this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator only when a key
                            // is actually needed. Saves of existing rows, and of rows that already
                            // carry a key, never touch it.
                            var autoGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (autoGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPKValue = autoGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newPKValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error against a field from outside the entity, for example a failure
        /// found on a related record. It raises PropertyChanged like the rule errors do, and it
        /// makes the next ValidateThis and save fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
