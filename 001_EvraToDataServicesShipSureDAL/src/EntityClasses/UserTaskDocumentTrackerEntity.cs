using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserTaskDocumentTracker'.<br/><br/></summary>
	[Serializable]
	public class UserTaskDocumentTrackerEntity : CommonEntityBase
	{
		private CrewDocumentEntity _crewDocument;
		private UserTaskDetailEntity _userTaskDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes static members of the <see cref="UserTaskDocumentTrackerEntity"/> class.</summary>
		static UserTaskDocumentTrackerEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The map of field name to rule is empty unless rules are added to it. With no rules,
		/// ValidateThis depends only on errors that already exist.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="UserTaskDocumentTrackerEntity"/> class.</summary>
		public UserTaskDocumentTrackerEntity():base("UserTaskDocumentTrackerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskDocumentTrackerEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity</param>
		public UserTaskDocumentTrackerEntity(IEntityFields2 fields):base("UserTaskDocumentTrackerEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="UserTaskDocumentTrackerEntity"/> class</summary>
		/// <param name="validator">The validator object for this UserTaskDocumentTrackerEntity</param>
		public UserTaskDocumentTrackerEntity(IValidator validator):base("UserTaskDocumentTrackerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="UserTaskDocumentTrackerEntity"/> class.</summary>
		/// <param name="utaId">PK value for UserTaskDocumentTracker which data should be fetched into this UserTaskDocumentTracker object</param>
		public UserTaskDocumentTrackerEntity(System.String utaId):base("UserTaskDocumentTrackerEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. Nothing is fetched in the constructor, and the entity
			// still counts as new until it is filled in elsewhere.
			this.UtaId = utaId;
		}

		/// <summary> Initializes a new instance of the <see cref="UserTaskDocumentTrackerEntity"/> class.</summary>
		/// <param name="utaId">PK value for UserTaskDocumentTracker which data should be fetched into this UserTaskDocumentTracker object</param>
		/// <param name="validator">The custom validator object for this UserTaskDocumentTrackerEntity</param>
		public UserTaskDocumentTrackerEntity(System.String utaId, IValidator validator):base("UserTaskDocumentTrackerEntity")
		{
			InitClassEmpty(validator, null);
			this.UtaId = utaId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskDocumentTrackerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the serialization path, so the rules map has to be
			// created here. Without this line ValidateThis would hit a null map.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written and read only in non-Fast mode. GetObjectData must use
			// the same condition, or the named values will not match when read back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				if(this._crewDocument!=null)
				{
					// Event handlers are not serialized, so the AfterSave handlers on the related
					// entities are attached again after they are read back.
					this._crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(this._userTaskDetail!=null)
				{
					this._userTaskDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is desync'ed.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserTaskDocumentTrackerFieldIndex)fieldIndex)
			{
				// Changing CrdId or TskId detaches the related entity that was loaded for the old
				// key. The key field itself is not reset.
				case UserTaskDocumentTrackerFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				case UserTaskDocumentTrackerFieldIndex.TskId:
					DesetupSyncUserTaskDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "UserTaskDetail":
					this.UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				default:
					// Names that are not handled here are passed on, so partial code can handle
					// extra properties.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field invoked given.</summary>
		/// <param name="fieldName">Name of the field which has to be examined in relations.</param>
		/// <returns>IEntityRelation instances of all relations in which fieldName is present in the FK fields.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field invoked given.</summary>
		/// <param name="fieldName">Name of the field which has to be examined in relations.</param>
		/// <returns>IEntityRelation instances of all relations in which fieldName is present in the FK fields.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Any name other than the two navigators returns an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewDocument":
					toReturn.Add(UserTaskDocumentTrackerEntity.Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "UserTaskDetail":
					toReturn.Add(UserTaskDocumentTrackerEntity.Relations.UserTaskDetailEntityUsingTskId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation this entity has with the entity which property is named propertyName is a one way or a two way relation. If the name is null, it will indicate
		/// if one of the 1:1 relationships are one-way. </summary>
		/// <param name="propertyName">Name of the property to check the relation for.</param>
		/// <returns>True if the relation from this entity to the entity referenced through propertyName is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer always comes
					// from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "UserTaskDetail":
					SetupSyncUserTaskDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					// This detaches the entity and also resets CrdId, unlike a direct change of
					// the key field.
					DesetupSyncCrewDocument(false, true);
					break;
				case "UserTaskDetail":
					DesetupSyncUserTaskDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the entities (if present) connected to this entity through many-to-one/one-to-one relations, which are marked as standard n:1 relations in the predicate system.
		/// The entities returned in this method are all connected to this entity through n:1 relations which have been marked as 'StandardRelation'</summary>
		/// <returns>Collection with IEntity2 instances of entities which are connected to this entity through standard n:1 relations</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the entities (if present) connected to this entity through 1:n/1:1 relations, which are marked as standard relations. 
		/// The entities returned are all entities which have a standard 1:n or 1:1 relation to this entity.</summary>
		/// <returns>Collection with IEntity2 instances of entities which are connected to this entity through standard 1:n or 1:1 relations</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are listed here as dependent, so the persistence logic is
			// handed them together with this entity, and only when they are loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewDocument!=null)
			{
				toReturn.Add(this._crewDocument);
			}
			if(this._userTaskDetail!=null)
			{
				toReturn.Add(this._userTaskDetail);
			}
			return toReturn;
		}

		/// <summary>Collects the member entity collections of this entity, which will be saved when this entity is saved.
		/// The entity collections returned are every EntityCollection added to the EntityCollections member collection.</summary>
		/// <returns>Collection with IEntityCollection2 instances of all member entity collections which will be saved when this entity will be saved.</returns>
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
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// deserializing it does not bring back the related document or task.
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskDocumentTrackerRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CrdId. If CrdId is null, the predicate compares against
			// null and returns no document.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserTaskDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The task is matched on UserTaskDetail.Id using this entity's TskId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.Id, null, ComparisonOperator.Equal, this.TskId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocumentTrackerEntityFactory));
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
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("UserTaskDetail", _userTaskDetail);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Used when creating EntityFields collections</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the instance of the Relations class which has the meta-data information for the relations the entity specified in this factory has.</summary>
		public static RelationClasses.UserTaskDocumentTrackerRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new RelationClasses.UserTaskDocumentTrackerRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement instance, set up to prefetch the related CrewDocument</summary>>
		public static IPrefetchPathElement2 PrefetchPathCrewDocument
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// "CrewDocument". Renaming that case would make this throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocumentTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Creates a new PrefetchPathElement instance, set up to prefetch the related UserTaskDetail</summary>>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetail
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// "UserTaskDetail".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocumentTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return UserTaskDocumentTrackerEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Used when creating EntityFields collections</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserTaskDocumentTrackerEntity.FieldsCustomProperties;}
		}

		/// <summary> The CrdId property of the Entity UserTaskDocumentTracker<br/><br/></summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)UserTaskDocumentTrackerFieldIndex.CrdId, true); }
			set	{ SetValue((int)UserTaskDocumentTrackerFieldIndex.CrdId, value); }
		}

		/// <summary> The Rowguid property of the Entity UserTaskDocumentTracker<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskDocumentTrackerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskDocumentTrackerFieldIndex.Rowguid, value); }
		}

		/// <summary> The TskId property of the Entity UserTaskDocumentTracker<br/><br/></summary>
		public virtual System.String TskId
		{
			get { return (System.String)GetValue((int)UserTaskDocumentTrackerFieldIndex.TskId, true); }
			set	{ SetValue((int)UserTaskDocumentTrackerFieldIndex.TskId, value); }
		}

		/// <summary> The UtaCreatedBy property of the Entity UserTaskDocumentTracker<br/><br/></summary>
		public virtual System.String UtaCreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDocumentTrackerFieldIndex.UtaCreatedBy, true); }
			set	{ SetValue((int)UserTaskDocumentTrackerFieldIndex.UtaCreatedBy, value); }
		}

		/// <summary> The UtaCreatedOn property of the Entity UserTaskDocumentTracker<br/><br/></summary>
		public virtual System.DateTime UtaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskDocumentTrackerFieldIndex.UtaCreatedOn, true); }
			set	{ SetValue((int)UserTaskDocumentTrackerFieldIndex.UtaCreatedOn, value); }
		}

		/// <summary> The UtaId property of the Entity UserTaskDocumentTracker<br/><br/></summary>
		public virtual System.String UtaId
		{
			get { return (System.String)GetValue((int)UserTaskDocumentTrackerFieldIndex.UtaId, true); }
			set	{ SetValue((int)UserTaskDocumentTrackerFieldIndex.UtaId, value); }
		}

		/// <summary> The UtaType property of the Entity UserTaskDocumentTracker<br/><br/></summary>
		public virtual System.Int32 UtaType
		{
			get { return (System.Int32)GetValue((int)UserTaskDocumentTrackerFieldIndex.UtaType, true); }
			set	{ SetValue((int)UserTaskDocumentTrackerFieldIndex.UtaType, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get { return _crewDocument; }
			set
			{
				// While deserializing, the link is set up directly, without going through the
				// navigator. This avoids signalling a related entity that may not be fully
				// restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					// The navigator also updates the UserTaskDocumentTrackers collection on the
					// CrewDocument side and keeps CrdId in sync.
					SetSingleRelatedEntityNavigator(value, "UserTaskDocumentTrackers", "CrewDocument", _crewDocument, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'UserTaskDetailEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual UserTaskDetailEntity UserTaskDetail
		{
			get { return _userTaskDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserTaskDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskDocumentTrackers", "UserTaskDetail", _userTaskDetail, true);
				}
			}
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocumentTrackerEntity; }
		}
		#endregion Class Property Declarations


		/// <summary>Called at the end of the constructor of this Entity Class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the validity flag actually flips. Setting
				// the same value twice raises it once.
				if(_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This method only adds errors. A rule that returns null or empty does not clear an error
		/// set earlier, so an entity stays invalid until its field errors are cleared some other
		/// way.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var pair in _validationRules)
			{
				var errorInfo = pair.Value();
				if(!string.IsNullOrEmpty(errorInfo))
				{
					SetEntityFieldError(pair.Key, errorInfo, false);
					OnPropertyChanged(pair.Key);
				}
			}

			// Validity comes from all recorded field errors, not just the ones found in this run.
			// A null or empty error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so UtaCreatedBy and UtaCreatedOn are stamped on the
		/// first save only. Any field ending in UpdatedBy or UpdatedOn is stamped on every save.
		/// This entity has no such fields, so for it that part of the loop does nothing.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fields = Fields.GetFieldNames();
			foreach(var field in fields)
			{
				if(IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, CreatedBy keeps whatever value it
						// already had rather than being set to null.
						if((contextUserService.GetCurrentUser().UserId != null))
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(field.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC, so the stored creation time depends
						// on the clock and time zone of the machine that saves the record.
						Fields[field].CurrentValue = System.DateTime.Now;
					}
				}
				if(field.EndsWith("UpdatedBy"))
				{
					if((contextUserService.GetCurrentUser().UserId != null))
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the caller's own CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn values are saved unchanged.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so rules that check the
			// created-by or created-on values see the stamped values.
			if(!ValidateThis())
			{
				var allErrors = new System.Text.StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var error in DataErrorInfoErrorsPerField)
					{
						allErrors.Append(System.Environment.NewLine);
						allErrors.Append(error.Value);
					}
				}
				// This throws and cancels the save. The message lists one error per line, taken
				// from every field that has an error, including errors set earlier through
				// SetRelatedEntityFieldError.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors.ToString(), this);
			}
			// Key generation runs after auditing and validation, so a record that fails validation
			// throws before any key is generated for it.
			if(this.IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// Only a new entity whose single string key is still null gets a generated
						// key, so a key assigned by the caller is never overwritten.
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// A key is generated only when the key generator accepts this entity;
							// otherwise the key stays null and the save goes ahead with it.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var result = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The error stays until it is cleared, so it makes the next ValidateThis call and the next
		/// save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. Code that looks up a field name here
			// expects the key to exist, so a new field needs its own entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UtaType", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _crewDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocumentTrackerRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "UserTaskDocumentTrackers", resetFKFields, new int[] { (int)UserTaskDocumentTrackerFieldIndex.CrdId } );
			_crewDocument = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Assigning a different one first
			// detaches the old entity and resets CrdId, then links the new one.
			if(_crewDocument!=relatedEntity)
			{		
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocumentTrackerRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated by related entity _crewDocument. This will make this entity Dirty etc.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Used internally by the entity</remarks>
		private void OnCrewDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _userTaskDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocumentTrackerRelations.UserTaskDetailEntityUsingTskIdStatic, true, signalRelatedEntity, "UserTaskDocumentTrackers", resetFKFields, new int[] { (int)UserTaskDocumentTrackerFieldIndex.TskId } );
			_userTaskDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			// This follows the same rule as SetupSyncCrewDocument, but for TskId and the user
			// task.
			if(_userTaskDetail!=relatedEntity)
			{		
				DesetupSyncUserTaskDetail(true, true);
				_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocumentTrackerRelations.UserTaskDetailEntityUsingTskIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated by related entity _userTaskDetail. This will make this entity Dirty etc.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Used internally by the entity</remarks>
		private void OnUserTaskDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// When a fields object is passed in, it is used as is instead of a freshly created set
			// of empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewDocument</summary>
			public static readonly string CrewDocument = "CrewDocument";
			/// <summary>Member name UserTaskDetail</summary>
			public static readonly string UserTaskDetail = "UserTaskDetail";
		}
	}
}
