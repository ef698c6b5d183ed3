using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserTaskTemplate'.<br/><br/>
	/// </summary>
	[Serializable]
	public class UserTaskTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateMapEntity> _userTaskTemplateMaps;

		private UserOfficeDetailEntity _userOfficeDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static UserTaskTemplateEntity()
		{
            // Each field gets an empty custom-property table. These names must match the entity's
            // field names.
            SetupCustomPropertyHashtables();
        }
        /// <summary>
        /// Rules are keyed by field name. Each rule returns error text, or null or empty when the
        /// rule passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="UserTaskTemplateEntity"/> class.</summary>
		public UserTaskTemplateEntity() : base("UserTaskTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskTemplateEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskTemplateEntity(IEntityFields2 fields) : base("UserTaskTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="UserTaskTemplateEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this UserTaskTemplateEntity</param>
		public UserTaskTemplateEntity(IValidator validator) : base("UserTaskTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="UserTaskTemplateEntity"/> class</summary>
		/// <param name="utpId">PK value for UserTaskTemplate which data should be fetched into this UserTaskTemplate object</param>
		public UserTaskTemplateEntity(System.String utpId) : base("UserTaskTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. No data is fetched by this constructor.
			this.UtpId = utpId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="UserTaskTemplateEntity"/> class</summary>
		/// <param name="utpId">PK value for UserTaskTemplate which data should be fetched into this UserTaskTemplate object</param>
		/// <param name="validator">The custom validator object for this UserTaskTemplateEntity</param>
		public UserTaskTemplateEntity(System.String utpId, IValidator validator) : base("UserTaskTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.UtpId = utpId;
		}

		/// <summary>Protected Constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules are not serialized, so a deserialized entity starts with no
			// rules.
			_validationRules = new Dictionary<string,Func<string>>();

			// These keys must match the names written in GetObjectData. In Fast mode neither side
			// writes or reads the members here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskTemplateMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateMapEntity>)info.GetValue("_userTaskTemplateMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateMapEntity>));
				_userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(_userOfficeDetail!=null)
				{
					// The AfterSave handler is attached again on the restored office entity so
					// that its saves are still reported to this entity.
					_userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Field info is restored only after the members above are set.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserTaskTemplateFieldIndex)fieldIndex)
			{
				// Changing SitId drops the loaded office entity, because it no longer matches the
				// key. The FK itself is not reset, since the new value was just set.
				case UserTaskTemplateFieldIndex.SitId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;
				case "UserTaskTemplateMaps":
					this.UserTaskTemplateMaps.Add((UserTaskTemplateMapEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for recursive persistence. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserTaskTemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used for recursive persistence. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserOfficeDetail":
					toReturn.Add(Relations.UserOfficeDetailEntityUsingSitId);
					break;
				case "UserTaskTemplateMaps":
					toReturn.Add(Relations.UserTaskTemplateMapEntityUsingUtpId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the property with the name specified is a type on this entity which is a m:1 or 1:1 relationship, thus signaling access to one-way collection properties. If the entity doesn't have such a relation (or the propertyname  doesn't exist) it returns false.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations=0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so only the base answer
					// counts.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks at points to this entity from other entities, and manages the reference in those entities to this entity.</summary>
		/// <param name="relatedEntity">The entity to set the relation with</param>
		/// <param name="fieldName">Name of the field mapped onto the property which represents the relation. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;
				case "UserTaskTemplateMaps":
					this.UserTaskTemplateMaps.Add((UserTaskTemplateMapEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// This method looks at points to this entity from other entities, and manages the reference in those entities to this entity.</summary>
		/// <param name="relatedEntity">The entity to unset the relation with</param>
		/// <param name="fieldName">Name of the field mapped onto the property which represents the relation. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserOfficeDetail":
					// Unsetting the relation also resets SitId, so the key no longer points at the
					// old office.
					DesetupSyncUserOfficeDetail(false, true);
					break;
				case "UserTaskTemplateMaps":
					this.PerformRelatedEntityRemoval(this.UserTaskTemplateMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references, stored in member variables of this entity. Only one-on-one relationships (so not 1:n, nor m:n) are looked up. If an entity object pointed to by a member variable is NEW (so IsNew = true), the reference will be included as well!
		/// You can call this method recursively to determine the complete tree of all in-memory referenced objects when you have to recurse into a not-yet-persisted entity graph.</summary>
		/// <returns>List of IEntity objects with all in-memory related entities (so entities where this entity points to via member variable/property)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entity that depends on it through a member reference, so
			// the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity references, stored in member variables of other, related entities pointing to this entity. Only one-on-one relationships (so not 1:n, nor m:n) are looked up. If an entity object pointed to by a member variable is NEW (so IsNew = true), the reference will be included as well!
		/// You can call this method recursively to determine the complete tree of all in-memory referenced objects when you have to recurse into a not-yet-persisted entity graph.</summary>
		/// <returns>List of IEntity objects with all in-memory related entities (so entities which entities have a relation with this entity, pointing to this entity)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The office entity, when loaded, is reported as related to this entity, so it is part
			// of graph persistence. When it is null, the list is empty.
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			return toReturn;
		}
		

		/// <summary>Gets a list with all member entity collections. </summary>
		/// <returns>Collection with all member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.UserTaskTemplateMaps);
			return toReturn;
		}


		/// <summary>Method which is used when an entity is serialized. Due to the nature of the data structures used internally it is faster to have the base class do the work so this method will call into the base class method.</summary>
		/// <param name="info">Serialization info object to add data to.</param>
		/// <param name="context">Context, not used.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written for an empty collection or for an entity marked for deletion.
				// This keeps the payload small, and the deserialization constructor then reads
				// back null.
				info.AddValue("_userTaskTemplateMaps", ((_userTaskTemplateMaps!=null) && (_userTaskTemplateMaps.Count>0) && !this.MarkedForDeletion)?_userTaskTemplateMaps:null);
				// A deleted entity does not carry its office reference through serialization.
				info.AddValue("_userOfficeDetail", this.MarkedForDeletion?null:_userOfficeDetail);
			}

			// Because we're doing the saving of the member variables ourselves, we need to process the base values as well.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTemplateEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue for recursive fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This is enqueued after the base members. GetFromMemberEntityCollectionsQueue
			// dequeues in the same order.
			collectionsQueue.Enqueue(_userTaskTemplateMaps);
		}

		/// <summary> Gets the member collections from the collections queue for recursive fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_userTaskTemplateMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateMapEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if this entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |= (_userTaskTemplateMaps != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the required member entity collections queue, all of them at once.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, after the base class. The order
			// must match AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue, or collections end up in the wrong members.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTemplateMapEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			toReturn.Add("UserTaskTemplateMaps", _userTaskTemplateMaps);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
            OnInitClassMembersComplete();

        }

        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtpDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtpSiteSpecific", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtpUpdatedOn", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _userOfficeDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTemplateRelations.UserOfficeDetailEntityUsingSitIdStatic, true, signalRelatedEntity, "UserTaskTemplates", resetFKFields, new int[] { (int)UserTaskTemplateFieldIndex.SitId } );
			_userOfficeDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is removed,
			// and its FK reset, before the new one is set.
			if(_userOfficeDetail!=relatedEntity)
			{
				DesetupSyncUserOfficeDetail(true, true);
				_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTemplateRelations.UserOfficeDetailEntityUsingSitIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity of type 'UserOfficeDetail'. These events are used for entity property synchronization</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Event args</param>
		private void OnUserOfficeDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as it is; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so injected code can use
			// them.
			InitClassMembers();
    
			OnInitialized();
		}


		/// <summary>Gets the relations of this entity which are self referencing (so have the same entity for root and child parts). Used for recursive persistence/deletion of entity graphs. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskTemplateRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskTemplateRelations(); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskTemplateMaps' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskTemplateMaps { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskTemplateMapEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskTemplateMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateMapEntity, 0, null, null, null, null, "UserTaskTemplateMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserOfficeDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets a value indicating whether properties should be checked for custom attributes</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }


		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets a value indicating whether fields properties should be checked for custom attributes</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets / sets the value of the 'Rowguid'. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskTemplateFieldIndex.Rowguid, true); }
			set { SetValue((int)UserTaskTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the 'SitId'. </summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)UserTaskTemplateFieldIndex.SitId, true); }
			set	{ SetValue((int)UserTaskTemplateFieldIndex.SitId, value); }
		}

		/// <summary>Gets / sets the value of the 'UtpDesc'. </summary>
		public virtual System.String UtpDesc
		{
			get { return (System.String)GetValue((int)UserTaskTemplateFieldIndex.UtpDesc, true); }
			set { SetValue((int)UserTaskTemplateFieldIndex.UtpDesc, value); }
		}

		/// <summary>Gets / sets the value of the 'UtpId'. </summary>
		public virtual System.String UtpId
		{
			get { return (System.String)GetValue((int)UserTaskTemplateFieldIndex.UtpId, true); }
			set	{ SetValue((int)UserTaskTemplateFieldIndex.UtpId, value); }
		}

		/// <summary>Gets / sets the value of the 'UtpSiteSpecific'. </summary>
		public virtual System.Nullable<System.Boolean> UtpSiteSpecific
		{
			// GetValue is passed false here, unlike the other fields, and the result may be null.
			get { return (System.Nullable<System.Boolean>)GetValue((int)UserTaskTemplateFieldIndex.UtpSiteSpecific, false); }
			set	{ SetValue((int)UserTaskTemplateFieldIndex.UtpSiteSpecific, value); }
		}

		/// <summary>Gets / sets the value of the 'UtpUpdatedBy'. </summary>
		public virtual System.String UtpUpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskTemplateFieldIndex.UtpUpdatedBy, true); }
			set { SetValue((int)UserTaskTemplateFieldIndex.UtpUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'UtpUpdatedOn'. </summary>
		public virtual System.DateTime UtpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskTemplateFieldIndex.UtpUpdatedOn, true); }
			set { SetValue((int)UserTaskTemplateFieldIndex.UtpUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'UserTaskTemplateMapEntity' which has to be handled as a collection. Returns the collection object.</summary>
		[TypeContainedAttribute(typeof(UserTaskTemplateMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskTemplateMapEntity> UserTaskTemplateMaps
		{
			// The collection is created on first access, so this getter never returns null, unlike
			// the _userTaskTemplateMaps field.
			get { return GetOrCreateEntityCollection<UserTaskTemplateMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskTemplateMapEntityFactory>("UserTaskTemplate", true, false, ref _userTaskTemplateMaps); }
		}

		/// <summary>Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be handled as a single entity. </summary>
		[Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set
			{
				// During deserialization the link is set up directly, without the navigator logic
				// that would notify the other side.
				if(base.IsDeserializing)
				{
					SetupSyncUserOfficeDetail(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps the office side's
					// "UserTaskTemplates" collection in step.
					base.SetSingleRelatedEntityNavigator(value, "UserTaskTemplates", "UserOfficeDetail", _userOfficeDetail, true);
				}
			}
		}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;}
		}
 
		/// <summary>Returns the related info (container with PredicateExpressions and RelationCollection) for a next hop for a prefetch path, starting here. If an invalid enum value is specified, an empty container is returned, for known entities a populated container with relation, filters is returned.</summary>
		/// <returns>Valid RelatedEntityInfoContainer with all necessary data to follow the relation as specified by the caller</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskTemplateMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The maps are selected by this template's UtpId. A null UtpId gives a comparison with
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskTemplateMapFields.UtpId, null, ComparisonOperator.Equal, this.UtpId));
			return bucket;
		}

		/// <summary>Returns the related info (container with PredicateExpressions and RelationCollection) for a next hop for a prefetch path, starting here. If an invalid enum value is specified, an empty container is returned, for known entities a populated container with relation, filters is returned.</summary>
		/// <returns>Valid RelatedEntityInfoContainer with all necessary data to follow the relation as specified by the caller</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The office is selected by this entity's SitId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.SitId));
			return bucket;
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}  }

		/// <summary>This custom version returns a valid value in case the entity is a subtype. In that case, it returns the TypedView value of the root type of this hierarchy, which is used to retrieve field info objects.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateEntity; } 
		}



		/// <summary>Method which is called when the object is initialized. Calls an extensibility method which can be implemented in a partial class</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region IsValidEntity

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Checked for error and warning during validation already, 
		/// it will be valid ONLY when Set Related Entity Field didn;t get any error
		/// </summary>
		public bool IsValidEntity { get { return _isValid;} set{
			// ValidationChanged fires only when the value actually flips, so setting the same
			// value twice raises no event.
			if (_isValid != value)
			{
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		
		} }

		/// <summary>
		/// Validate this entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// When no rules are registered, the result depends only on errors already recorded.
			foreach (var kvp in _validationRules)
			{
				// A rule returns null or an empty string when it passes. Any other text is
				// recorded as the error for the field named by the rule's key.
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					// Raising property changed lets bound views pick up the new field error.
					OnPropertyChanged(kvp.Key);
				}
			}
			// The entity counts as valid only when no field error is recorded at all. That
			// includes errors set through SetRelatedEntityFieldError, not just the ones from the
			// rules above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Updatable & Changeable

		/// <summary>
		/// Fields are matched by name suffix, so this works for any entity. Here "UtpUpdatedBy"
		/// ends with "UpdatedBy" and "UtpUpdatedOn" ends with "UpdatedOn". No field of this entity
		/// ends with "CreatedBy" or "CreatedOn".
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{
				// The Created fields are stamped only on the first insert. The Updated fields
				// below are stamped on every save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A current user with a null UserId leaves the field at its existing value
						// instead of clearing it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue =
							contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// Stamped on every save that is not bypassed, even if nothing else changed.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first, before any stamping, validation or key generation here.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the update fields keep whatever values the caller gave
			// them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so the stamped UtpUpdatedBy and UtpUpdatedOn
			// values are present when the rules run. A failed check throws here, before any key is
			// generated, and the save is stopped.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// The message lists each recorded field error on its own line. If no errors are
				// recorded, only the header text is sent.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key is a string and
			// still null, so a key set by the caller is kept. It runs after validation, so
			// validation rules never see the generated key.
			if (IsNew && PrimaryKeyFields.Count == 1 &&
				PrimaryKeyFields[0].DataType == typeof(string) &&
				PrimaryKeyFields[0].CurrentValue == null)
			{
				//do a store generation of the primary key
                var keyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier. If it
				// does not, the key stays null and is left to the rest of the save.
				if (keyGenerator.IsEvraToStandardIdentifier(this))
				{
					var id = keyGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = id;
				}
			}
        }


		#endregion

		/// <summary>
		/// Need this to set error on related entity field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here persist into ValidateThis. While they remain, the entity cannot be
			// saved.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}	


		/// <summary>Member names class to be used for using the member names using a strong type. Useful for construction of IPredicateExpression instances.</summary>
		public static class MemberNames
		{
			/// <summary>Member name UserOfficeDetail.</summary>
			public static readonly string UserOfficeDetail = "UserOfficeDetail";

			/// <summary>Member name UserTaskTemplateMaps.</summary>
			public static readonly string UserTaskTemplateMaps = "UserTaskTemplateMaps";
		}
	}
}
