namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using System.Collections.Generic;



	/// <summary>
	/// Entity class which represents the entity 'InsuranceClaimActionAuditLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InsuranceClaimActionAuditLogEntity : CommonEntityBase
	{
		private InsuranceClaimActionsEntity _insuranceClaimAction;
		private InsuranceClaimAuditLogTypeEntity _insuranceClaimAuditLogType;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        bool _isValid;
		#region Methods

		/// <summary>
		/// Sets audit log entity properties based on action id, insuranceeventid and eventmessage
		/// </summary>
		/// <param name="actionId">actionId</param>
		/// <param name="insuranceEventId">insuranceEventId</param>
		/// <param name="eventMessage">eventMessage</param>
		public void SetLogProperties(string actionId, string insuranceEventId, string eventMessage)
		{
			// These assignments write the foreign key fields directly. Changing a foreign key
			// value goes through PerformDesyncSetupFKFieldChange, which detaches any previously
			// set related InsuranceClaimAction or InsuranceClaimAuditLogType object that no longer
			// matches.
			this.IaaIcaid = actionId;
			this.IaaIltid = insuranceEventId;
			this.IaaEvent = eventMessage;

			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// A null service means no role is stamped. The action id, event id and message
			// assigned above are still kept.
			if (contextUserService != null)
			{
				var user = contextUserService.GetCurrentUser();
				// All three checks are needed before indexing Roles[0] on line 54. A null user, a
				// null list or an empty list each skip the role stamp entirely rather than throw.
				if ((user != null) && (user.Roles != null) && user.Roles.Any())
				{
					// The primary role wins only when it is set and its RoleId is not blank.
					// Otherwise the first entry in Roles is used, and line 52 guarantees that
					// entry exists. With no user or an empty role list, Roleidentifier keeps
					// whatever value it already had.
					this.Roleidentifier = ((user.PrimaryRole != null) && (!String.IsNullOrWhiteSpace(user.PrimaryRole.RoleId))) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
				}
			}
		}

        #endregion


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static InsuranceClaimActionAuditLogEntity()
		{
			// This runs once per AppDomain before any instance exists, so the static dictionaries
			// are never null when the instance properties read them.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Dictionary containing other entity validators. These validators cause the current entity to not validate when they are invalid</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public InsuranceClaimActionAuditLogEntity():base("InsuranceClaimActionAuditLogEntity")
        {
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InsuranceClaimActionAuditLogEntity(IEntityFields2 fields):base("InsuranceClaimActionAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InsuranceClaimActionAuditLogEntity</param>
        public InsuranceClaimActionAuditLogEntity(IValidator validator):base("InsuranceClaimActionAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="iaaId">PK value for InsuranceClaimActionAuditLog which data should be fetched into this InsuranceClaimActionAuditLog object</param>
		public InsuranceClaimActionAuditLogEntity(System.String iaaId) : base("InsuranceClaimActionAuditLogEntity")
        {
			InitClassEmpty(null, null);
			// This only sets the key value on a new empty entity. Nothing is fetched here.
			this.IaaId = iaaId;
		}

		/// <summary> CTor</summary>
		/// <param name="iaaId">PK value for InsuranceClaimActionAuditLog which data should be fetched into this InsuranceClaimActionAuditLog object</param>
		/// <param name="validator">The custom validator object for this InsuranceClaimActionAuditLogEntity</param>
        public InsuranceClaimActionAuditLogEntity(System.String iaaId, IValidator validator):base("InsuranceClaimActionAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.IaaId = iaaId;
		}
		/// <summary>CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InsuranceClaimActionAuditLogEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization, GetObjectData does not write the related entities, so none
			// are read back here. This check must stay in step with the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_insuranceClaimAction = (InsuranceClaimActionsEntity)info.GetValue("_insuranceClaimAction", typeof(InsuranceClaimActionsEntity));
				if(_insuranceClaimAction!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be attached again here.
					_insuranceClaimAction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_insuranceClaimAuditLogType = (InsuranceClaimAuditLogTypeEntity)info.GetValue("_insuranceClaimAuditLogType", typeof(InsuranceClaimAuditLogTypeEntity));
				if(_insuranceClaimAuditLogType!=null)
				{
					_insuranceClaimAuditLogType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		    }
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can happen when a field of a PK is updated, which host's this entity's PK as its FK, or when a new related entity is set which host's its PK in this entity's FK fields. It will desync the entity from the entity it used to be related to, if any.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InsuranceClaimActionAuditLogFieldIndex)fieldIndex)
			{
				case InsuranceClaimActionAuditLogFieldIndex.IaaIcaid:
					// The related entity is signalled, but the FK field is not reset, because the
					// field itself has just been given its new value.
					DesetupSyncInsuranceClaimAction(true, false);
					break;
				case InsuranceClaimActionAuditLogFieldIndex.IaaIltid:
					DesetupSyncInsuranceClaimAuditLogType(true, false);
					break;
				default:
					// Fields that are not foreign keys are handled by the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a fieldname, the field index is looked up based on that fieldname and the relation between the fields in this entity and the specified entity is then applied using that fieldindex. If the name is recognized as a navigator name, the navigator is then set.</summary>
		/// <param name="propertyName">The name of the related entity property, or the name of the fieldname to set the relation for.</param>
		/// <param name="entity">The entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InsuranceClaimAction":
					this.InsuranceClaimAction = (InsuranceClaimActionsEntity)entity;
					break;
				case "InsuranceClaimAuditLogType":
					this.InsuranceClaimAuditLogType = (InsuranceClaimAuditLogTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which represent the relationship(s) for the specified field.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations for the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations which represent the relationship(s) for the specified field. Static variant.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations for the specified field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unrecognised field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InsuranceClaimAction":
					toReturn.Add(Relations.InsuranceClaimActionsEntityUsingIaaIcaid);
					break;
				case "InsuranceClaimAuditLogType":
					toReturn.Add(Relations.InsuranceClaimAuditLogTypeEntityUsingIaaIltid);
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity property with the specified name uses a relation which is a one way 'many to one'</summary>
		/// <param name="propertyName">Name of the related entity property, or the name of the fieldname to test the relation for</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer for null
					// comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		
		/// <summary>Sets the related entity property to the specified entity.</summary>
		/// <param name="relatedEntity">The related entity to set the related data for.</param>
		/// <param name="fieldName">Name of the field which data it represents.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InsuranceClaimAction":
					SetupSyncInsuranceClaimAction(relatedEntity);
					break;
				case "InsuranceClaimAuditLogType":
					SetupSyncInsuranceClaimAuditLogType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property with the specified entity, if it's currently set.</summary>
		/// <param name="relatedEntity">The related entity to unset the related data for. </param>
		/// <param name="fieldName">Name of the field which data it represents.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InsuranceClaimAction":
					// The other side already initiated the unset, so it is not signalled back. The
					// FK field is cleared.
					DesetupSyncInsuranceClaimAction(false, true);
					break;
				case "InsuranceClaimAuditLogType":
					DesetupSyncInsuranceClaimAuditLogType(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity. (e.g. if this entity contains a 
		/// reference to CustomerID and FK_A is the relation, the related customer entity is returned if it depends on this entity) </summary>
		/// <returns>Collection with 0 or more IEntity objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (e.g. this entity contains a 
		/// reference to CustomerID and FK_A is the relation, the related customer entity is returned)</summary>
		/// <returns>Collection with 0 or more IEntity objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually set are returned. Either, both or neither
			// may appear.
			if(_insuranceClaimAction!=null)
			{
				toReturn.Add(_insuranceClaimAction);
			}
			if(_insuranceClaimAuditLogType!=null)
			{
				toReturn.Add(_insuranceClaimAuditLogType);
			}
			return toReturn;
		}


		/// <summary>Gets the member entity collections, which are referenced by this entity.</summary>
		/// <returns>collection with 0 or more IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no member collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// don't serialize data for entities which are already serialized elsewhere.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for both related entities, so they
				// are not restored with it.
				info.AddValue("_insuranceClaimAction", (!this.MarkedForDeletion?_insuranceClaimAction:null));
				info.AddValue("_insuranceClaimAuditLogType", (!this.MarkedForDeletion?_insuranceClaimAuditLogType:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets a list with all relations of this entity to other entity types. Useful for entity/relation traversal.</summary>
		/// <returns>A list with IEntityRelation objects, which represent the relations this entity has with other entity types</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InsuranceClaimActionAuditLogRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets its own empty dictionary. No custom properties are defined for the
			// entity or any field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaIcaid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaIltid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IaaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _insuranceClaimAction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInsuranceClaimAction(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_insuranceClaimAction, new PropertyChangedEventHandler(OnInsuranceClaimActionPropertyChanged), "InsuranceClaimAction", StaticInsuranceClaimActionAuditLogRelations.InsuranceClaimActionsEntityUsingIaaIcaidStatic, true, signalRelatedEntity, "InsuranceClaimActionAuditLogs", resetFKFields, new int[] { (int)InsuranceClaimActionAuditLogFieldIndex.IaaIcaid } );
			// The reference is cleared only after the framework has unhooked the property-changed
			// handler from the old entity.
			_insuranceClaimAction = null;
		}

		/// <summary>setups the sync logic for member _insuranceClaimAction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInsuranceClaimAction(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, which avoids tearing down and
			// rebuilding the same sync.
			if(_insuranceClaimAction==relatedEntity)
			{
				return;
			}
			// The old relation is fully detached, with its FK reset and the old entity signalled,
			// before the new instance is stored. This way the old entity stops referring to this
			// one.
			DesetupSyncInsuranceClaimAction(true, true);
			_insuranceClaimAction = (InsuranceClaimActionsEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _insuranceClaimAction, new PropertyChangedEventHandler( OnInsuranceClaimActionPropertyChanged ), "InsuranceClaimAction", StaticInsuranceClaimActionAuditLogRelations.InsuranceClaimActionsEntityUsingIaaIcaidStatic, true, new string[] {  } );
		}
		
			/// <summary>Handles property change notifications from an entity to which this entity has a relation and is syncing it's PK fields with our FK field.</summary>
			private void OnInsuranceClaimActionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
			{
				switch (e.PropertyName)
				{
					default:
						break;
				}
			}
			/// <summary>Removes the sync logic for member _insuranceClaimAuditLogType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInsuranceClaimAuditLogType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_insuranceClaimAuditLogType, new PropertyChangedEventHandler(OnInsuranceClaimAuditLogTypePropertyChanged), "InsuranceClaimAuditLogType", StaticInsuranceClaimActionAuditLogRelations.InsuranceClaimAuditLogTypeEntityUsingIaaIltidStatic, true, signalRelatedEntity, "InsuranceClaimActionAuditLogs", resetFKFields, new int[] { (int)InsuranceClaimActionAuditLogFieldIndex.IaaIltid } );
			_insuranceClaimAuditLogType = null;
		}

		/// <summary>setups the sync logic for member _insuranceClaimAuditLogType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInsuranceClaimAuditLogType(IEntityCore relatedEntity)
		{
			if(_insuranceClaimAuditLogType==relatedEntity)
			{
				return;
			}
			// Same ordering as the InsuranceClaimAction sync: detach the old entity and reset its
			// FK first, then store and hook the new one.
			DesetupSyncInsuranceClaimAuditLogType(true, true);
			_insuranceClaimAuditLogType = (InsuranceClaimAuditLogTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _insuranceClaimAuditLogType, new PropertyChangedEventHandler( OnInsuranceClaimAuditLogTypePropertyChanged ), "InsuranceClaimAuditLogType", StaticInsuranceClaimActionAuditLogRelations.InsuranceClaimAuditLogTypeEntityUsingIaaIltidStatic, true, new string[] {  } );
		}
		
			/// <summary>Handles property change notifications from an entity to which this entity has a relation and is syncing it's PK fields with our FK field.</summary>
			private void OnInsuranceClaimAuditLogTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
			{
				switch (e.PropertyName)
				{
					default:
						break;
				}
			}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InsuranceClaimActionAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing must run before Fields and Validator are assigned, and OnInitialized
			// after the members are set up.
			OnInitializing();
			// A null fields argument means a new empty entity with freshly created fields. A
			// supplied set, used by the framework, is taken as is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Included Code
#region Custom Entity code

		/// <summary>Returns a predicate bucket which filters the related InsuranceClaimAction on this entity's IaaIcaid.</summary>
		/// <returns>Predicate bucket for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaimAction()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The filter uses the current IaaIcaid value. A null foreign key produces a predicate
			// comparing against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimActionsFields.IcaId, null, ComparisonOperator.Equal, this.IaaIcaid));

			return toReturn;
		}
		/// <summary>Returns a predicate bucket which filters the related InsuranceClaimAuditLogType on this entity's IaaIltid.</summary>
		/// <returns>Predicate bucket for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaimAuditLogType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Same for IaaIltid. The predicate reflects the FK value at the moment it is built,
			// not any later change.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimAuditLogTypeFields.IltId, null, ComparisonOperator.Equal, this.IaaIltid));

			return toReturn;
		}
#endregion

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimActionAuditLogEntityFactory));
		}
		/// <summary>Adds the member collections to the to clone queue. Used by CloneInternal, which is in a different partial class.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		/// <summary> Creates the collections for the queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when no related entity is set.
			toReturn.Add("InsuranceClaimAction", _insuranceClaimAction);
			toReturn.Add("InsuranceClaimAuditLogType", _insuranceClaimAuditLogType);
			return toReturn;
		}
		#endregion

		/// <summary>Creates a new relations instance. Used for querying the database..</summary>
		public static InsuranceClaimActionAuditLogRelations Relations
		{
			// Each access creates a new relations object, so callers do not share state through
			// it.
			get	{ return new InsuranceClaimActionAuditLogRelations(); }
		}


		/// <summary> Gets the custom properties hashtable of this entity</summary>

		public static System.Collections.Generic.Dictionary<string, string>  CustomProperties
		{
			get { return _customProperties;}
		}


		#region Prefetch Path code
		/// <summary> Prefetches for InsuranceClaimAction </summary>

		public static IPrefetchPathElement2 PrefetchPathInsuranceClaimAction
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// "InsuranceClaimAction". Renaming that case would make this getter throw.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimActionsEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaimAction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionsEntity, 0, null, null, null, null, "InsuranceClaimAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Prefetches for InsuranceClaimAuditLogType </summary>

		public static IPrefetchPathElement2 PrefetchPathInsuranceClaimAuditLogType
		{
			get
			{
				// Same reliance on exactly one relation for "InsuranceClaimAuditLogType".
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaimAuditLogType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogTypeEntity, 0, null, null, null, null, "InsuranceClaimAuditLogType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion


				/// <summary> Gets the custom properties hashtable per field of this entity</summary>
				[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InsuranceClaimActionAuditLogEntity.CustomProperties;}
		}
		/// <summary> Gets the custom properties hashtable of fields of this entity</summary>

		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary> Gets the custom properties hashtable of the fields of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InsuranceClaimActionAuditLogEntity.FieldsCustomProperties;}
		}

		/// <summary> The IaaDeleted property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.Nullable<System.Boolean> IaaDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaDeleted, false); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaDeleted, value); }
		}

		/// <summary> The IaaEvent property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.String IaaEvent
		{
			get { return (System.String)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaEvent, true); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaEvent, value); }
		}

		/// <summary> The IaaIcaid property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.String IaaIcaid
		{
			get { return (System.String)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaIcaid, true); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaIcaid, value); }
		}

		/// <summary> The IaaId property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.String IaaId
		{
			get { return (System.String)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaId, true); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaId, value); }
		}

		/// <summary> The IaaIltid property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.String IaaIltid
		{
			get { return (System.String)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaIltid, true); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaIltid, value); }
		}

		/// <summary> The IaaUpdatedBy property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.String IaaUpdatedBy
		{
			get { return (System.String)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedBy, true); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedBy, value); }
		}

		/// <summary> The IaaUpdatedOn property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.Nullable<System.DateTime> IaaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedOn, false); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedOn, value); }
		}

		/// <summary> The IaaUpdatedUtc property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.Nullable<System.DateTime> IaaUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedUtc, false); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.IaaUpdatedUtc, value); }
		}

		/// <summary> The Roleidentifier property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.Roleidentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity InsuranceClaimActionAuditLog<br/><br/></summary>

		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InsuranceClaimActionAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InsuranceClaimActionAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'InsuranceClaimActionsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>

		[Browsable(false)]

		public virtual InsuranceClaimActionsEntity InsuranceClaimAction
		{
			get
			{
				return _insuranceClaimAction;
			}
			set
			{
				// During deserialization the sync is set up directly instead of through the
				// navigator. The related entity's side is being restored from the same stream.
				if (this.IsDeserializing)
				{
					this.SetupSyncInsuranceClaimAction(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse
					// "InsuranceClaimActionAuditLogs" side and the IaaIcaid FK.
					SetSingleRelatedEntityNavigator(value, "InsuranceClaimActionAuditLogs", "InsuranceClaimAction", _insuranceClaimAction, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'InsuranceClaimAuditLogTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>

		[Browsable(false)]

		public virtual InsuranceClaimAuditLogTypeEntity InsuranceClaimAuditLogType
		{
			get
			{
				return _insuranceClaimAuditLogType;
			}
			set
			{
				if (this.IsDeserializing)
				{
					this.SetupSyncInsuranceClaimAuditLogType(value);
				}
				else
				{
					// This also updates the reverse "InsuranceClaimActionAuditLogs" side and the
					// IaaIltid FK.
					SetSingleRelatedEntityNavigator(value, "InsuranceClaimActionAuditLogs", "InsuranceClaimAuditLogType", _insuranceClaimAuditLogType, true); 
				}
			}
		}

		
		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy, when this entity is in an inheritance hierarchy.</summary>
		[Browsable(false),XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {  get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionAuditLogEntity; } }


		#region Custom Entity code

		/// <summary>Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually flips. Repeated validations with
                // the same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Raise Notification
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
        public bool ValidateThis()
        {
            foreach(var rule in _validationRules)
			{
				// A rule passes by returning null or an empty string. Any other text becomes the
				// error for the field named by the rule's key.
				var result = rule.Value();
				if(!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// This raises a property change for the failing field so bound views pick up
					// the new error.
					OnPropertyChanged(rule.Key);
				}
			}
			
            // The entity counts as valid only when no field errors are recorded at all. The rules
            // loop above only adds errors and never clears them, so errors set earlier also make
            // this false. That includes errors set through SetRelatedEntityFieldError.
            IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
            return IsValidEntity;
        }

		/// <summary>Sets the audit fields.</summary>
		private void SetAuditFields()
        {
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string field in Fields.GetFieldNames())
            {

                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (user.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Audit fields are matched by name suffix. For this entity, IaaUpdatedBy and
                // IaaUpdatedOn match, but IaaUpdatedUtc does not, because it ends in "UpdatedUtc".
                // None of the field names registered in the custom property table ends in
                // "CreatedBy" or "CreatedOn", so the IsNew branch finds nothing to set here.
                if (field.EndsWith("UpdatedBy"))
                {
                    // A null UserId leaves the existing UpdatedBy value unchanged rather than
                    // clearing it.
                    if ((user.GetCurrentUser() != null) && (user.GetCurrentUser().UserId != null))
                    {
                        this.Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    // The timestamp is local time from DateTime.Now. UpdatedOn is overwritten on
                    // every save unless ByPassAutoAuditing is set.
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

            }

        }

        /// <summary>
        /// Bypasses the automatic auditing.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before save].</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps any caller-supplied UpdatedBy and UpdatedOn values.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
			    SetAuditFields();
			}

			// This runs after the audit fields are stamped, so the rules see the final UpdatedBy
			// and UpdatedOn values. It runs before key generation, so an entity that fails
			// validation never gets a generated primary key.
			if(!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
                    foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(error.Value);
					}
				}
				// Each recorded field error appears on its own line after the fixed heading, in
				// the dictionary's enumeration order.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}
			
			// A key is generated only under all of these conditions: the entity is new, it has
			// exactly one primary key field, that field is a string, its value is still null, and
			// the generator accepts this entity. A key set by the caller, including an empty
			// string, is left as it is.
			if(this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (System.String))
					{
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var auth = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // When the generator does not treat this entity as using its standard
                            // identifier, the key stays null here.
                            if (auth.IsEvraToStandardIdentifier(this))
                            {
                                string newKey = auth.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
					}
				}
			}
		}
		
		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error coming from a related entity under this entity's field name.
			// ValidateThis will then report the entity as invalid until the error is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region Custom Entity Code
		#region Nested classes
		/// <summary>Member names as string constants, which can be used for prefetch paths and field names</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name InsuranceClaimAction</summary>
			public static readonly string InsuranceClaimAction = "InsuranceClaimAction";
			/// <summary>Member name InsuranceClaimAuditLogType</summary>
			public static readonly string InsuranceClaimAuditLogType = "InsuranceClaimAuditLogType";
		}
		#endregion
		
		#endregion
	}
}
