using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocManSubscriptionTreeNode'.</summary>
	[Serializable()]
	public class DocManSubscriptionTreeNodeEntity : CommonEntityBase
	{
		private DocManDetailEntity _docManDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Rule keys double as field names when errors are recorded. The values are evaluated on
		/// every ValidateThis call.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>Initializes a new instance of the <see cref="DocManSubscriptionTreeNodeEntity"/> class.</summary>
		public DocManSubscriptionTreeNodeEntity():base("DocManSubscriptionTreeNodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DocManSubscriptionTreeNodeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity</param>
		public DocManSubscriptionTreeNodeEntity(IEntityFields2 fields):base("DocManSubscriptionTreeNodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="DocManSubscriptionTreeNodeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this DocManSubscriptionTreeNodeEntity</param>
		public DocManSubscriptionTreeNodeEntity(IValidator validator):base("DocManSubscriptionTreeNodeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DocManSubscriptionTreeNodeEntity"/> class.</summary>
		/// <param name="dstId">PK value for DocManSubscriptionTreeNode which data should be fetched into this DocManSubscriptionTreeNode object</param>
		public DocManSubscriptionTreeNodeEntity(System.String dstId):base("DocManSubscriptionTreeNodeEntity")
		{
			// Only the primary key value is assigned here. No fetch happens in this constructor.
			InitClassEmpty(null, null);
			this.DstId = dstId; 
		}

		/// <summary>Initializes a new instance of the <see cref="DocManSubscriptionTreeNodeEntity"/> class.</summary>
		/// <param name="dstId">PK value for DocManSubscriptionTreeNode which data should be fetched into this DocManSubscriptionTreeNode object</param>
		/// <param name="validator">The custom validator object for this DocManSubscriptionTreeNodeEntity</param>
		public DocManSubscriptionTreeNodeEntity(System.String dstId, IValidator validator):base("DocManSubscriptionTreeNodeEntity")
		{
			InitClassEmpty(validator, null);
			this.DstId = dstId; 
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManSubscriptionTreeNodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Related entities are written to the stream only in non-Fast serialization modes,
				// so this read must stay behind the same check as in GetObjectData.
				_docManDetail = (DocManDetailEntity)info.GetValue("_docManDetail", typeof(DocManDetailEntity));
				if(_docManDetail!=null)
				{
					// The deserialized detail gets the AfterSave handler again, because event
					// subscriptions are not part of the serialized data.
					_docManDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed which is related to a navigator. It will sync the FK relation.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which represents the FK to resync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DocManSubscriptionTreeNodeFieldIndex)fieldIndex)
			{
				// When DmId is changed directly, the loaded DocManDetail no longer matches. It is
				// detached with its side signalled, but the FK is not reset, so the newly assigned
				// DmId is kept.
				case DocManSubscriptionTreeNodeFieldIndex.DmId:
					DesetupSyncDocManDetail(true, false);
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
				case "DocManDetail":
					this.DocManDetail = (DocManDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocManSubscriptionTreeNodeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field specified. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with relations for the field, or an empty collection if none.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DocManDetail":
					// "DocManDetail" is the only field name that yields a relation. Any other name
					// gives an empty collection rather than an error.
					toReturn.Add(Relations.DocManDetailEntityUsingDmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Used by Prefetch Path logic, peforms a check if a property with the name specified has to be serialized/deserialized. To check for this, the TypeDescriptor.GetProperties() method is used. If a property has a Browsable(false) attribute defined, it won't be serialized/deserialized by the Prefetch Path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property should be serialized, deserialized, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity declares no one-way relations, so the answer always comes from the base
			// class.
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the related entity for the property name specified. </summary>
		/// <param name="relatedEntity">The PkRelated entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by (Re)SetRelatedEntity() for setting a related entity.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocManDetail":
					SetupSyncDocManDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the field name specified. For 1:1 relations, setting it to null means disconnecting the relation. For 1:n relations ((n):1),
		/// it means replacing the related collections' items with a null reference ('Nothing' in Visual Basic).</summary> 
		/// <param name="relatedEntity">The PkRelated entity of the relation to unassign. For 1:1 relations, it's always the instance of the PkRelated entity residing in the property indicated by the passed in fieldname.</param>
		/// <param name="fieldName">Name of the field pointing to the property which references the PkRelated entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether the m:1 side of the relation (if applicable) should be signaled.</param>
		/// <remarks>Used by (Re)SetRelatedEntity() for unsetting a related entity.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocManDetail":
					// Unsetting the navigator also resets DmId, so the entity no longer points at
					// the removed detail.
					DesetupSyncDocManDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related entities of this entity which depend on this entity, and stores them in the passed list.</summary>
		/// <param name="entityList">List to collect depending entities in.</param>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities of this entity on which this entity depends, and stores them in the passed list.</summary>
		/// <param name="entityList">List to collect dependent entities on.</param>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the DocManDetail this row references via DmId is listed. The entity is empty
			// when no detail is loaded.
			if(_docManDetail!=null)
			{
				toReturn.Add(_docManDetail);
			}
			return toReturn;
		}
		
		/// <summary>Collects all member entity collections of this entity and stores them in the passed list.</summary>
		/// <param name="entityCollectionList">List to collect member entity collections in.</param>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the object data to serialize for this entity.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is serialized without its DocManDetail reference.
				info.AddValue("_docManDetail", (!this.MarkedForDeletion?_docManDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entities of this entity as a flat list</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManSubscriptionTreeNodeRelations().GetAllRelations();
		}
		
		/// <summary>Gets the related entity of type 'DocManDetailEntity' which is related to this entity with the relation 'DocManDetailEntityUsingDocManDetail'.</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for a filter / sort / prefetch action on the DocManDetail side of the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches DocManDetail rows whose DmId equals this entity's DmId. If DmId
			// is null, the comparison uses a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)DocManDetailFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}

		/// <summary>Creates a new DAO instance so we can request it's actions</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManSubscriptionTreeNodeEntityFactory));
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("DocManDetail", _docManDetail);
			return toReturn;
		}

		/// <summary>Performs any required logic which is required after the custom properties hashtable is constructed</summary>
		private void InitClassMembers()
		{
			// Call PerformDependencyInjection() for dependency injection
			this.PerformDependencyInjection();
			// Dependency injection runs before OnInitClassMembersComplete, so overrides of that
			// hook can already use injected members.
			OnInitClassMembersComplete();
		}

		/// <summary>Builds the hashtables for the custom properties and the fields custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _docManDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocManDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _docManDetail, new PropertyChangedEventHandler( OnDocManDetailPropertyChanged ), "DocManDetail", StaticDocManSubscriptionTreeNodeRelations.DocManDetailEntityUsingDmIdStatic, true, signalRelatedEntity, "DocManSubscriptionTreeNodes", resetFKFields, new int[] { (int)DocManSubscriptionTreeNodeFieldIndex.DmId } );		
			_docManDetail = null;
		}

		/// <summary>setups the sync logic for member _docManDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocManDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old detail is detached
			// first, with its FK reset and its side signalled, before the new one is wired up.
			if(_docManDetail!=relatedEntity)
			{		
				DesetupSyncDocManDetail(true, true);
				_docManDetail = (DocManDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _docManDetail, new PropertyChangedEventHandler( OnDocManDetailPropertyChanged ), "DocManDetail", StaticDocManSubscriptionTreeNodeRelations.DocManDetailEntityUsingDmIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDocManDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Empties all internal references on the entity, except the director.
		/// This can result in orphaned entities after the operation, but is a good preparation for the entity's = null statement.
		/// It will not set fields to their default value.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is created. Passed-in fields are
			// used as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static DocManSubscriptionTreeNodeEntity()
		{
			// This runs once per type, before any instance is created. Every field gets its own
			// empty custom-property table, and the entity-level table stays empty.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Returns a new instance of the relations class for this entity.</summary>
		public static RelationClasses.DocManSubscriptionTreeNodeRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new DocManSubscriptionTreeNodeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a IPrefetchPathElement2 object which represents the relation this entity is the source of, for the relation specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailEntityFactory))),
			(IEntityRelation)GetRelationsForField("DocManDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionTreeNodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, 0, null, null, null, null, "DocManDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Represents the field associated with the database column DclCategory in the database for this entity.</summary>
		public virtual System.String DclCategory
		{
			get { return (System.String)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DclCategory, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DclCategory, value);}
		}
		/// <summary>Represents the field associated with the database column DmId in the database for this entity.</summary>
		public virtual System.String DmId
		{
			get { return (System.String)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DmId, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DmId, value);}
		}
		/// <summary>Represents the field associated with the database column DstCategoryId in the database for this entity.</summary>
		public virtual System.String DstCategoryId
		{
			get { return (System.String)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstCategoryId, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstCategoryId, value);}
		}
		/// <summary>Represents the field associated with the database column DstCreatedBy in the database for this entity.</summary>
		public virtual System.String DstCreatedBy
		{
			get { return (System.String)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstCreatedBy, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstCreatedBy, value);}
		}
		/// <summary>Represents the field associated with the database column DstCreatedOn in the database for this entity.</summary>
		public virtual System.DateTime DstCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstCreatedOn, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstCreatedOn, value);}
		}
		/// <summary>Represents the field associated with the database column DstId in the database for this entity.</summary>
		public virtual System.String DstId
		{
			get { return (System.String)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstId, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstId, value);}
		}
		/// <summary>Represents the field associated with the database column DstIsDeleted in the database for this entity.</summary>
		public virtual System.Boolean DstIsDeleted
		{
			get { return (System.Boolean)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstIsDeleted, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstIsDeleted, value);}
		}
		/// <summary>Represents the field associated with the database column DstUpdatedBy in the database for this entity.</summary>
		public virtual System.String DstUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstUpdatedBy, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstUpdatedBy, value);}
		}
		/// <summary>Represents the field associated with the database column DstUpdatedOn in the database for this entity.</summary>
		public virtual System.DateTime DstUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstUpdatedOn, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.DstUpdatedOn, value);}
		}
		/// <summary>Represents the field associated with the database column Rowguid in the database for this entity.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManSubscriptionTreeNodeFieldIndex.Rowguid, true);}
			set	{ SetValue((int)DocManSubscriptionTreeNodeFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'DocManDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DocManDetailEntity DocManDetail
		{
			get { return _docManDetail; }
			// During deserialization the sync is wired up directly. At all other times the
			// navigator logic keeps the reverse collection "DocManSubscriptionTreeNodes" on the
			// detail in step.
			set { if(base.IsDeserializing) { SetupSyncDocManDetail(value); } else { SetSingleRelatedEntityNavigator(value, "DocManSubscriptionTreeNodes", "DocManDetail", _docManDetail, true); } }
		}

		/// <summary>Returns a value which pinpoints where this entity resides in the hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns whether or not this entity instance is a subtype entity</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>The entityType value as an integer, to avoid boxing.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionTreeNodeEntity; }
		}

		/// <summary>
		/// Static instance of all members names on this entity
		/// </summary>
		public static class MemberNames
		{
			public static readonly string DocManDetail = "DocManDetail";
		}

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();			
		}

		/// <summary>
		/// Event notifying that the Entity Validation was performed
		///  </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets whether the entity is Valid based on check
		/// </summary>
		public bool IsValidEntity 
		{ 
			get => _isValid;
			set
			{
				// ValidationChanged is raised only when the value actually flips. Repeated
				// validations with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					

					// Notify subscribers
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}	
		}

		/// <summary>
		/// Method which allows validation of the entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Go through each validation rule
			foreach (var kvp in _validationRules)
			{
				var key = kvp.Key;
				var func = kvp.Value;

				// Each rule returns an error text, or null/empty when the field is fine. Only
				// non-empty results are recorded. They are stored under the rule's key as the
				// field name, and a property-change notification is raised for that key.
				var result = func.Invoke();

				// Add it only when it's not empty
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(key, result, false);
					OnPropertyChanged(key);
				}	
			}

			// Determine by the length
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// Optionally return
			return IsValidEntity;
		}

		/// <summary>
		/// Inserting of created by/on, updated by/on.
		/// </summary>
		private void SetAuditFields()
		{
			// Audit fields are found by name suffix, so every field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is affected, for example DstCreatedBy and
			// DstUpdatedOn. The service must be registered with the service locator, or this line
			// fails before anything is written.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The Created fields are written only for new rows. The Updated fields are written
				// on every save, so an insert gets both pairs, all set from the same kind of
				// value.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps whatever value it
						// already had.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypass auto audit fields save
		/// </summary>
		public bool ByPassAutoAuditing { get; set;} = false;

		/// <summary>
		/// Called by a Save-family method on this Entity instance before the save actions will be started. 
		/// By default this method does nothing, however you can override this method to add validation or set
		/// values on the entity before it will be saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are filled first so that validation rules see the
			// values that will be saved. Validation then runs before the primary key is generated,
			// so a rejected entity never uses up a generated key.
			base.OnBeforeEntitySave();
			// Audit fields
			if (!ByPassAutoAuditing)
			{
				// When ByPassAutoAuditing is true, the caller must set the Created/Updated fields
				// itself. Nothing else in this class fills them.
				SetAuditFields();
			}

			// Perform last minute validation
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}
				// Each error is placed on its own line after the fixed message. The exception
				// stops the save before a primary key is generated. Any audit values already
				// written stay on the entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}

			// Detect if row identifier is empty and is a new row, then generate the row identifier
			if (IsNew)
			{
				// This is not a composite id and the type of the primary key field is of type: string
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Detect if the field of null
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						// Get the Primary Key Generator from IoC container
						var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// Check if it follows the EvraTo standard primary key
						if (generator.IsEvraToStandardIdentifier(this))
						{
							// A key is generated only when all of these hold: the entity is new,
							// it has exactly one primary key field, that field is a string, its
							// current value is null, and the generator accepts this entity as a
							// standard identifier. A key that was set through the dstId
							// constructors is never replaced.
							var key = generator.GeneratePrimaryKey(this);

							// Inject out primary key based on standard algorithm
							PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}

		/// <summary>
		/// Set error field
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error from outside the rule set. It makes the next ValidateThis, and
			// therefore the next save, report the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
