namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


    [Serializable]
    public class SecMenuRoleRightEntity : CommonEntityBase   
    {
        private RoleEntity _role;
        private SecMenuEntity _secMenu;

        /// <summary>
        /// These are static and are filled once by the static constructor. They are shared by all
        /// instances.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        static SecMenuRoleRightEntity()
        {
            SetupCustomPropertyHashtables();
        }

        public SecMenuRoleRightEntity()
            : base("SecMenuRoleRightEntity")
        {
            this.InitClassEmpty(null, null);
        }

        public SecMenuRoleRightEntity(IEntityFields2 fields)
            : base("SecMenuRoleRightEntity")
        {
            this.InitClassEmpty(null, fields);
        }

        public SecMenuRoleRightEntity(IValidator validator)
            : base("SecMenuRoleRightEntity")
        {
            this.InitClassEmpty(validator, null);
        }

        /// <summary>
        /// Only the key is set here. The row is still treated as new until it is fetched.
        /// </summary>
        public SecMenuRoleRightEntity(string mrrId)
            : base("SecMenuRoleRightEntity")
        {
            this.InitClassEmpty(null, null);
            this.MrrId = mrrId;
        }

        public SecMenuRoleRightEntity(string mrrId, IValidator validator)
            : base("SecMenuRoleRightEntity")
        {
            this.InitClassEmpty(validator, null);
            this.MrrId = mrrId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected SecMenuRoleRightEntity(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
            // Deserialization does not run field initializers, so the rule dictionary is rebuilt
            // here. Rules added before serialization are not carried over.
            _validationRules = new Dictionary<string, Func<string>>();

            // With fast serialization the related Role and SecMenu are not written or read here.
            // GetObjectData must stay symmetric with this block.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
                if (this._role!=null)
                {
                    // This rewires the AfterSave handler so that a save of the related entity is
                    // still seen after a round trip.
                    this._role.AfterSave += new EventHandler(this.OnEntityAfterSave);
                }
                this._secMenu = (SecMenuEntity)info.GetValue("_secMenu", typeof(SecMenuEntity));
                if (this._secMenu!=null)
                {
                    this._secMenu.AfterSave += new EventHandler(this.OnEntityAfterSave);
                }
                
                // The fixup must run after both related members are restored.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Performs the desync setup when performing a FieldIndex based setup of a FK field.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Changing a foreign key field directly drops the matching related object, because it
            // would no longer agree with the key. The related entity is told to drop this row, but
            // the key value just set is kept.
            switch((SecMenuRoleRightFieldIndex)fieldIndex)
            {
                case SecMenuRoleRightFieldIndex.RoleIdentifier:
                    DesetupSyncRole(true, false);
                    break;
                case SecMenuRoleRightFieldIndex.SmnId:
                    DesetupSyncSecMenu(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "Role":
                    this.Role = (RoleEntity)entity;
                    break;
                case "SecMenu":
                    this.SecMenu = (SecMenuEntity)entity;
                    break;
                default:
                    base.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations of this Entity for the field with the name specified.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>RelationCollection with the relations of this type</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return SecMenuRoleRightEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "SecMenu":
					toReturn.Add(Relations.SecMenuEntityUsingSmnId);
					break;
			}
			
			return toReturn;
		}

		/// <summary>Checks relations when there are one way relations. So for example: has FK in a different entity.
		/// Needed by LoadAllRelatedEntitiesOf</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if there are one way relations to check, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesToCheck = 0;

			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the answer comes from the base class.
					return ((numberOfTimesToCheck > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "SecMenu":
					SetupSyncSecMenu(relatedEntity);
					break;
			}
		}
		
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Role":
					// This is called from the related side, which already knows about the change,
					// so that side is not signalled again. The foreign key field is reset.
					DesetupSyncRole(false, true);
					break;
				case "SecMenu":
					DesetupSyncSecMenu(false, true);
					break;
			}
		}

		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns>A list with the found entities, which can be empty</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity holds a key to this row, so nothing depends on it.
			var toReturn = new List<IEntity2>();
		
			return toReturn;
		}

/// <summary>Gets the related entities this entity depends on.</summary>
/// <returns>A list with the found entities, which can be empty</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Role and SecMenu are listed as entities this row depends on, so they are saved
			// before it when saving recursively. An unset member is simply left out.
			var toReturn = new List<IEntity2>();
		
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_secMenu!=null)
			{
				toReturn.Add(_secMenu);
			}

			return toReturn;
		}
		
		/// <summary> Gets all related data objects, stored in a Dictionary, with as Key the name of the member used to reference to the data object.</summary>
		/// <returns> Name-value pairs of all related data elements of this entity in a Dictionary, with as value the related entities, and as key the name
		/// of the member in which the related entity is stored.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Role", _role);
			toReturn.Add("SecMenu", _secMenu);
			return toReturn;
		}
		
/// <summary>Gets all related entity collections which are stored in this entity.</summary>
		/// <returns>A list with the related entity collections, which can be empty</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Performs additional getting of objects from the dataobject. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so they
				// are not carried with it.
				info.AddValue("_role", (!this.MarkedForDeletion?this._role:null));
				info.AddValue("_secMenu", (!this.MarkedForDeletion?this._secMenu:null));
			}
		
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the relations. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SecMenuRoleRightRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new predicate bucket which filters on the related Role entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(RoleFields.RoleIdentifier == RoleIdentifier);
			return bucket;
		}
		
		/// <summary>Returns a new predicate bucket which filters on the related SecMenu entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSecMenu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(SecMenuFields.SmnId == SmnId);
			return bucket;
		}

		/// <summary>Creates an IEntityFactory instance which is capable of creating new instances of the entity this instance is based on.</summary>
		/// <returns>an IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SecMenuRoleRightEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{


			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{


			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether any member entity collection is populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{


			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue of member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with boolean which indicate whether an entity is required to be saved or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			

            OnInitClassMembersComplete();
		}
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;


				// Each field name gets its own empty dictionary. The names must match the field
				// names exactly, because lookups go by name.
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("HasAccess", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("ModifiedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("ModifiedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("MrrId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("RowGuid", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("SmnId", fieldHashtable);
		}
		


		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticSecMenuRoleRightRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "SecMenuRoleRights", resetFKFields, new int[] { (int)SecMenuRoleRightFieldIndex.RoleIdentifier } );		
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so sync handlers are not subscribed
			// twice.
			if(_role==relatedEntity)
			{
				return;
			}
			// The old Role is detached and signalled, and its foreign key is reset, before the new
			// one is attached. Otherwise the old Role would keep this row in its SecMenuRoleRights
			// collection.
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticSecMenuRoleRightRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property changed events on _role</summary>
		/// <param name="sender">PropertyChanged sender which should be related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Removes the sync logic for member _secMenu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSecMenu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _secMenu, new PropertyChangedEventHandler( OnSecMenuPropertyChanged ), "SecMenu", StaticSecMenuRoleRightRelations.SecMenuEntityUsingSmnIdStatic, true, signalRelatedEntity, "SecMenuRoleRights", resetFKFields, new int[] { (int)SecMenuRoleRightFieldIndex.SmnId } );		
			_secMenu = null;
		}
		
		/// <summary>setups the sync logic for member _secMenu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecMenu(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not added twice.
			if(_secMenu==relatedEntity)
			{
				return;
			}
			// The previous SecMenu is detached first so that it drops this row from its
			// collection.
			DesetupSyncSecMenu(true, true);
			_secMenu = (SecMenuEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _secMenu, new PropertyChangedEventHandler( OnSecMenuPropertyChanged ), "SecMenu", StaticSecMenuRoleRightRelations.SecMenuEntityUsingSmnIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property changed events on _secMenu</summary>
		/// <param name="sender">PropertyChanged sender which should be related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnSecMenuPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SecMenuRoleRightEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Otherwise a fresh set is created for a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations object which contains all relations of this type towards other tyepd of entities</summary>
		public static SecMenuRoleRightRelations Relations
		{
			get	{ return new SecMenuRoleRightRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}




		/// <summary>Gets the PrefetchPathElement which should be used to fetch Role</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			// The relation is taken from GetRelationsForField, so the "Role" name must stay a case
			// there. Otherwise indexing [0] on the empty collection throws.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory)))), (IEntityRelation)(SecMenuRoleRightEntity.GetRelationsForField("Role")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuRoleRightEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the PrefetchPathElement which should be used to fetch SecMenu</summary>
		public static IPrefetchPathElement2 PrefetchPathSecMenu
		{
			// The same applies here: "SecMenu" must stay a case in GetRelationsForField.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SecMenuEntityFactory)))), (IEntityRelation)(SecMenuRoleRightEntity.GetRelationsForField("SecMenu")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuRoleRightEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuEntity, 0, null, null, null, null, "SecMenu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Entity Code

        #region Class Property Declarations
        /// <summary>Gets the custom properties for this entity type</summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore()]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; } 
        }

		
        /// <summary>Gets the custom properties for the fields for this entity type. The outer dictionary's keys are fieldnames, the inner ones are name-value pairs. </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>Gets the custom properties for the fields of this entity type. The outer dictionary's keys are fieldnames, the inner ones are name-value pairs.</summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore()]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }
        
        /// <summary>The CreatedBy property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.String CreatedBy
        {
            get { return (System.String)GetValue((int)SecMenuRoleRightFieldIndex.CreatedBy, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.CreatedBy, value); }
        }

        /// <summary>The CreatedOn property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.DateTime CreatedOn
        {
            get { return (System.DateTime)GetValue((int)SecMenuRoleRightFieldIndex.CreatedOn, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.CreatedOn, value); }
        }

        /// <summary>The HasAccess property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.Boolean HasAccess
        {
            get { return (System.Boolean)GetValue((int)SecMenuRoleRightFieldIndex.HasAccess, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.HasAccess, value); }
        }

        /// <summary>The ModifiedBy property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.String ModifiedBy
        {
            get { return (System.String)GetValue((int)SecMenuRoleRightFieldIndex.ModifiedBy, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.ModifiedBy, value); }
        }

        /// <summary>The ModifiedOn property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.DateTime ModifiedOn
        {
            get { return (System.DateTime)GetValue((int)SecMenuRoleRightFieldIndex.ModifiedOn, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.ModifiedOn, value); }
        }

        /// <summary>The MrrId property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.String MrrId
        {
            get { return (System.String)GetValue((int)SecMenuRoleRightFieldIndex.MrrId, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.MrrId, value); }
        }

        /// <summary>The RoleIdentifier property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.String RoleIdentifier
        {
            get { return (System.String)GetValue((int)SecMenuRoleRightFieldIndex.RoleIdentifier, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.RoleIdentifier, value); }
        }

        /// <summary>The RowGuid property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual Nullable<System.Guid> RowGuid
        {
            // RowGuid is read without the default-value substitution that the other fields use, so
            // it can return null.
            get { return (Nullable<System.Guid>)GetValue((int)SecMenuRoleRightFieldIndex.RowGuid, false); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.RowGuid, value); }
        }

        /// <summary>The SmnId property of the Entity SecMenuRoleRight<br/><br/></summary>
        public virtual System.String SmnId
        {
            get { return (System.String)GetValue((int)SecMenuRoleRightFieldIndex.SmnId, true); }
            set	{ SetValue((int)SecMenuRoleRightFieldIndex.SmnId, value); }
        }

        /// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
        public virtual RoleEntity Role
        {
            get { return _role; }
            set
            {
                // During deserialization the navigator logic is skipped and only the sync is set
                // up, because the related entity may not be fully restored yet.
                if (this.IsDeserializing)
                {
                    SetupSyncRole(value);
                }
                else
                {
                    // Outside deserialization, the assignment goes through the navigator so that
                    // the inverse SecMenuRoleRights collection on the Role stays in step.
                    SetSingleRelatedEntityNavigator(value, "SecMenuRoleRights", "Role", _role, true);
                }
            }
        }
    
        /// <summary>Gets / sets related entity of type 'SecMenuEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
        public virtual SecMenuEntity SecMenu
        {
            get { return _secMenu; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncSecMenu(value);
                }
                else
                {
                    // The navigator keeps SecMenu's SecMenuRoleRights collection consistent with
                    // this assignment.
                    SetSingleRelatedEntityNavigator(value, "SecMenuRoleRights", "SecMenu", _secMenu, true);
                }
            }
        }
    
        /// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        { 
            get { return InheritanceHierarchyType.None; } 
        }
        
        /// <summary>Determines whether this entity is a subtype, or the root supertype.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }
        
        /// <summary>Gets the entity type value of this entity.</summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore()]
        protected override int LLBLGenProEntityTypeValue 
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuRoleRightEntity; }
        }
        
        #endregion
				 
		#region Custom Entity Methods


        protected override void OnInitialized()
        {
            base.OnInitialized();
	    // The attribute-based strategy is used only when a validator was passed in. Entities built
	    // without one have no validation strategy set here.
	    if (Validator != null) {
	        ValidationStrategy = new AttributesValidationStrategy();
	    }
        }

		public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes. Setting the same
                // value twice raises it once.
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

        public bool ValidateThis()
        {
            // Each rule returns an error message, and a null or empty message means the rule
            // passed. The rule dictionary starts empty in every constructor, so with no rules
            // added this only reflects errors that are already recorded.
            foreach (var validationRule in _validationRules)
            {
                var message = validationRule.Value();
                if (!string.IsNullOrEmpty(message))
                {
                    // Calling OnPropertyChanged makes bound views read the new error for this
                    // field.
                    SetEntityFieldError(validationRule.Key, message, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // The result depends on every error recorded for any field, not only on the errors
            // this loop adds. An error set earlier through SetRelatedEntityFieldError or
            // SetEntityFieldError also makes the entity invalid. This loop never clears such
            // errors.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

	        // Fields are matched by name suffix, so any field whose name ends in CreatedBy or
	        // CreatedOn is stamped. This happens only while the row is new. The UpdatedBy and
	        // UpdatedOn checks run on every save.
	        foreach (var fieldName in Fields.GetFieldNames())
	        {
	            if (IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
						// A null user id leaves the existing CreatedBy value untouched.
						if (contextUserService.GetCurrentUser().UserId != null) {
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
					if (contextUserService.GetCurrentUser().UserId != null) {
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
		        }

		        if (fieldName.EndsWith("UpdatedOn"))
		        {
			        Fields[fieldName].CurrentValue = DateTime.Now;
		        }
	        }

            // This runs after the name-based pass. ModifiedBy and ModifiedOn are stamped on every
            // save that is not bypassed, including the first insert.
            SetCustomAuditFields();
        }

        private void SetCustomAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            // When no context user service is resolved, ModifiedBy and ModifiedOn keep whatever
            // values they already had.
            if (contextUserService != null)
            {
                var user = contextUserService.GetCurrentUser();
                
                // ModifiedBy is assigned even when the user id is null.
                ModifiedBy = user.UserId;
                ModifiedOn = DateTime.Now;
            }
        }

	    /// <summary>
	    /// Property that controls whether or not to perform auditing columns for this entity. 
	    /// When set to false, auditing is performed. When set to true, no auditing will be performed for this entity. This is useful when doing data manipulation operations.
	    /// <para>Default Value: <c>false</c>.</para>
	    /// 
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

		// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key generation
		// still run.
		if (!ByPassAutoAuditing) {
			this.SetAuditFields ();
		}

			// Validation runs after the audit fields are filled, so rules that read CreatedBy,
			// CreatedOn, ModifiedBy or ModifiedOn see the values about to be saved. If any rule
			// fails, the save stops with an ORMEntityValidationException, and no primary key is
			// generated.
			if(!ValidateThis()) {
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

	    // A key is generated only for a new row whose single primary key is a string still set to
	    // null. An MrrId given through the constructor is kept. The generator is also asked first
	    // whether this entity uses the standard identifier scheme.
	    if (this.IsNew)
	    {
	        //we generate primary keys using strings by default.
	        if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
	        {

	            // This is resolved through the Common Service Locator on each save, so a locator
	            // with an IPrimaryKeyGenerator registered must be configured before any new row is
	            // saved.
	            var PrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
	            if (PrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
	            {
	                string pk = PrimaryKeyGenerator.GeneratePrimaryKey(this);
	                PrimaryKeyFields[0].CurrentValue = pk;
	            }
	        }
	    }
        }

	    /// <summary>
	    /// The error is recorded without being appended to existing errors. It counts against
	    /// IsValidEntity on the next ValidateThis.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result) {
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
	    }

        #endregion

		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Role = "Role";
			public static readonly string SecMenu = "SecMenu";
		}

    }
}
