using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
    /// Entity class which represents the entity 'CrewAttributeLookupValue'.<br/><br/>
    /// </summary>
	[Serializable]
	public class CrewAttributeLookupValueEntity : CommonEntityBase
	{
		private CrewAttributeEntity _crewAttribute;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static CrewAttributeLookupValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewAttributeLookupValueEntity():base("CrewAttributeLookupValueEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAttributeLookupValueEntity(IEntityFields2 fields):base("CrewAttributeLookupValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAttributeLookupValueEntity</param>
        public CrewAttributeLookupValueEntity(IValidator validator):base("CrewAttributeLookupValueEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="atlId">PK value for CrewAttributeLookupValue which data should be fetched into this CrewAttributeLookupValue object</param>
		public CrewAttributeLookupValueEntity(System.String atlId):base("CrewAttributeLookupValueEntity")
		{
			InitClassEmpty(null, null);
			this.AtlId = atlId;
		}

		/// <summary> CTor</summary>
		/// <param name="atlId">PK value for CrewAttributeLookupValue which data should be fetched into this CrewAttributeLookupValue object</param>
		/// <param name="validator">The custom validator object for this CrewAttributeLookupValueEntity</param>
        public CrewAttributeLookupValueEntity(System.String atlId, IValidator validator):base("CrewAttributeLookupValueEntity")
		{
			InitClassEmpty(validator, null);
			this.AtlId = atlId;
		}

		/// <summary> Private CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAttributeLookupValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAttribute = (CrewAttributeEntity)info.GetValue("_crewAttribute", typeof(CrewAttributeEntity));
				if(_crewAttribute!=null)
				{
					_crewAttribute.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Examines all foreign key fields on which this entity is dependent on for changes. If a change is found, the relation is examined and all references are filled using the values retrieved from the key fields.</summary>
		/// <param name="fieldIndex">Index of the field which triggered this action.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewAttributeLookupValueFieldIndex)fieldIndex)
			{
				case CrewAttributeLookupValueFieldIndex.AttId:
					DesetupSyncCrewAttribute(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAttribute":
					this.CrewAttribute = (CrewAttributeEntity)entity;
					break;

				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a relation collection object which points to the relation collection which represents the relation between this entity and the entity refered to by the fieldname.</summary>
		/// <param name="fieldName">Fieldname to get the relation for.</param>
		/// <returns>Relation which represents the relation between this entity and the target related entity</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relation collection object which points to the relation collection which represents the relation between this entity and the entity refered to by the fieldname.</summary>
		/// <param name="fieldName">Fieldname to get the relation for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAttribute":
					toReturn.Add(Relations.CrewAttributeEntityUsingAttId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation to the related entity can be considered dirty.</summary>
		/// <param name="propertyName">Name of the property which represents the relation.</param>
		/// <returns>true if it's OK to save this entity / related entity, otherwise false.</returns>
		/// <remarks>The related entity should be connected or marked for deletion</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default: break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAttribute":
					SetupSyncCrewAttribute(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAttribute":
					DesetupSyncCrewAttribute(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>A list with related entities instances depending on this instance. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>A list with related entities instances being dependent on this instance. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			if(_crewAttribute!=null)
			{
				toReturn.Add(_crewAttribute);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with the entity collections of this instance. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewAttribute", (!this.MarkedForDeletion?_crewAttribute:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewAttributeLookupValueEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAttributeLookupValueRelations().GetAllRelations();
		}

		/// <summary>Returns the predicate bucket with the filter information for this entity type which is targeted with the related entity.
		/// </summary>
		/// <remarks>Used by Prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttribute()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAttributeFields.AttId, null, ComparisonOperator.Equal, this.AttId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAttributeLookupValueEntityFactory));
		}

		/// <summary>Collects all related entities with are directly available, e.g. fields are present. </summary>
		/// <param name="collectionsQueue">Entities referenced directly.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines what entity collections are present for this instance.</summary>
		/// <param name="collectionsQueue">Already fetched entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary> Will retrieve in a list all entity collections in this instance, which are to be deleted.</summary>
		/// <returns>Returns true if collections have to be deleted during save, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary> Creates a queue with all entity collections which are present in this instance, which should be walked.</summary>
		/// <param name="collectionsQueue">Queue on which the entity collections should be added. </param>
		/// <param name="requiredQueue">Queue with which matches the entity collections queue which should contain the boolean for the 'recurse' bool for the prefetch path if there is one passed.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Implementation of the GetRelatedData method.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAttribute", _crewAttribute);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtlCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtlLookupValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewAttribute</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAttribute(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAttribute, new PropertyChangedEventHandler( OnCrewAttributePropertyChanged ), "CrewAttribute", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAttributeLookupValueRelations.CrewAttributeEntityUsingAttIdStatic, true, signalRelatedEntity, "CrewAttributeLookupValues", resetFKFields, new int[] { (int)CrewAttributeLookupValueFieldIndex.AttId } );
			_crewAttribute = null;
		}
		
		/// <summary>setups the sync logic for member _crewAttribute</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewAttribute(IEntityCore relatedEntity)
		{
			if(_crewAttribute!=relatedEntity)
			{
				DesetupSyncCrewAttribute(true, true);
				_crewAttribute = (CrewAttributeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAttribute, new PropertyChangedEventHandler( OnCrewAttributePropertyChanged ), "CrewAttribute", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAttributeLookupValueRelations.CrewAttributeEntityUsingAttIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for
		/// handling a change on a property of related entity CrewAttribute.</summary>
		/// <param name="sender">The object which triggered the event.</param>
		/// <param name="e">Event arguments object with data about the event.</param>
		private void OnCrewAttributePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

#if !CF
		/// <summary> Returns a Relation object of type RelationCollection which represents the relation CrewAttributeEntity.CrewAttributeLookupValues - CrewAttributeLookupValueEntity.CrewAttribute.<br/><br/>
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAttributeLookupValueRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAttributeLookupValueRelations(); } }
#endif

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		#region EntityRef
		/// <summary>Creates a new prefetch path element for the relation of role CrewAttribute</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAttribute
		{
			get 
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAttributeEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAttribute")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeLookupValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, 0, null, null, null, null, "CrewAttribute", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion

#region Class Property Declarations
		/// <summary>Gets the value of the type custom property.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type. Is a dictionary per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the value of the fields custom property.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary> The AtlCancelled property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.Boolean AtlCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewAttributeLookupValueFieldIndex.AtlCancelled, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AtlCancelled, value); }
		}

		/// <summary> The AtlCreatedBy property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.String AtlCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAttributeLookupValueFieldIndex.AtlCreatedBy, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AtlCreatedBy, value); }
		}

		/// <summary> The AtlCreatedOn property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.DateTime AtlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttributeLookupValueFieldIndex.AtlCreatedOn, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AtlCreatedOn, value); }
		}

		/// <summary> The AtlId property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.String AtlId
		{
			get { return (System.String)GetValue((int)CrewAttributeLookupValueFieldIndex.AtlId, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AtlId, value); }
		}

		/// <summary> The AtlLookupValue property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.String AtlLookupValue
		{
			get { return (System.String)GetValue((int)CrewAttributeLookupValueFieldIndex.AtlLookupValue, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AtlLookupValue, value); }
		}

		/// <summary> The AtlUpdatedBy property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.String AtlUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAttributeLookupValueFieldIndex.AtlUpdatedBy, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AtlUpdatedBy, value); }
		}

		/// <summary> The AtlUpdatedOn property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.DateTime AtlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttributeLookupValueFieldIndex.AtlUpdatedOn, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AtlUpdatedOn, value); }
		}

		/// <summary> The AttId property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.String AttId
		{
			get { return (System.String)GetValue((int)CrewAttributeLookupValueFieldIndex.AttId, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.AttId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAttributeLookupValue<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAttributeLookupValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAttributeLookupValueFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAttributeEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewAttributeEntity CrewAttribute
		{
			get { return _crewAttribute; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAttribute(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAttributeLookupValues", "CrewAttribute", _crewAttribute, true);
				}
			}
		}
#endregion

		/// <summary> Gets a value indicating whether this entity is a subType of any other entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeLookupValueEntity; } }

		#region Included Code

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region Validation

        /// <summary>
        /// Raised when the validity of this entity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Gets or sets a value indicating whether this entity is valid or not.
        /// </summary>
        /// <remarks>Setting the value to false does not reset the validation rule property.</remarks>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value)
                {
                    return;
                }
                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Performs the validation on this instance.
        /// </summary>
        /// <returns>True if the instance is valid. Any errors/warnings will be set in the DataErrorInfo.</returns>
        /// <remarks>Any error/warning found in the validation rules will be set in the entity fields using SetEntityFieldError. </remarks>
        public bool ValidateThis()
        {
            foreach (var pair in _validationRules)
            {
                var result = pair.Value();
                if (string.IsNullOrEmpty(result))
                {
                    continue;
                }
                this.SetEntityFieldError(pair.Key, result, false);
                OnPropertyChanged(pair.Key);
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Fills the creation and update audit fields of this entity.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // if there's a context user then write the user id to the field
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            // Set Creator
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Set Creation Date
                        this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }

                // - Always when object is saved to database (regardless if it is new or not)
                {
                    if (fieldName.EndsWith("UpdatedBy"))
                    {
                        // if there's a context user then write the user id to the field
                        if(contextUserService.GetCurrentUser().UserId != null)
                        {
                            // Set Modifier
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("UpdatedOn"))
                    {
                        // Set Update Date
                        this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

    #endregion

    protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			if(!ValidateThis())
            {
                var stringBuilder = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (System.Collections.Generic.KeyValuePair<string, string> keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(System.Environment.NewLine);
                        stringBuilder.Append(keyValuePair.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + stringBuilder, this);
            }

            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            //check if we should generate a pkey or not
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string pkey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                //set the new pkey
                                PrimaryKeyFields[0].CurrentValue = pkey;
                            }
                        }
                    }
                }
            }
        }

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAttribute</summary>
			public static readonly string CrewAttribute = "CrewAttribute";
		}
	}
}
