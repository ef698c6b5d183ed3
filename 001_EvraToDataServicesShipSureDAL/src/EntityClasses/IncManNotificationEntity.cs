using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'IncManNotification'.<br/>
	/// <br/>
	/// </summary>
	[Serializable]
	public class IncManNotificationEntity : CommonEntityBase
	{
		private UserDetailEntity _userDetail;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static IncManNotificationEntity()
		{
			// The static tables are filled once per type, before any instance or static property
			// reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Options for Validation attributes
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public IncManNotificationEntity()
			: base("IncManNotificationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManNotificationEntity(IEntityFields2 fields)
			: base("IncManNotificationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManNotificationEntity</param>
		public IncManNotificationEntity(IValidator validator)
			: base("IncManNotificationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="innId">PK value for IncManNotification which data should be fetched into this IncManNotification object</param>
		public IncManNotificationEntity(System.String innId)
			: base("IncManNotificationEntity")
		{
			InitClassEmpty(null, null);
			this.InnId = innId;
		}

		/// <summary> CTor</summary>
		/// <param name="innId">PK value for IncManNotification which data should be fetched into this IncManNotification object</param>
		/// <param name="validator">The custom validator object for this IncManNotificationEntity</param>
		public IncManNotificationEntity(System.String innId, IValidator validator)
			: base("IncManNotificationEntity")
		{
			InitClassEmpty(validator, null);
			this.InnId = innId;
		}

		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManNotificationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on this constructor path, so the rule table is
			// created here; without it ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, System.Func<string>>();

			// With fast serialization the related user is not written by GetObjectData, so nothing
			// is read back here either; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					// The handler is reattached because event subscriptions are not carried
					// through serialization.
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs the desync action for the foreign key fields which are mapped onto fields of an active sync-capable related entity, which references the specified field index. The index is based on the D/Tuple index passed during construction.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((IncManNotificationFieldIndex)fieldIndex)
			{
				// Changing InnNotificationBy directly breaks the link to the loaded user, since
				// that user no longer matches the foreign key; the key field itself is left as
				// set.
				case IncManNotificationFieldIndex.InnNotificationBy:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

				
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity which belong to the passed fieldName. This method does NOT take the relation assigned to the entity's class. Used for syncing.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A relationcollection with the relations this entity has related to the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets all directly related foreign key references in the form of relations for the IncManNotification entity and the passed fieldName.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>a RelationCollection instance with all Relation objects which are applicable for this IncManNotification and field name passed in</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserDetail":
					toReturn.Add(IncManNotificationEntity.Relations.UserDetailEntityUsingInnNotificationBy);
					break;

				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if all one-way related entities which are necessary for a succesful save, are actually set. Base method identifies all such relations that are
		/// one way and assures that the entity is set into the field that is mapped onto the referenced field.</summary>
		/// <param name="propertyName">Name of a specific property to check. If string.Empty, all fields are checked, otherwise the field with the specified name only is checked.</param>
		/// <returns>true if the check succeeded and entity can proceed with its save action, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblemsFound = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfProblemsFound > 0) ? false : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property of an EntityRelation where this entity is the source of the relation (so it will be a PK side fetch)
		/// to the entity specified. If the property is a collection, it will add the entity specified to that collection. Used by EntityFactories.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the fieldname of the relation for which the entity is contained in the related entity. Normally just the name of the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of a relationship where this entity is used as the source end (so source = this, target = other entity).</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">The field name on which the related entity is set. Which entity field will be unset depends on this field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true this method will call RemoveEntityFromDirectionCollection on the other side of this relationship, otherwise it will not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities to check for an exclusive relation during delete operation or state check</summary>
		/// <returns>List with 0 or more entities that are in a possible exclusive relation with this instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are in a possible unknown filtered or non-filtered Exclusive Related to or a m:1 relation with this instance.</summary>
		/// <returns>List with 0 or more entities that are in a possible depending relation with this instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a loaded user is reported, so an unfetched relation adds nothing to dependency
			// ordering.
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with 0 or more entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Gets the relations for navigator properties</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManNotificationRelations().GetAllRelations();
		}
	 	
		#region IMadeByYou UC filter Construction code
		/// <summary>Constructs the filter UC for the specified usage.</summary>
		/// <returns>predicate for the concerned hint</returns>
		public IPredicateExpression ConstructFilterForUCInnNotificationBy()
		{
			IPredicateExpression filterToReturn = new PredicateExpression();
			// Filters on the current value of InnNotificationBy, so unsaved changes to the field
			// are included.
			filterToReturn.Add(IncManNotificationFields.InnNotificationBy == this.Fields.GetCurrentValue((int)IncManNotificationFieldIndex.InnNotificationBy));
			return filterToReturn;
		}
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table; lookups by field name succeed, though no custom
			// properties are stored.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnDateAdv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnDateClosed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnNotificationBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _userDetail</summary>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManNotificationRelations.UserDetailEntityUsingInnNotificationByStatic, true, signalRelatedEntity, "IncManNotification", resetFKFields, new int[] { (int)IncManNotificationFieldIndex.InnNotificationBy } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so the existing sync and event handlers
			// are not torn down and rebuilt.
			if(_userDetail!=relatedEntity)
			{		
				// The previous user is detached first, with its foreign key reset, so the old link
				// never lingers alongside the new one.
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManNotificationRelations.UserDetailEntityUsingInnNotificationByStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Called when a property of member _userDetail has changed. </summary>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Class Property Declarations
		/// <summary> Returns a new IRelationPredicateBucket object which contains information about the relations this entity has with its related entities. This
		/// can be used for example for a prefetch path.</summary>
		/// <returns>IRelationPredicateBucket with all information necessary to traverse the relations this entity has.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// Matches UserDetail rows whose UsrId equals InnNotificationBy; a null key compares
			// against null.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.InnNotificationBy));
			return bucketToReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManNotificationEntityFactory));
		}

		/// <summary>Adds elements to the collection which were marked as to add after a save. This method is called only when the entity is deserialized (so on the client) as a post-deserialization action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the elements for the queue by looking them up in the tagged properties. This method is called only when the entity is serialized (so on the server) as a pre-serialization action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entities i.e. has references to member entities with data. Only those member entities are serialized.</summary>
		/// <returns>true iff this entity has populated member entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member entity collections queue which are present in this entity. These queues are serialized instead of the member entity collections themselves.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary> Gets related entity data, stored in related entity fields. Used when serializing an entity.</summary>
		/// <returns> IDictionary with data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}

		#endregion

		/// <summary> Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>Only available for database-persisted custom properties</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Gets the field custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The ImrId property of the Entity IncManNotification<br/><br/></summary>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManNotificationFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManNotificationFieldIndex.ImrId, value); }
		}

		/// <summary> The InnComments property of the Entity IncManNotification<br/><br/></summary>
		public virtual System.String InnComments
		{
			get { return (System.String)GetValue((int)IncManNotificationFieldIndex.InnComments, true); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnComments, value); }
		}

		/// <summary> The InnCompany property of the Entity IncManNotification<br/><br/></summary>
		public virtual System.String InnCompany
		{
			get { return (System.String)GetValue((int)IncManNotificationFieldIndex.InnCompany, true); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnCompany, value); }
		}

		/// <summary> The InnDateAdv property of the Entity IncManNotification<br/><br/></summary>
		public virtual Nullable<System.DateTime> InnDateAdv
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManNotificationFieldIndex.InnDateAdv, false); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnDateAdv, value); }
		}

		/// <summary> The InnDateClosed property of the Entity IncManNotification<br/><br/></summary>
		public virtual Nullable<System.DateTime> InnDateClosed
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManNotificationFieldIndex.InnDateClosed, false); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnDateClosed, value); }
		}

		/// <summary> The InnDeleted property of the Entity IncManNotification<br/><br/></summary>
		public virtual Nullable<System.Boolean> InnDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManNotificationFieldIndex.InnDeleted, false); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnDeleted, value); }
		}

		/// <summary> The InnId property of the Entity IncManNotification<br/><br/></summary>
		public virtual System.String InnId
		{
			get { return (System.String)GetValue((int)IncManNotificationFieldIndex.InnId, true); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnId, value); }
		}

		/// <summary> The InnNotificationBy property of the Entity IncManNotification<br/><br/></summary>
		public virtual System.String InnNotificationBy
		{
			get { return (System.String)GetValue((int)IncManNotificationFieldIndex.InnNotificationBy, true); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnNotificationBy, value); }
		}

		/// <summary> The InnUpdatedBy property of the Entity IncManNotification<br/><br/></summary>
		public virtual System.String InnUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManNotificationFieldIndex.InnUpdatedBy, true); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnUpdatedBy, value); }
		}

		/// <summary> The InnUpdatedOn property of the Entity IncManNotification<br/><br/></summary>
		public virtual Nullable<System.DateTime> InnUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManNotificationFieldIndex.InnUpdatedOn, false); }
			set	{ SetValue((int)IncManNotificationFieldIndex.InnUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity IncManNotification<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)IncManNotificationFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncManNotificationFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity IncManNotification<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)IncManNotificationFieldIndex.VesId, true); }
			set	{ SetValue((int)IncManNotificationFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				// During deserialization the link is restored without the null handling below,
				// since the stored reference is being replayed rather than changed by a caller.
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManNotification");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a user was actually attached;
						// clearing an already empty link stays silent.
						bool raisePropertyChanged = (_userDetail!=null);
						DesetupSyncUserDetail(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("UserDetail");
						}
					}
					else
					{
						if(_userDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManNotification");
							SetupSyncUserDetail(value);
						}
					}
				}
			}
		}

		/// <summary> Adds the related entity data of this entity to the serialization info.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related user, so the
				// deleted row does not carry the reference across.
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if it represents an entity which uses an inheritance hierarchy, i.e. has a subtype or is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype, i.e. it represents an entity which is in an inheritance hierarchy and is actually a subtype.</summary>
		protected override bool LLBLGenProIsSubType{ get { return false;}}


		/// <summary> Gets the type of the entity, expressed as a value of the enum EntityType. This enum is unique for every entity and for every type of
		/// hierarchy. For TargetPerEntity hierarchy entities, the supertype and the subtypes all have different enum values as well. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManNotificationEntity; } }

		/// <summary>Called right after initialization of the object was completed. Used to do final initialization steps of the object.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManNotificationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Gets the relations objects which represent the relations the IncManNotification entity has with other entities</summary>
		public static IncManNotificationRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new IncManNotificationRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available for database-persisted custom properties</remarks>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties; } }


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "UserDetail".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		#region Validation
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{

				// The event fires only on an actual change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// This method should be called from controllers when 'this' has been modified
		/// by a user request (like Create/ Update) and should be revalidated before persisting.
		/// </summary>
		/// <returns>true when no field errors remain, otherwise false</returns>
		public bool ValidateThis()
		{
			// Rules returning null or empty mean the field passed; a non-empty message is recorded
			// as that field's error and a change notification is raised for it.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (string.IsNullOrEmpty(result)) continue;
				this.SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}
			// Validity is judged from all recorded field errors, including ones set earlier
			// through SetRelatedEntityFieldError, not only those from this pass; an empty rule set
			// still yields false if such errors remain.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count ==0);
			return IsValidEntity;
		}
		#endregion

		#region Auditing Infrastructure 
		/// <summary>
		/// Assigns values from ContextUserService to each audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Audit fields are found by name suffix, so any field ending in CreatedBy,
				// CreatedOn, UpdatedBy or UpdatedOn is stamped; this entity has only InnUpdatedBy
				// and InnUpdatedOn, so the Created branches match nothing here.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
                    // A null user id leaves the existing value in place instead of overwriting it
                    // with null.
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
				}

                if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
				}

				// Update stamps are written on every save, new or existing, while Created stamps
				// apply only while IsNew is true.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Flag to allow mass datafeed scenarios to by pass Auditing. When this flag is set to false, 
		/// Auditing values are automatically populated
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//SetAuditFields when this flag is off
			if (!ByPassAutoAuditing) SetAuditFields();

			// Validation runs after the audit stamps are written, so rules see the final UpdatedBy
			// and UpdatedOn values; a failed check throws and the save is aborted before any key
			// is generated.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// Each field error is placed on its own line after the fixed message, so the
				// exception text lists every remaining error, not only those raised by this call.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			#region Primary Key Generation
			// The generated key is only applied to a new entity with a single string primary key
			// whose value is still null; a caller-supplied key is kept, and composite or
			// non-string keys are never filled here.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
			{
				if (PrimaryKeyFields[0].CurrentValue == null)
				{
					var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides per entity whether the standard identifier scheme
					// applies; when it declines, the key stays null and the save proceeds with it
					// unset.
					if (generator.IsEvraToStandardIdentifier(this))
					{
						var pk = generator.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = pk;
					}
				}
			}
			#endregion
		}


		/// <summary>
		/// Sets the entity field error for a related entity object. This is to prevent
		/// the requirement to navigate to the parent object for resetting the Error State.
		/// Like Login Service reseting the State to Unknown on the UserDetail, when it has been set to
		/// Authenticated, then it would be required to get an instance of UserDetail in the LoginService and call
		/// SetEntityFieldError, which would also raise the PropertyChanged event on the UserState - this is bad, since
		/// RaisePropertyChanges is not a friendlt method on Navigators. This would also prevent raising a PropertyChanged event on a navigator.
		/// Hence you can use this method to set the Entity Field Error on the 'this' and raise a property changed on the specified
		/// field.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without appending to earlier errors on the field, and a change
			// notification is raised so bound views refresh.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

			/// <summary> Member names relative to this entity, which can be used for Linq statement construction with multiple nesting levels</summary>
		public static class MemberNames
		{
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";

			}
	}
}
