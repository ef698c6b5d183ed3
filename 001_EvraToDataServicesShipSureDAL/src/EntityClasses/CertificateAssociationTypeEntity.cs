using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CertificateAssociationType'.<br/><br/></summary>
	[Serializable]
	public class CertificateAssociationTypeEntity : CommonEntityBase
	{
		private EntityCollection<CertificateAssociationEntity> _certificateAssociations;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// The static tables are built once per type before any instance exists. Every field gets
		/// an empty per-field dictionary.
		/// </summary>
		static CertificateAssociationTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public CertificateAssociationTypeEntity() : base("CertificateAssociationTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CertificateAssociationTypeEntity(IEntityFields2 fields) : base("CertificateAssociationTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CertificateAssociationTypeEntity</param>
		public CertificateAssociationTypeEntity(IValidator validator) : base("CertificateAssociationTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="catId">PK value for CertificateAssociationType which data should be fetched into this CertificateAssociationType object</param>
		public CertificateAssociationTypeEntity(System.String catId) : base("CertificateAssociationTypeEntity")
		{
			// The key is set only after initialization, because Fields must exist before SetValue
			// can store it.
			InitClassEmpty(null, null);
			this.CatId = catId;
		}

		/// <summary> CTor</summary>
		/// <param name="catId">PK value for CertificateAssociationType which data should be fetched into this CertificateAssociationType object</param>
		/// <param name="validator">The custom validator object for this CertificateAssociationTypeEntity</param>
		public CertificateAssociationTypeEntity(System.String catId, IValidator validator) : base("CertificateAssociationTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CatId = catId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CertificateAssociationTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collection is not stored in SerializationInfo, so nothing
			// is read back here. GetObjectData applies the same check, which keeps the two sides
			// symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_certificateAssociations = (EntityCollection<CertificateAssociationEntity>)info.GetValue("_certificateAssociations", typeof(EntityCollection<CertificateAssociationEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "CertificateAssociations":
					// Prefetch results are appended to the collection, and the getter creates the
					// collection on first use. Unknown names are passed to the
					// OnSetRelatedEntityProperty partial hook.
					this.CertificateAssociations.Add((CertificateAssociationEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. Used for Prefetch Path logic.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>Found relations.</returns>
		protected override RelationCollection  GetRelationsForFieldOfType(string fieldName)
		{
			return CertificateAssociationTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used for Prefetch Path logic.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>Found relations.</returns>
		internal static RelationCollection  GetRelationsForField(string fieldName)
		{
			RelationCollection resultCollection = new RelationCollection();
			switch(fieldName)
			{
				case "CertificateAssociations":
					// This is the only relation known to this entity. Any other field name yields
					// an empty collection rather than an error.
					resultCollection.Add(Relations.CertificateAssociationEntityUsingCatId);
					break;
				default:
					break;
			}
			return resultCollection;
		}
	
		/// <summary> Checks if all related data is loaded. </summary>
		/// <returns>True if all releated data objects and collections which should be loaded for this object are loaded, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
		  var result = 0;
		  switch(propertyName)
		  {
		    case null:
		      return (result>0) || base.CheckOneWayRelations(null);
		    default:
		      return base.CheckOneWayRelations(propertyName);
		  }
		}

		/// <summary>Sets the related entity related to the field specified. If the field is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field which should be used to set the related entity.</param>
		/// <remarks>Used by EntityCollections to set related entities inside the collection based on the relation/field specified.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CertificateAssociations":
					this.CertificateAssociations.Add((CertificateAssociationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity related to the field specified. If the field is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of field which should be used to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the m:1 other side will be informed about this action (reverse relation).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CertificateAssociations":
					// The removal goes through PerformRelatedEntityRemoval so the many-to-one side
					// can be told when signalRelatedEntityManyToOne is true.
					PerformRelatedEntityRemoval(this.CertificateAssociations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all the directly referencing entity in depending relations (so all relations where the identity of the related entity depends on the value PK of this entity, so a m:1 or 1:1 relation).</summary>
		/// <returns>List with referenced entities via these listed relations.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the directly referencing entity in dependent relations (so all relations where the identity of the related entity depends on the value PK of this entity, so a 1:m or 1:1 relation).</summary>
		/// <returns>List with related entities via these listed relations.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CertificateAssociations);
			return toReturn;
		}

		/// <summary>Precondition for the serialization is that the object's fields are in sync. This method will synchronize the object's fields. For example TypedEntities have to have their underlying EntityFields collections sync-ed. This method will be called on serializing the object</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is then null, and the
				// CertificateAssociations getter creates a fresh empty collection the next time it
				// is read.
				info.AddValue("_certificateAssociations", ((this._certificateAssociations!=null) && (this._certificateAssociations.Count>0) && !this.MarkedForDeletion)?this._certificateAssociations:null);
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets an array of all relations which are directly referenced by this entity, often parent relations.</summary>
		/// <returns>An array of all relations which are directly referenced by this entity or null if there are none</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CertificateAssociationTypeRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'CertificateAssociations', using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket with the necessary predicate and relation collection to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCertificateAssociations()
		{
			var bucket = new RelationPredicateBucket();
		
			// This selects the CertificateAssociation rows whose CatId equals this entity's key.
			// If CatId is still null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CertificateAssociationFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory for the actual type of this entity. This is used for entity types which have subtypes.</summary>
		/// <returns>factory for creating actually used entities.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CertificateAssociationTypeEntityFactory));
		}

		/// <summary>Adds all members which are EntityCollections to the collectionsQueue passed in for further processing, e.g. recycling or deleting.</summary>
		/// <param name="collectionsQueue">the queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base class enqueues first. GetFromMemberEntityCollectionsQueue relies on this
			// order to pull its own items back before this collection.
			collectionsQueue.Enqueue(this._certificateAssociations);
		}
		
		/// <summary>Gets all member entity collections from the queue passed in, which were previously stored for further processing, e.g. recycling or deleting.</summary>
		/// <param name="collectionsQueue">the queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base class takes its own collections first,
			// so reordering these two calls would hand the wrong collection to the cast.
			this._certificateAssociations = (EntityCollection<CertificateAssociationEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated EntityCollections which are stored as member variables of this entity.</summary>
		/// <returns>true if at least 1 entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// A collection that has been created counts as populated even when it holds zero
			// entities.
			toReturn |= this._certificateAssociations != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the EntityCollections stored as member variables and which are referenced by this entity. Is used for recycling and deserialization.</summary>
		/// <param name="collectionsQueue">The queue to add the created collections to.</param>
		/// <param name="requiredQueue">The queue with boolean instances to determine if an collection should be initialized with required = true.</param>
		/// <remarks>Make sure the enqueue-s in this method are done in the same order as the dequeues in GetFromMemberEntityCollectionsQueue!</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This must enqueue in the same order as GetFromMemberEntityCollectionsQueue dequeues:
			// base collections first, then this one. requiredQueue supplies one flag per
			// collection. False enqueues null, so the field stays null until the property getter
			// creates it.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CertificateAssociationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CertificateAssociationEntityFactory))) : null));
		}
		

		/// <summary> Gets all related data objects, stored in the member variables of this object. Can be used for other plugin routines, for example recursive processing.</summary>
		/// <returns>Collection with all related objects/entity collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CertificateAssociations", this._certificateAssociations);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are shared across all instances and threads. They are filled only
			// here and are treated as read-only afterwards.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			#region CatCreatedBy Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatCreatedBy", fieldHashtable);
			#endregion
			#region CatCreatedOn Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatCreatedOn", fieldHashtable);
			#endregion
			#region CatDeleted Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatDeleted", fieldHashtable);
			#endregion
			#region CatId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			#endregion
			#region CatTypeName Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatTypeName", fieldHashtable);
			#endregion
			#region CatUpdatedBy Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatUpdatedBy", fieldHashtable);
			#endregion
			#region CatUpdatedOn Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatUpdatedOn", fieldHashtable);
			#endregion
			#region Rowguid Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CertificateAssociationTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists and OnInitialized runs after members are
			// set up, so overrides must not touch fields in the first hook.
			OnInitializing();
			// Passed-in fields are used as-is; otherwise a fresh, empty field set is created for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Represents the navigator which is mapped onto the association: 'CertificateAssociations'.</summary>
		public static CertificateAssociationTypeRelations Relations {
			// Each access returns a new relations object, so callers can change the result without
			// affecting others.
			get	{ return new CertificateAssociationTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {
			get { return _customProperties;}
		}
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities for 'CertificateAssociations'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCertificateAssociations
		{
			// Index 0 is used because GetRelationsForField returns exactly one relation for
			// "CertificateAssociations". The element loads the 1:n children keyed by CatId.
			get	{ return new PrefetchPathElement2(new EntityCollection<CertificateAssociationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CertificateAssociationEntityFactory))), (IEntityRelation)GetRelationsForField("CertificateAssociations")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationTypeEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationEntity, 0, null, null, null, null, "CertificateAssociations", RelationType.OneToMany); }
		}

		#region Custom Entity code

		#endregion

		#region Included Code

		#endregion
		#region Custom Properties

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned here should be considered read-only: it is not thread safe to write custom properties at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CertificateAssociationTypeEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned here should be considered read-only: it is not thread safe to write custom properties at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned here should be considered read-only: it is not thread safe to write custom properties at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CertificateAssociationTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> The CatCreatedBy property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."cat_created_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CatCreatedBy
		{
			// CatCreatedBy and CatUpdatedBy are mapped to varchar length 3, so the user id written
			// by the audit step must fit in three characters.
			get { return (System.String)GetValue((int)CertificateAssociationTypeFieldIndex.CatCreatedBy, true); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.CatCreatedBy, value); }
		}

		/// <summary> The CatCreatedOn property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."cat_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> CatCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CertificateAssociationTypeFieldIndex.CatCreatedOn, false); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.CatCreatedOn, value); }
		}

		/// <summary> The CatDeleted property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."cat_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CatDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CertificateAssociationTypeFieldIndex.CatDeleted, false); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.CatDeleted, value); }
		}

		/// <summary> The CatId property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."cat_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CertificateAssociationTypeFieldIndex.CatId, true); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.CatId, value); }
		}

		/// <summary> The CatTypeName property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."cat_type_name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CatTypeName
		{
			get { return (System.String)GetValue((int)CertificateAssociationTypeFieldIndex.CatTypeName, true); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.CatTypeName, value); }
		}

		/// <summary> The CatUpdatedBy property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."cat_updated_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CatUpdatedBy
		{
			get { return (System.String)GetValue((int)CertificateAssociationTypeFieldIndex.CatUpdatedBy, true); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.CatUpdatedBy, value); }
		}

		/// <summary> The CatUpdatedOn property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."cat_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> CatUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CertificateAssociationTypeFieldIndex.CatUpdatedOn, false); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.CatUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CertificateAssociationType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CertificateAssociationType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable. Reading it before it is set returns the type's default
			// Guid.
			get { return (System.Guid)GetValue((int)CertificateAssociationTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CertificateAssociationTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CertificateAssociationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CertificateAssociationEntity))]
		public virtual EntityCollection<CertificateAssociationEntity> CertificateAssociations
		{
			// The collection is created on first access, so callers never see null from this
			// property, although _certificateAssociations itself may still be null.
			get { return GetOrCreateEntityCollection<CertificateAssociationEntity, CertificateAssociationEntityFactory>("CertificateAssociationType", true, false, ref _certificateAssociations); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether or not this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity, or the type of the subentity if the entity is in a type hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationTypeEntity; }
		}

		#endregion

		#region Custom Entity Code


		/// <summary>
		/// Called when initialization of the class is complete.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
						
		}

		#region ** Business Object Support **

		/// <summary>
		/// Event that will occur when the object becomes valid or no longer valid
		/// </summary>
		public event EventHandler ValidationChanged;
		
		private bool _isValid;
		/// <summary>
		/// Exposes the overall validity of the entity as a whole
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the validity actually flips, not on every
				// assignment.
				if (_isValid == value)
					return;

				_isValid = value;

				// Raise the event if any one is listening
				if(ValidationChanged!=null)
					ValidationChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// The rules are keyed by entity field name, so the key is also the name used for the error
		/// and the property-changed notification.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary>
		/// Validates the current entity against our validation rules
		/// </summary>
		/// <returns>True if all are valid</returns>
		public bool ValidateThis()
		{
			// Each rule returns null or empty for a field that passes. Any other text is recorded
			// as that field's error, and a change notification is raised so bound UI refreshes.
			foreach (var entityFieldName in _validationRules.Keys)
			{
				var result = _validationRules[entityFieldName].Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(entityFieldName, result, false);
					OnPropertyChanged(entityFieldName);
				}
			}

			// The entity is valid only when no field errors are recorded at all. Errors set
			// elsewhere, for example through SetRelatedEntityFieldError, also make it invalid
			// here.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// Method that will use the service locator to retrieve the IContextUserService
		/// and set the audit fields appropriately
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every call, so a locator must be configured before
			// any save that does not bypass auditing.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Created stamps are written only for new entities. Updated stamps below are
				// written on every save, including the first one, so a new row gets matching
				// created and updated values.
				if (IsNew)
				{
					// Fields are matched by name suffix, which here picks up CatCreatedBy,
					// CatCreatedOn, CatUpdatedBy and CatUpdatedOn. Any field name ending the same
					// way would be stamped too.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had instead of being cleared.
						if (userContext.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;

					}
                    
					// DateTime.Now stores local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;

				}
                
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;

				}
                
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// Determines if we default to automatically saving audit information
		/// in the CreatedBy, CreatedOn, UpdatedBy, and UpdatedOn fields
		/// <remarks>If this property is set to true, we will use the 
		/// <see cref="IContextUserService">context service</see> to select
		/// the logged on user, which assumes the existence of such a service as well as
		/// a way to authenticate against another service in your environment.</remarks>
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Catches the default OnBeingSaved event, so we can populate our audit fields if defined
		/// and validation as well. Will throw a
		/// <see cref="ORMEntityValidationException">an OR Mapper validation exception</see>
		/// if the validation of the entity fails.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order. Audit stamps are applied first so validation sees
			// the stamped values. The key is generated only after validation passes, so an invalid
			// entity throws before any key is requested.
			base.OnBeforeEntitySave();

			// Set our audit fields accordingly
			if (!ByPassAutoAuditing)
				SetAuditFields();


			// Make sure our current state is valid before we save anything
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// The message lists each field error on its own line after a header line. The
				// entity is passed along so the caller can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// This will handle the Id generation for any GUID-based Id fields
			if (IsNew)
			{
				// Now for the new record, we need to generate the GUID Id that's about to be set
				// Generating a primary key will only work if there's 1 primary key field and it's a string field.
				// Otherwise we don't enter the logic below.
				if (PrimaryKeyFields.Count == 1)
				{
					// it's a string, and therefore could be a guid
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						// Assuming we don't have an Id already populated
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// Do a quick test to see if the assigned primary key field is a valid GUID column type. If it is,
							// we'll generate the new Id here and inject it into the entity before the save operation takes place.
							//
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var code = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = code;

							}
						}
					}
				}
			
			}


		}

		/// <summary>
		/// Records an error against a field from outside the entity and notifies listeners, the
		/// same way ValidateThis does. The next ValidateThis will see it and report the entity as
		/// invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Included code
		#endregion

        /// <summary>
        /// These constants hold property names as strings so callers can refer to the related
        /// collection without hard-coding the text.
        /// </summary>
        public static class MemberNames
        {
            
            public static readonly string CertificateAssociations = "CertificateAssociations";
            

        }

    }
}
