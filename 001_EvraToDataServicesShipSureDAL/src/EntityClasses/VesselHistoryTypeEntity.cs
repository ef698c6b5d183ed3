using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselHistoryType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesselHistoryTypeEntity : CommonEntityBase
	{
		private DAL.HelperClasses.EntityCollection<VesselHistoryEntity> _vesselHistory;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselHistoryTypeEntity()
		{
			// Runs once per type, so the field property dictionaries are shared by all instances
			// and must not be changed per entity.
			SetupCustomPropertyHashtables();
		}
		

		/// <summary> CTor</summary>
		public VesselHistoryTypeEntity():base("VesselHistoryTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new Entity will use this object as its Fields collection. Is usually used by derived entity classes.</param>
		public VesselHistoryTypeEntity(IEntityFields2 fields):base("VesselHistoryTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselHistoryTypeEntity</param>
		public VesselHistoryTypeEntity(IValidator validator):base("VesselHistoryTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="hstId">PK value for VesselHistoryType which data should be fetched into this VesselHistoryType object</param>
		public VesselHistoryTypeEntity(System.String hstId):base("VesselHistoryTypeEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value; no data is fetched into the entity here.
			this.HstId = hstId;
		}

		/// <summary> CTor</summary>
		/// <param name="hstId">PK value for VesselHistoryType which data should be fetched into this VesselHistoryType object</param>
		/// <param name="validator">The custom validator object for this VesselHistoryTypeEntity</param>
		public VesselHistoryTypeEntity(System.String hstId, IValidator validator):base("VesselHistoryTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.HstId = hstId;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselHistoryTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization goes through the member collection queue methods below instead,
			// so the collection is read here only in the other modes.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselHistory = (DAL.HelperClasses.EntityCollection<VesselHistoryEntity>)info.GetValue("_vesselHistory", typeof(DAL.HelperClasses.EntityCollection<VesselHistoryEntity>));

				// Restores the field information that the serialized data does not carry, before
				// the entity is used.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselHistory":
					this.VesselHistory.Add((VesselHistoryEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations the entity has for the field specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations the entity has for the field specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection instance</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselHistory":
					// Any other field name yields an empty collection, so callers indexing the
					// first element, as the prefetch path does, must pass "VesselHistory".
					toReturn.Add(Relations.VesselHistoryEntityUsingHstId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the propertyname specified represents a one way member (a member which is derived from a relation) which is one way, which means it's only settable using a field mapped onto a relation's target field</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the field is used in a mapped field situation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// mappings: 
			int toReturnIndex=0;
			string toReturnSourceFieldName=null;
			
			// propertyname to fieldname mapper code:
			switch(propertyName)
			{
				default:
					break;
			}

			// 'else' code
			// propertyname to fieldname mapper code:
			switch(propertyName)
			{
				default:
					break;
			}

			// No one way mappings exist here, so the index stays zero and the answer comes from
			// the base class.
			return toReturnIndex>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. Is a helper method for the entity prefetch process.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <exception cref="System.ArgumentException">When the field couldn't be found, or the related entity isn't of the same type as the entity the relation represents</exception>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselHistory":
					this.VesselHistory.Add((VesselHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified. Is a helper method for the entity prefetch process.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">The signal to the related entity, of a m:1 it's if it's collection also has to remove itself from the collection.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <exception cref="System.ArgumentException">When the field couldn't be found or the related entity isn't of the same type as the entity the relation represents.</exception>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselHistory":
					base.PerformRelatedEntityRemoval(this.VesselHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity (this entity is the source of their physical FK fields).</summary>
		/// <returns>A list of entities referenced by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which are depended on by this entity (this entity is the target of their physical FK fields).</summary>
		/// <returns>A list of entities referenced by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all EntityCollections this entity has a relation to and which will not be persisted.</summary>
		/// <returns>A list of all EntityCollections this entity has a relation to which are not going to be persisted, and are related in a manner where an FK field on the related entity is referencing the PK of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselHistory);
			return toReturn;
		}

		

		/// <summary>Performs the serialization process for this entity by storing entity field information in the SerializationInfo object.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null, so the receiving side sees it as never fetched rather than empty.
				info.AddValue("_vesselHistory", ((_vesselHistory!=null) && (_vesselHistory.Count>0) && !this.MarkedForDeletion)?_vesselHistory:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);

		}


		/// <summary>Gets a list of all entity relations which exists for the entity related to the type requested.</summary>
		/// <returns>A list of all entity relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DAL.RelationClasses.VesselHistoryTypeRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IPredicateExpression instance which contains FKFields =  entity fields field values as an equal filter. </summary>
		/// <returns>IRelationPredicateBucket with the FK fields and the related entity's actual field values</returns>
		/// <remarks>Used internally by the Add-Prefetch path logic. Creates a bucket which holds field = value equal filter items for the two fields in the relation going to the PK of the related entity from the FK side.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselHistory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// Filters history rows on this entity's current key, so the key must be set before the
			// bucket is built.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DAL.HelperClasses.VesselHistoryFields.HstId, null, ComparisonOperator.Equal, this.HstId));
		
			return toReturn;
		}


		

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of creating instances of the related entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DAL.FactoryClasses.VesselHistoryTypeEntityFactory));
		}
		/// <summary> Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ 
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._vesselHistory);
		}
		
		/// <summary> Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ 
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._vesselHistory = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselHistoryEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has got populated member entity collections. If it hasn't these collections will be refetched individually if accessed.</summary>
		/// <returns>true if this entity has got populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no items.
			toReturn = toReturn || (this._vesselHistory != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which tells for each collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per collection; a false flag enqueues
			// null, so the collection is created lazily later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new DAL.HelperClasses.EntityCollection<VesselHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselHistoryEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselHistory", _vesselHistory);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
        /// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HstAbbr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HstDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HstDescriprion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselHistoryTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as it stands, not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();

		}
			
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselHistoryTypeRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselHistoryTypeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselHistory
		{
			get
			{
				// The two type numbers are this entity's type value and the related entity's; the
				// relation is the first and only one returned for this field.
				return new PrefetchPathElement2(new DAL.HelperClasses.EntityCollection<VesselHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesselHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselHistoryTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselHistoryEntity, 0, null, null, null, null, "VesselHistory", RelationType.OneToMany);
			}
		}

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Determines whether this entity inherits</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the entity type value of this entity</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselHistoryTypeEntity;}
		}
		
		
		/// <summary>Gets the custom properties for this entity instance</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties of the containing field instances for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties of the containing field instances for this entity instance</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#region Custom Entity code

		#endregion

		#region Included Code

		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the entity field HstAbbr. </summary>
		/// <remarks>Mapped on  table field: "VesselHistoryType"."HstAbbr".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HstAbbr
		{
			get { return (System.String)GetValue((int)VesselHistoryTypeFieldIndex.HstAbbr, true); }
			set	{ SetValue((int)VesselHistoryTypeFieldIndex.HstAbbr, value); }
		}
		/// <summary>Gets / sets the value of the entity field HstDeleted. </summary>
		/// <remarks>Mapped on  table field: "VesselHistoryType"."HstDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> HstDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselHistoryTypeFieldIndex.HstDeleted, false); }
			set	{ SetValue((int)VesselHistoryTypeFieldIndex.HstDeleted, value); }
		}
		/// <summary>Gets / sets the value of the entity field HstDescriprion. </summary>
		/// <remarks>Mapped on  table field: "VesselHistoryType"."HstDescriprion".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HstDescriprion
		{
			get { return (System.String)GetValue((int)VesselHistoryTypeFieldIndex.HstDescriprion, true); }
			set	{ SetValue((int)VesselHistoryTypeFieldIndex.HstDescriprion, value); }
		}
		/// <summary>Gets / sets the value of the entity field HstId. </summary>
		/// <remarks>Mapped on  table field: "VesselHistoryType"."HstId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String HstId
		{
			get { return (System.String)GetValue((int)VesselHistoryTypeFieldIndex.HstId, true); }
			set	{ SetValue((int)VesselHistoryTypeFieldIndex.HstId, value); }
		}
		/// <summary>Gets / sets the value of the entity field HstUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "VesselHistoryType"."HstUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HstUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselHistoryTypeFieldIndex.HstUpdatedBy, true); }
			set	{ SetValue((int)VesselHistoryTypeFieldIndex.HstUpdatedBy, value); }
		}
		/// <summary>Gets / sets the value of the entity field HstUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "VesselHistoryType"."HstUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> HstUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselHistoryTypeFieldIndex.HstUpdatedOn, false); }
			set	{ SetValue((int)VesselHistoryTypeFieldIndex.HstUpdatedOn, value); }
		}
		/// <summary>Gets / sets the value of the entity field Rowguid. </summary>
		/// <remarks>Mapped on  table field: "VesselHistoryType"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)VesselHistoryTypeFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VesselHistoryTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesselHistory' between the 'VesselHistoryTypeEntity' and the 'VesselHistoryEntity' entity types</summary>
		[TypeContainedAttribute(typeof(VesselHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselHistoryEntity> VesselHistory
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<VesselHistoryEntity, VesselHistoryEntityFactory>("VesselHistoryType", true, false, ref _vesselHistory); }
		}
			
		#endregion
		

		#region Custom Entity Methods

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation update of IsValidEntity

		public event EventHandler ValidationChanged;

		// Need to track this so many models note IsValid after it is created and worked with for a while,
		// so we want a way to find that out without having to call a method.
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event is raised only when the value actually changes, so repeated validation
				// with the same outcome raises nothing.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#endregion


		#region Individual field validation and update of hash of errors per field

		/// <summary>
		/// Rules only ever add errors: a rule that now passes does not clear an error it set
		/// earlier, so the result depends on errors left from previous runs.
		/// </summary>
		public bool ValidateThis()
		{
			// Run through each field and run the validation
			foreach (var validator in _validationRules)
			{
				var errorMessageForField = validator.Value();

				if (!string.IsNullOrEmpty(errorMessageForField))
				{
					SetEntityFieldError(validator.Key, errorMessageForField, false);
					OnPropertyChanged(validator.Key);
				}
			}

			// Validity is taken from all recorded field errors, including ones set through
			// SetRelatedEntityFieldError, not only from the rules run here.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

        #region Audit fields

        private void SetAuditFields()
        {
            // Resolved from the service locator on every save, so a user service must be
            // registered before any save, even one with no CreatedBy or UpdatedBy field.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped; this entity has only HstUpdatedBy and
            // HstUpdatedOn, so the creation branch matches nothing here.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creation stamps are written only for new entities so that an update never
                // overwrites who created the row.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place instead of clearing
                        // it; the current user is fetched again for the assignment, so two lookups
                        // happen per matching field.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary> 
        ///  Flag that can be set by the calling class (for an update, etc) to prevent overriding of audit fields (CreatedBy, UpdateBy, CreatedOn, UpdatedOn)
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        
        #endregion

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auditing runs before validation, so the stamped user and time are in place when the
            // rules run and appear in any error message.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // Failure throws out of the save, so an invalid entity is never persisted from here.
            if (!ValidateThis())
            {
                var errMessage = new StringBuilder();
                // The error dictionary may be null even when validation failed, in which case the
                // message carries only the fixed header text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldWithError in DataErrorInfoErrorsPerField)
                    {
                        errMessage.Append(Environment.NewLine);
                        errMessage.Append(fieldWithError.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errMessage, this);
            }


            // Runs after validation, so a new entity with an empty key field is validated before
            // its key exists; a key generated here is never checked by the rules above.
            if (IsNew) // Primary key generation only for new Entity i.e. when IsNew returns true.
            {
                //If there is only one Primary key for the entity and it of type 'String' then data type will be "System.String"
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // If value is null then no value has been set for generic Key. Primary key needs to be generated.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // A key is generated only when the generator accepts this entity as
                            // using the standard identifier; otherwise a new entity with a null
                            // key is saved with a null key.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = pkGenerator.GeneratePrimaryKey((this));
                                PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Lets a caller record an error on a field from outside, for example one found on a
        /// related entity; the error then makes the next ValidateThis call, and so the save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public readonly static string VesselHistory = "VesselHistory";
        }
    }
}
