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
	/// <summary>Entity class which represents the entity 'ApsBankFileLookup'.<br/><br/></summary>
	[Serializable]
	public class ApsBankFileLookupEntity : CommonEntityBase
	{
		private ApsExportFileMappingEntity _apsExportFileMapping;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		/// <summary>
		/// Field custom-property tables are built once per type and shared by all instances; they
		/// are read-only at runtime.
		/// </summary>
		static ApsBankFileLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Validation

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>Initializes a new instance of the <see cref="ApsBankFileLookupEntity"/> class.</summary>
		public ApsBankFileLookupEntity():base("ApsBankFileLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsBankFileLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsBankFileLookupEntity(IEntityFields2 fields):base("ApsBankFileLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsBankFileLookupEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">Validator object for this entity.</param>
		public ApsBankFileLookupEntity(IValidator validator):base("ApsBankFileLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsBankFileLookupEntity"/> class.</summary>
		/// <param name="albId">PK value for ApsBankFileLookup which data should be fetched into this ApsBankFileLookup object</param>
		public ApsBankFileLookupEntity(System.String albId):base("ApsBankFileLookupEntity")
		{
			// Setting AlbId only fills the key field; no data is fetched here.
			InitClassEmpty(null, null);
			this.AlbId = albId;
		}

		/// <summary>Initializes a new instance of the <see cref="ApsBankFileLookupEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">The custom validator object for this ApsBankFileLookupEntity</param>
		public ApsBankFileLookupEntity(System.String albId, IValidator validator):base("ApsBankFileLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.AlbId = albId;
		}

		/// <summary>Protected constructor, for deserialization purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1821:RemoveEmptyFinalizers")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsBankFileLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rule dictionary is not serialized, so it is recreated here; a
			// deserialized entity starts with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related mapping is neither written nor read here, so it
			// stays null after deserialization; the check must match the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsExportFileMapping = (ApsExportFileMappingEntity)info.GetValue("_apsExportFileMapping", typeof(ApsExportFileMappingEntity));
				if(_apsExportFileMapping!=null)
				{
					// After deserialization this entity subscribes to the mapping's AfterSave, so
					// that saving the mapping can update this entity.
					_apsExportFileMapping.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity for which this entity is a PK (one-to-one) will be desync'ed.</summary>
		/// <remarks>Used by Transaction logic to perform setups after a refetch action for related entities.</remarks>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		/// <remarks>Gets called from AdjustDesyncStateOfRelatedEntitiesAfterFKFieldChange</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			

			ApsBankFileLookupFieldIndex fieldIndexEnum = (ApsBankFileLookupFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				// A direct change to AfmId no longer matches the referenced mapping, so the
				// mapping is detached. The entity is signalled, but AfmId is not reset, since that
				// is the value that was just written.
				case ApsBankFileLookupFieldIndex.AfmId:
					DesetupSyncApsExportFileMapping(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding and serializers.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Don't use this method. Instead use the SetRelatedEntity method. This method is used by O/R mapper hooks of LLBLGenPro.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsExportFileMapping":
					this.ApsExportFileMapping = (ApsExportFileMappingEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection with 'fieldName' as the foreign key field name.</summary>
		/// <returns>Collection with 1 RelationCollection instances, representing the relations which have fieldName as the foreign key property.</returns>
		/// <remarks>Don't use this method. Instead use the GetRelationsForField which creates a new collection on every call.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsBankFileLookupEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection with 'fieldName' as the foreign key field name.</summary>
		/// <returns>Collection with 1 RelationCollection instances, representing the relations which have fieldName as the foreign key property.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Only "ApsExportFileMapping" yields a relation; any other name returns an empty
			// collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsExportFileMapping":
					toReturn.Add(Relations.ApsExportFileMappingEntityUsingAfmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether this parent entity is dependent on other entities. A parent entity is dependent on his child entities, so if this returns true, the save routine
		/// will first save the other entities this entity is dependent upon, then this entity and finally the other entities not depenedent upon it based on the FK field values of the FK
		/// relations between this and those entities. If this entity has an iterative relation with itself, it will assume it to be dependent on itself. (so it is safe even with self referencing
		/// entities or iterative relations). It will not go into deeper detail.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one-way and the entities are dependent on each other, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName) {
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsExportFileMapping":
					SetupSyncApsExportFileMapping(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsExportFileMapping":
					// Unsetting resets AfmId along with the link, so the foreign key does not
					// point at a mapping that is no longer attached.
					DesetupSyncApsExportFileMapping(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subtype</summary>
		/// <returns>true if this entity is a subtype of another entity.</returns>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;}
		}

		/// <summary>Returns the LLBLGen Pro runtime type value for this entity class. This value is used to construct a FieldCompareValuePredicate for subtype discrimination.</summary>
		/// <returns>The LLBLGen Pro runtime type value for this entity class.</returns>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Entity type value used by the runtime; it must equal the first type number passed in
			// PrefetchPathApsExportFileMapping.
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileLookupEntity;}
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related mapping, so the
				// graph does not carry it across.
				info.AddValue("_apsExportFileMapping", (!this.MarkedForDeletion?_apsExportFileMapping:null));
			}

			base.GetObjectData(info, context);
		}

 		/// <summary>Gets all relations of the ApsBankFileLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity does not have any relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsBankFileLookupRelations().GetAllRelations();
		}

		/// <summary>Gets the set of related entities which are depending on this entity (so have referential dependency on this entity)</summary>
		/// <returns>
		/// Set of related entities for which this entity is the parent.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the set of related entities on which this entity is depending on (so have referential dependency on)</summary>
		/// <returns>
		/// Set of related entities for which this entity is the child.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The mapping is the parent of this entity through AfmId, so it is returned here to be
			// saved before this one and to supply the key.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsExportFileMapping!=null)
			{
				toReturn.Add(_apsExportFileMapping);
			}
			return toReturn;
		}

		/// <summary>Gets an array with related entities. This method is used by the transaction logic to get all unpersisted entities which are referenced by this entity</summary>
		/// <returns>
		/// Set of related entities on which this entity has a dependency on, which are not yet persisted.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets an IRelationPredicateBucket object which contains a predicateexpression and relations which can be used to encapsulate this entity in a bucket.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsExportFileMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches the mapping whose AfmId equals this entity's AfmId. It can be
			// used to fetch the related mapping.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsExportFileMappingFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));

			return bucket;
		}

		/// <summary>Creates a new entity factory instance for this entity</summary>
		/// <returns>The IEntityFactory implementation for this concrete entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsBankFileLookupEntityFactory));
		}

		/// <summary>Gets the collection of member collections to add to the queue. This method is used internally by the SaveCollectionsProcedureQueue method.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collection from the queue. This method is used internally by the SaveCollectionsProcedureQueue method.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
		}

		/// <summary>Determines whether this entity has member entity collections which have to be saved at save time.</summary>
		/// <returns>True if there are member entity collections with populated but yet unpersisted entities.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates an empty queue which will contain collections whose objects are to be persisted.</summary>
		/// <param name="collectionsQueue">The queue of member collections to save</param>
		/// <param name="requiredQueue">Queue of collections which should always be saved, no matter whether they're empty or dirty</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets per Related entity of type 'ApsExportFileMapping' a dictionary which contains identifying data (e.g. PK values in a predicatebucket) for the entity Refetch() call on the contained entity</summary>
		/// <returns>Dictionary with per entity type required for the refetch a bucket class which contains predicates to fetch the entity data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is added even when no mapping is attached, so the value may be null.
			toReturn.Add("ApsExportFileMapping", _apsExportFileMapping);
			return toReturn;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry, so lookups by field name succeed even when
			// no properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlbCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlbFileValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlbLookupValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlbLookupValueIsAliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsExportFileMapping</summary>
		private void DesetupSyncApsExportFileMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks the property-change handler, optionally tells the related entity to
			// drop this one from its ApsBankFileLookups side, and optionally resets AfmId. The
			// field is cleared afterwards in every case.
			base.PerformDesetupSyncRelatedEntity( _apsExportFileMapping, new PropertyChangedEventHandler( OnApsExportFileMappingPropertyChanged ), "ApsExportFileMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsBankFileLookupRelations.ApsExportFileMappingEntityUsingAfmIdStatic, true, signalRelatedEntity, "ApsBankFileLookups", resetFKFields, new int[] { (int)ApsBankFileLookupFieldIndex.AfmId } );
			_apsExportFileMapping = null;
		}

		/// <summary>setups the sync logic for member _apsExportFileMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsExportFileMapping(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Otherwise the old link is torn down
			// first, signalling the old entity and resetting AfmId, so the old entity does not
			// keep a handler or a back reference to this one.
			if(_apsExportFileMapping!=relatedEntity)
			{		
				DesetupSyncApsExportFileMapping(true, true);
				_apsExportFileMapping = (ApsExportFileMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsExportFileMapping, new PropertyChangedEventHandler( OnApsExportFileMappingPropertyChanged ), "ApsExportFileMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsBankFileLookupRelations.ApsExportFileMappingEntityUsingAfmIdStatic, true, new string[] { } );
			}
		}
		

		
		private void OnApsExportFileMappingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsBankFileLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are; otherwise a fresh empty field set is created,
			// as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsBankFileLookupRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new ApsBankFileLookupRelations(); }
		}

		#endregion

		#region Custom Entity code

		/// <summary>Stores all the CustomProperties for this entity type, which are added to entities of this type in the user code section.
		/// For NON TypeSTate entities, it's a hashtable with per FieldIndex value a Hashtable with Name-Value pairs.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#endregion



		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static IRelationPredicateBucket GetRelationsForFKApsExportFileMapping()
		{
			return ApsBankFileLookupEntity.Relations.ApsExportFileMappingEntityUsingAfmId.GetRelationInfoSourceOfForeignKey();
		}
		/// <summary>Creates a new PrefetchPath element which contains all the relations between the Entity represented by this element and all the related Entities. 
		/// The related entities are collected on recursively by adding those elements to the sub PrefetchPathElements collection property of the returned PrefetchPathElement</summary>
		/// <returns>A new PrefetchPath element, which will contain all the PrefetchPath elements from this Entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileMapping { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsExportFileMappingEntityFactory))),(IEntityRelation)GetRelationsForField("ApsExportFileMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, 0, null, null, null, null, "ApsExportFileMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#region Included Code

		#endregion

		#region Property Assignments

		/// <summary> The AfmId property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."AFM_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AfmId
		{
			get { return (System.String)GetValue((int)ApsBankFileLookupFieldIndex.AfmId, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AfmId, value); }
		}

		/// <summary> The AlbCancelled property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ALB_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AlbCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsBankFileLookupFieldIndex.AlbCancelled, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AlbCancelled, value); }
		}

		/// <summary> The AlbFileValue property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ALB_FILE_VALUE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AlbFileValue
		{
			get { return (System.String)GetValue((int)ApsBankFileLookupFieldIndex.AlbFileValue, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AlbFileValue, value); }
		}

		/// <summary> The AlbId property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ALB_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AlbId
		{
			get { return (System.String)GetValue((int)ApsBankFileLookupFieldIndex.AlbId, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AlbId, value); }
		}

		/// <summary> The AlbLookupValue property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ALB_LOOKUP_VALUE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AlbLookupValue
		{
			get { return (System.String)GetValue((int)ApsBankFileLookupFieldIndex.AlbLookupValue, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AlbLookupValue, value); }
		}

		/// <summary> The AlbLookupValueIsAliId property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ALB_LOOKUP_VALUE_IS_ALI_ID".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AlbLookupValueIsAliId
		{
			get { return (System.Boolean)GetValue((int)ApsBankFileLookupFieldIndex.AlbLookupValueIsAliId, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AlbLookupValueIsAliId, value); }
		}

		/// <summary> The AlbUpdatedBy property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ALB_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AlbUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsBankFileLookupFieldIndex.AlbUpdatedBy, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AlbUpdatedBy, value); }
		}

		/// <summary> The AlbUpdatedOn property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ALB_UPDATED_ON".<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AlbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsBankFileLookupFieldIndex.AlbUpdatedOn, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.AlbUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsBankFileLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_BANK_FILE_LOOKUP"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsBankFileLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsBankFileLookupFieldIndex.Rowguid, value); }
		}




		/// <summary> Gets / sets related entity of type 'ApsExportFileMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApsExportFileMappingEntity ApsExportFileMapping
		{
			get { return _apsExportFileMapping; }
			// During deserialization the link is wired directly, without the navigator logic that
			// would signal the other side, because the related graph is still being rebuilt.
			set { if(this.IsDeserializing)
				  { SetupSyncApsExportFileMapping(value);}
				  else
				  { SetSingleRelatedEntityNavigator(value, "ApsBankFileLookups", "ApsExportFileMapping", _apsExportFileMapping, true); }
				}
		}

		#endregion

		#region ValidationChanged
		/// <summary>
		/// event to notify whenever the entity is validated
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// returns true if the entity is valid else false
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of validity, so repeated validations
				// with the same outcome raise nothing.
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
		/// runs business logic validation for the entire entity
		/// </summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Each rule returns a message, and null or empty means the rule passed. A failing rule
			// records its message against the field named by its key and raises a property change
			// so bound UI refreshes that field.
			foreach (var rule in _validationRules)
			{
				string validationMessage = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(validationMessage))
				{
					// Passing rules do not clear an earlier error on their field, so errors
					// persist until cleared elsewhere.
					SetEntityFieldError(rule.Key, validationMessage, false);

					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all field errors currently recorded on the entity, not only
			// those raised by the rules just run, so an error set earlier through
			// SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion


		#region Auditing
		/// <summary>
		/// The context user service is resolved from the service locator, so a registration must
		/// exist or saving fails here.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix across all fields, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that
			// matches AlbUpdatedBy and AlbUpdatedOn.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so an update never
				// overwrites who created the row or when.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value in place rather than writing null
					// into a non-nullable column.
					if (contextUserProvider.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserProvider.GetCurrentUser().UserId;
				}

				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// Local time from DateTime.Now is stored, not UTC.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserProvider.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserProvider.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region SavePreExecution
		protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit fields are stamped before validation so rules see the
			// final values, and the key is generated only after validation passes, so a rejected
			// record consumes no key.
			base.OnBeforeEntitySave();

			#region Auditing

			// Setting ByPassAutoAuditing skips all stamping, so the caller must then supply
			// AlbUpdatedBy and AlbUpdatedOn, which are non-nullable.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			#endregion

			#region Validate

			// A failed validation aborts the save by throwing; every field error collected so far
			// is joined into the message, one per line, so the caller sees all problems at once
			// rather than the first.
			if (!ValidateThis())
			{
				var validations = new StringBuilder();

				// The error dictionary can be null when no error was ever set, so it is checked
				// before enumerating.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var rule in DataErrorInfoErrorsPerField)
					{
						validations.Append(Environment.NewLine);

						validations.Append(rule.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validations, this);
			}

			#endregion


			#region Auto PK Generation

			// A key is generated only for a new entity with a single string key that is still
			// null, so a key set by the caller or by a constructor is never overwritten. Composite
			// or non-string keys are left to the caller.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				// The key generator is resolved only when a key is needed, so entities with preset
				// keys save without it being registered.
				var primaryKeyGenerator =
					Microsoft.Practices.ServiceLocation.ServiceLocator.Current
						.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

				// The generator decides whether this entity uses the standard identifier scheme;
				// if it does not, the key stays null and the save goes ahead with whatever the
				// database does with it.
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);

					PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
				}
			}
			#endregion
		}
		#endregion

		#region Validation Helpers

		/// <summary>
		/// This records an error raised from outside, such as from a related entity, and notifies
		/// bindings. It counts toward validity at the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region MemberNames

		public static class MemberNames
		{



			/// <summary> Member name ApsExportFileMapping</summary>
			public static readonly string ApsExportFileMapping = "ApsExportFileMapping";

		}

		#endregion
	}
}
