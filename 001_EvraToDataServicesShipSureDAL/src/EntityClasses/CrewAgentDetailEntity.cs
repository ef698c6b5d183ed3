using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAgentDetail'.<br/><br/></summary>
	[Serializable]
	public class CrewAgentDetailEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes static members of the <see cref="CrewAgentDetailEntity"/> class.</summary>
		static CrewAgentDetailEntity()
		{
			// The custom property tables are static and built once per type, before any instance
			// exists; every field name used by the entity has an entry, and each entry is empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewAgentDetailEntity() : base("CrewAgentDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the IEntityFields2 object. Used internally for creating entities.</param>
		public CrewAgentDetailEntity(IEntityFields2 fields) : base("CrewAgentDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAgentDetailEntity</param>
		public CrewAgentDetailEntity(IValidator validator) : base("CrewAgentDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="agdId">PK value for CrewAgentDetail which data should be fetched into this CrewAgentDetail object</param>
		public CrewAgentDetailEntity(System.String agdId) : base("CrewAgentDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set; nothing is loaded from the database until the entity is
			// fetched.
			AgdId = agdId;
		}

		/// <summary> CTor</summary>
		/// <param name="agdId">PK value for CrewAgentDetail which data should be fetched into this CrewAgentDetail object</param>
		/// <param name="validator">The custom validator object for this CrewAgentDetailEntity</param>
		public CrewAgentDetailEntity(System.String agdId, IValidator validator) : base("CrewAgentDetailEntity")
		{
			InitClassEmpty(validator, null);
			AgdId = agdId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAgentDetailEntity"/> class.</summary>
		/// <param name="info">The SerializationInfo info.</param>
		/// <param name="context">The context for the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAgentDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor, so the rule dictionary is
			// recreated here; without it ValidateThis would fail on a deserialized instance.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related Company is neither written nor read, so it stays null after
			// deserialization; the check in GetObjectData must use the same condition so the
			// stored values line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Event handlers are not serialized, so the save notification from the
					// restored Company is re-attached here.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value was set, which is related to the entity property specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CrewAgentDetailFieldIndex)fieldIndex)
			{
				// Setting CmpId directly breaks the link to the current Company object so the two
				// cannot disagree; the FK value itself is kept, not reset.
				case CrewAgentDetailFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		/// <remarks>Used by prefetch path logic. Do not use directly, use the related entity's property instead.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations go for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations go for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>Check relations to neighbouring entities that should cause a cascade on save</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// True if there is any one-way relation to neighbours that should cause an
		/// insert/update cascade, otherwise false
		/// </returns>
		/// <remarks>Called by the meta-data logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsInRelationsWhichAreReturnedOnZeroOrOne = 0;
			switch(propertyName)
			{
				default: break;
			}
			
			// There are no one-way relations for this entity, so the result depends only on the
			// base class.
			return (numberOfRelationsInRelationsWhichAreReturnedOnZeroOrOne > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks> Used by set related entity logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the specified property related entity. Will be set to null.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone relationship of the passed entity (relatedEntity) that this entity has changed (if any)</param>
		/// <remarks> Used by set related entity logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Company":
					// Unlinking from the relation side also resets CmpId, unlike the FK-change
					// path above.
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities on which this entity depends ('parent' entities), which have to be saved first, because this entity has a physical foreign key relationship to them. The returned entities are not related through 'container' entities like EntityCollections, they are all direct dependents.</summary>
		/// <returns>List with all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity ('child' entities), because those entities have a physical foreign key relation to this entity, and have to be deleted/updated first.  The returned entities are not related through 'container' entities like EntityCollections, they are all direct dependents.</summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Company is returned here as a dependent, so save ordering treats it as a related
			// entity that has to be handled around this one.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}

		/// <summary>Gets all entity collections this entity has which have to be persisted to the database.</summary>
		/// <returns>List with all entity collections of this entity type.</returns>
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
				// An entity marked for deletion is serialized without its Company, so the related
				// graph is not carried along with a pending delete.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAgentDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CmpId value; if CmpId is null the predicate compares
			// with null and matches no Company.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'CompanyEntity', using a relation of type 'm:1'</summary>
		/// <returns>A fetched entity of type 'CompanyEntity' which is related to this entity.</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would mark fields as changed and notify the other side.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// The link to the Company is made through the navigator so the Company side's
					// CrewAgentDetails collection is kept in step.
					SetSingleRelatedEntityNavigator(value, "CrewAgentDetails", "Company", _company, true);
				}
			}
		}

		/// <summary>Returns true if this entity is in an inheritance hierarchy (so it references another entity for a part of its fields), this property will always return false if the current entity type is the root entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the current entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAgentDetailEntity;}
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory related to this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAgentDetailEntityFactory));
		}

		/// <summary>Adds the member collections to queue, which are used for recursive saves</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue, which are used for recursive saves</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects</summary>
		/// <returns>Dictionary with related data elements</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setup custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AgdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmergencyContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmergencyPerson", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAgentDetailRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewAgentDetails", resetFKFields, new int[] { (int)CrewAgentDetailFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary>Sets the sync logic for member _company</summary>
		/// <param name="relatedEntity">Related entity to set as the parent of this entity.</param>
		/// <remarks>Don't use this function directly. Use the Relatedentity property instead.</remarks>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Returning early for the same instance avoids detaching and re-attaching it, which
			// would otherwise reset CmpId and fire change events for nothing.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old Company is fully detached, including its FK fields, before the new one is
			// attached, so at most one Company is ever synchronized with this entity.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAgentDetailRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
		}
		
		/// <summary>This function is called when a property in the related entity Company has changed. It will update field values in this entity so the synchronization remains in place.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}
		
		/// <summary>Initializes this entity by creating the entity fields objects, initializing related code (if present) and initializes the member collections.</summary>
		/// <param name="validator">The custom validator object for this entity instance</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as given; otherwise a fresh field set is
			// created, and it must be in place before the validator and members are set up.
			this.Fields = fields ?? CreateFields();

			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations of this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAgentDetailRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAgentDetailRelations(); }
		}

		/// <summary>Gets the custom properties hashtable, which stores custom property values per custom property name.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Company' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// GetRelationsForField always returns exactly one relation for "Company", so
				// indexing the first element is valid here.
				var relationsField = GetRelationsForField("Company");
				// The two numbers are the entity type values of this entity (583, as returned by
				// LLBLGenProEntityTypeValue) and of Company, and must stay equal to those values.
				var retval = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)relationsField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAgentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return retval;
			}
		}
		
		/// <summary>Gets the custom properties hashtable of this element, which stores custom property values per custom property name, declared on the type specific subclass</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type in a Dictionary, one instance per entity type, stored in a hashtable, key is fieldname, value is hashtable with per field the custom properties for that field.</summary>
		public static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type in a Dictionary, one instance per entity type, stored in a hashtable, key is fieldname, value is hashtable with per field the custom properties for that field.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>Gets or sets the AgdCancelled field. </summary>
		public virtual System.Boolean AgdCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewAgentDetailFieldIndex.AgdCancelled, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.AgdCancelled, value);}
		}

		/// <summary>Gets or sets the AgdCreatedBy field. </summary>
		public virtual System.String AgdCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAgentDetailFieldIndex.AgdCreatedBy, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.AgdCreatedBy, value);}
		}

		/// <summary>Gets or sets the AgdCreatedOn field. </summary>
		public virtual System.DateTime AgdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAgentDetailFieldIndex.AgdCreatedOn, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.AgdCreatedOn, value);}
		}

		/// <summary>Gets or sets the AgdId field. </summary>
		public virtual System.String AgdId
		{
			get { return (System.String)GetValue((int)CrewAgentDetailFieldIndex.AgdId, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.AgdId, value);}
		}

		/// <summary>Gets or sets the AgdUpdatedBy field. </summary>
		public virtual System.String AgdUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAgentDetailFieldIndex.AgdUpdatedBy, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.AgdUpdatedBy, value);}
		}

		/// <summary>Gets or sets the AgdUpdatedOn field. </summary>
		public virtual System.DateTime AgdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAgentDetailFieldIndex.AgdUpdatedOn, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.AgdUpdatedOn, value);}
		}

		/// <summary>Gets or sets the CmpId field. </summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CrewAgentDetailFieldIndex.CmpId, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.CmpId, value);}
		}

		/// <summary>Gets or sets the EmergencyContact field. </summary>
		public virtual System.String EmergencyContact
		{
			get { return (System.String)GetValue((int)CrewAgentDetailFieldIndex.EmergencyContact, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.EmergencyContact, value);}
		}

		/// <summary>Gets or sets the EmergencyPerson field. </summary>
		public virtual System.String EmergencyPerson
		{
			get { return (System.String)GetValue((int)CrewAgentDetailFieldIndex.EmergencyPerson, true); }
			set	{ SetValue((int)CrewAgentDetailFieldIndex.EmergencyPerson, value);}
		}



		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when validation state has been changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of state, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the this instance to ensure that the state of this instance is in bound to business rules.
		/// </summary>
		/// <returns>
		/// true, if validation succeeds 
		/// </returns>
		public bool ValidateThis()
		{
			// Every rule is evaluated, not just up to the first failure, so all failing fields get
			// an error and a change notification in one pass. A rule returning null or empty is
			// treated as passed. Errors are only added here, never cleared, so an error set
			// earlier keeps the entity invalid until something else removes it.
			foreach (KeyValuePair<string,Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
				}
			}

			// Set Entity level validation for binding in presentation layer
			// true\false
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator at save time, so a provider
			// must be registered before any save that audits; otherwise the locator throws here.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// IsNew limits the created stamps to the first insert, so later updates never
				// overwrite who created the record or when. Fields are matched by name suffix, so
				// AgdCreatedBy and AgdCreatedOn are caught without naming them.
				if (IsNew && fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now gives local server time, not UTC, so stamps depend on the clock
					// and time zone of the machine doing the save.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated stamps are written on every save, including the first insert, so a new
				// record has equal created and updated values. When the current user has no
				// UserId, the existing By value is kept rather than cleared.
				if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        #region Partial Methods
        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing to true leaves the created and updated stamps exactly as
            // the caller set them, for example when copying data that must keep its recorded audit
            // values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Do not allow to save the entity if any validation errors exist
            if (!ValidateThis())
            {
	            var sb = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	            {
		            foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
		            {
			            sb.Append(Environment.NewLine);
			            sb.Append(pair.Value);
		            }
	            }
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

			// Key generation runs only after auditing and validation succeed, so a rejected save
			// never consumes a generated key. It applies only to new entities whose single primary
			// key is a string that is still null; a caller-supplied AgdId is kept as is, and
			// composite or non-string keys are left alone.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard identifier
							// applies; when it returns false the key stays null and the save
							// proceeds without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var identity = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = identity;
							}
						}
					}
				}
			}
        }

		/// <summary>
		/// Sets the related entity field error and raises INotifyPropertyChanged Event.
		/// </summary>
		/// <param name="fieldname">The fieldname of the field to set the error for.</param>
		/// <param name="result">Error Message to be assoicated with field.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets outside code, such as logic checking related data, add a field error that
            // ValidateThis counts, and raises a change notification so bound views refresh.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		public static class MemberNames
		{
			public static readonly string Company = "Company";
		}


	}
}
