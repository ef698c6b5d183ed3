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
	/// <summary>Entity class which represents the entity 'CRWSeafarerNotificationCategory'.<br/><br/></summary>
	[Serializable]
	public class CRWSeafarerNotificationCategoryEntity : CommonEntityBase
	{
		private EntityCollection<CRWSeafarerNotificationEntity> _cRWSeafarerNotifications;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The entity starts invalid until ValidateThis or a caller sets IsValidEntity.
		/// </summary>
		private bool _isValid = false;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CRWSeafarerNotifications</summary>
			public static readonly string CRWSeafarerNotifications = "CRWSeafarerNotifications";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CRWSeafarerNotificationCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The rules are keyed by field name, and that key is used as the field name for the error.
		/// Nothing in this class adds rules, so by default only errors set from outside can fail
		/// validation.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationCategoryEntity"/> class.</summary>
		public CRWSeafarerNotificationCategoryEntity()
			: base("CRWSeafarerNotificationCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationCategoryEntity"/> class using a fields object.</summary>
		/// <param name="fields">Fields of this entity</param>
		public CRWSeafarerNotificationCategoryEntity(IEntityFields2 fields)
			: base("CRWSeafarerNotificationCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationCategoryEntity"/> class using a validator object.</summary>
		/// <param name="validator">The custom validator object for this CRWSeafarerNotificationCategoryEntity</param>
		public CRWSeafarerNotificationCategoryEntity(IValidator validator) : base("CRWSeafarerNotificationCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationCategoryEntity"/> class</summary>
		/// <param name="sncId">PK value for CRWSeafarerNotificationCategory which data should be fetched into this CRWSeafarerNotificationCategory object</param>
		public CRWSeafarerNotificationCategoryEntity(System.String sncId):base("CRWSeafarerNotificationCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after field initialisation, since InitClassEmpty replaces the Fields
			// object.
			this.SncId = sncId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationCategoryEntity"/> class using a validator object.</summary>
		/// <param name="sncId">PK value for CRWSeafarerNotificationCategory which data should be fetched into this CRWSeafarerNotificationCategory object</param>
		/// <param name="validator">The custom validator object for this CRWSeafarerNotificationCategoryEntity</param>
		public CRWSeafarerNotificationCategoryEntity(System.String sncId, IValidator validator):base("CRWSeafarerNotificationCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.SncId = sncId;
		}

		/// <summary>Protected constructor for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "context")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWSeafarerNotificationCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the collection is not read here; the collections queue
			// handles it. The key read must match the name written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cRWSeafarerNotifications = (EntityCollection<CRWSeafarerNotificationEntity>)info.GetValue("_cRWSeafarerNotifications", typeof(EntityCollection<CRWSeafarerNotificationEntity>));

				// The fixup runs only after the related collection has been restored, so it sees
				// the full object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWSeafarerNotifications":
					this.CRWSeafarerNotifications.Add((CRWSeafarerNotificationEntity)entity);
					break;
				default:
					// Unknown property names go to the user hook instead of raising an error.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field.</returns>
		/// <remarks>The with the field in this entity corresponding relations collection object.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CRWSeafarerNotifications":
					// This relation joins on SncId; both the prefetch path and
					// GetRelationInfoCRWSeafarerNotifications rely on that key.
					toReturn.Add(Relations.CRWSeafarerNotificationEntityUsingSncId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity of the property passed has to be removed from the internal datastructures when the new related entity is set. 
		/// Typically the case on a refetch action or when a fetch was done without Path.</summary>
		/// <param name="propertyName">Name of the navigator property which is used to set the entity</param>
		/// <returns>
		///   <br/>
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations, so the count stays zero and the base class always
			// decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to NULL to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWSeafarerNotifications":
					// Setting a related entity adds it to the collection, while unsetting removes
					// it through PerformRelatedEntityRemoval, which may also notify the
					// notification side.
					this.CRWSeafarerNotifications.Add((CRWSeafarerNotificationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to NULL. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field to set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWSeafarerNotifications":
					this.PerformRelatedEntityRemoval(this.CRWSeafarerNotifications, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by members of this entity which are depending on this entity, meaning entities referenced
		/// which have to be saved before this entity can be saved to satisfy referential constraints.</summary>
		/// <returns>List with entities referenced, which should be saved before this entity can be persisted in the database</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because this entity has no many-to-one side; notifications are
			// saved after it, through the collection.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by members of this entity which are depending on this entity, meaning entities referenced
		/// which have to be saved after this entity is saved to satisfy referential constraints.</summary>
		/// <returns>List with entities referenced, which should be saved after this entity is persisted in the database</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in instance variables.</summary>
		/// <returns>Collection with all the entities of type 'CRWSeafarerNotificationCategory' which are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWSeafarerNotifications);
			return toReturn;
		}

		/// <summary>Serializes the related collections of this entity, unless the fast serialization is in use.</summary>
		/// <param name="info">The info to populate.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and the entity is not marked
				// for deletion; otherwise null is stored. The deserialization constructor then
				// reads back null, and the collection property creates an empty one on first use.
				bool serializeNotifications = (_cRWSeafarerNotifications != null) && (_cRWSeafarerNotifications.Count > 0) && !this.MarkedForDeletion;
				info.AddValue("_cRWSeafarerNotifications", serializeNotifications ? _cRWSeafarerNotifications : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List with all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWSeafarerNotificationCategoryRelations().GetAllRelations();
		}

		/// <summary>Returns a bucket with the filter to fetch the related entities of type 'CRWSeafarerNotificationEntity'.</summary>
		/// <returns>The filled bucket to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWSeafarerNotifications()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SncId. On a new entity whose key is not yet generated,
			// that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWSeafarerNotificationFields.SncId, null, ComparisonOperator.Equal, this.SncId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWSeafarerNotificationCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; the base
			// call comes first in all three.
			collectionsQueue.Enqueue(_cRWSeafarerNotifications);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_cRWSeafarerNotifications = (EntityCollection<CRWSeafarerNotificationEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if one or more member collections are populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection that exists but is empty as populated.
			toReturn |= (_cRWSeafarerNotifications != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue telling which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, in the same order. A false
			// flag enqueues null so the positions stay in line.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWSeafarerNotificationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWSeafarerNotificationEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in instance variables.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWSeafarerNotifications", _cRWSeafarerNotifications);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field starts with an empty custom-property table. Adding or renaming a mapped
			// field needs a matching entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SncCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SncCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SncDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SncId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SncUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SncUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary>Creates the related data object for this entity.</summary>
		private void InitClassMembers()

		{
			PerformDependencyInjection();
				// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
				// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// A null fields argument creates fresh fields. Passed fields are used as given, with
			// no check that they belong to this entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection which represent the relations to other entities for this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWSeafarerNotificationCategoryRelations Relations
		{
			// A new relations object is built on each call. Cache the result when calling it in a
			// loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWSeafarerNotificationCategoryRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per entity with the specified name. Is always empty, not in use.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets a prefetch path element which can be used in a prefetch path for prefetching this entity type.<br/>Add CRWSeafarerNotifications (Zero or more) related entities of type 'CRWSeafarerNotificationEntity', using an entity collection of the specified type and applying the specified filter.</summary>
		/// <returns>IPrefetchPathElement2 which can be used to specify this prefetch path element.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWSeafarerNotifications
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<CRWSeafarerNotificationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWSeafarerNotificationEntityFactory))), (IEntityRelation)GetRelationsForField("CRWSeafarerNotifications")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationEntity, 0, null, null, null, null, "CRWSeafarerNotifications", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}


		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable instance holding the custom properties for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The Rowguid property of the Entity CRWSeafarerNotificationCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWSeafarerNotificationCategory"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWSeafarerNotificationCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWSeafarerNotificationCategoryFieldIndex.Rowguid, value); }
		}
		/// <summary>The SncCreatedBy property of the Entity CRWSeafarerNotificationCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWSeafarerNotificationCategory"."SNCCREATEDBY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Always updatable</remarks>
		public virtual System.String SncCreatedBy
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncCreatedBy, true); }
			set	{ SetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncCreatedBy, value); }
		}
		/// <summary>The SncCreatedOn property of the Entity CRWSeafarerNotificationCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWSeafarerNotificationCategory"."SNCCREATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Always updatable</remarks>
		public virtual System.DateTime SncCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncCreatedOn, true); }
			set	{ SetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncCreatedOn, value); }
		}
		/// <summary>The SncDescription property of the Entity CRWSeafarerNotificationCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWSeafarerNotificationCategory"."SNCDESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Always updatable</remarks>
		public virtual System.String SncDescription
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncDescription, true); }
			set	{ SetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncDescription, value); }
		}
		/// <summary>The SncId property of the Entity CRWSeafarerNotificationCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWSeafarerNotificationCategory"."SNCID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Always updatable, PK</remarks>
		public virtual System.String SncId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncId, value); }
		}
		/// <summary>The SncUpdatedBy property of the Entity CRWSeafarerNotificationCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWSeafarerNotificationCategory"."SNCUPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Always updatable</remarks>
		public virtual System.String SncUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedBy, true); }
			set	{ SetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedBy, value); }
		}
		/// <summary>The SncUpdatedOn property of the Entity CRWSeafarerNotificationCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWSeafarerNotificationCategory"."SNCUPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Always updatable</remarks>
		public virtual System.DateTime SncUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedOn, true); }
			set	{ SetValue((int)CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedOn, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'CRWSeafarerNotificationEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification="This is done on purpose.")]
		[TypeContainedAttribute(typeof(CRWSeafarerNotificationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSeafarerNotificationEntity> CRWSeafarerNotifications { get { return GetOrCreateEntityCollection<CRWSeafarerNotificationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWSeafarerNotificationEntityFactory>("CRWSeafarerNotificationCategory", true, false, ref _cRWSeafarerNotifications); } }

			
		/// <summary>Gets the type of the hierarchy this entity is in. For non-hierarchical entities this is always 'None'</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true to indicate this entity is a subtype, in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType	{get { return false; } }
			
		
		/// <summary>Returns the ShipSureEntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationCategoryEntity; }
		}

		/// <summary>Invoked when the class is initialized, allows setup of field custom behavior and validation settings, indirectly supported from a designer tool.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Included code

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice does not notify listeners again.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Each rule returns an error text, or null or empty when it passes. Only failures are
		/// written as field errors, so errors already on a field are not cleared here.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var r in _validationRules)
			{
				var result = r.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(r.Key, result, false);
					// Raising the change event for the field lets bound UI show the new error
					// text.
					OnPropertyChanged(r.Key);
				}
			}
			// The result depends on every error held on the entity, not only on errors from this
			// run, so an earlier error still makes this return false. If no rules are registered
			// and no errors exist, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are picked by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy
		/// or UpdatedOn is stamped. Here those are SncCreatedBy, SncCreatedOn, SncUpdatedBy and
		/// SncUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService =
				Microsoft.Practices.ServiceLocation.ServiceLocator.Current
					.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldsName in Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new, so later saves keep
				// the original creator and time.
				if (IsNew)
				{
					// A null user id leaves the field unchanged instead of writing null into a
					// column mapped as not nullable.
					if (fieldsName.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldsName].CurrentValue =
								contextUserService.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC. The created and updated values
					// come from separate calls, so they can differ slightly on a new entity.
					if (fieldsName.EndsWith("CreatedOn"))
						Fields[fieldsName].CurrentValue = DateTime.Now;
				}

				// The updated fields are stamped on every save, new or existing, so a new row gets
				// both created and updated values.
				if (fieldsName.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldsName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (fieldsName.EndsWith("UpdatedOn"))
					Fields[fieldsName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then auditing, validation and key generation. Moving the
			// key step above validation would let a rejected entity receive a generated key.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever the
			// caller set, and validation still runs.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that read the created
			// or updated columns see the values about to be saved.
			if (!ValidateThis())
			{
				var collatedErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var r in DataErrorInfoErrorsPerField)
					{
						collatedErrors.Append(Environment.NewLine);
						collatedErrors.Append(r.Value);
					}

				// The message joins every field error, each on its own line, and the save is
				// stopped. Nothing after this point runs, so no key is generated for an invalid
				// new entity.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + collatedErrors, this);
			}

			// Only a new entity whose key is one string column still null at this point gets a
			// generated key; a key set by the caller, a composite key or a non-string key is left
			// as it is.
			if (IsNew)
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current
									.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier; if it says no, the key stays null and the save goes
							// ahead with that null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
		}

		/// <summary>
		/// This lets code outside the entity put an error on a field, for example one found on a
		/// related entity. That error then fails the next ValidateThis, because validity counts all
		/// field errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
