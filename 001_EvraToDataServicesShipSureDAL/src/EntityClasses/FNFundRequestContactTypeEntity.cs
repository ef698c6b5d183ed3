using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNFundRequestContactType'.<br/><br/></summary>
	[Serializable]
	public class FNFundRequestContactTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestContactEntity> _fNFundRequestContacts;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		static FNFundRequestContactTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FNFundRequestContactTypeEntity():base("FNFundRequestContactTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNFundRequestContactTypeEntity(IEntityFields2 fields):base("FNFundRequestContactTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNFundRequestContactTypeEntity</param>
		public FNFundRequestContactTypeEntity(IValidator validator):base("FNFundRequestContactTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fctId">PK value for FNFundRequestContactType which data should be fetched into this FNFundRequestContactType object</param>
		public FNFundRequestContactTypeEntity(System.String fctId):base("FNFundRequestContactTypeEntity")
		{
			InitClassEmpty(null, null);
			this.FctId = fctId;
		}

		/// <summary> CTor</summary>
		/// <param name="fctId">PK value for FNFundRequestContactType which data should be fetched into this FNFundRequestContactType object</param>
		/// <param name="validator">The custom validator object for this FNFundRequestContactTypeEntity</param>
		public FNFundRequestContactTypeEntity(System.String fctId, IValidator validator):base("FNFundRequestContactTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.FctId = fctId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNFundRequestContactTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNFundRequestContacts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestContactEntity>)info.GetValue("_fNFundRequestContacts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestContactEntity>));


				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNFundRequestContacts":
					 ((CollectionCore<FNFundRequestContactEntity>)(this.FNFundRequestContacts)).Add((FNFundRequestContactEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNFundRequestContacts":
					toReturn.Add(Relations.FNFundRequestContactEntityUsingFctId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNFundRequestContacts":
					((CollectionCore<FNFundRequestContactEntity>)(this.FNFundRequestContacts)).Add((FNFundRequestContactEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNFundRequestContacts":
					this.PerformRelatedEntityRemoval(this.FNFundRequestContacts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities which depend on this entity (this entity is the PK side of their FK fields) and s referenced by this entity. These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects which are referenced by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a collection of all entities referenced by this entity via a relationship, that are not of the type specified and are member of aember collection.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNFundRequestContacts);
			return toReturn;
		}
		#if !CF

		/// <summary>Requests the entity to serialize its own member data (non-entity collection, non-entity member fields) to the SerializationInfo object specified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNFundRequestContacts", ((_fNFundRequestContacts!=null) && (_fNFundRequestContacts.Count>0) && !this.MarkedForDeletion)?_fNFundRequestContacts:null);
			}
				
			base.GetObjectData(info, context);	// Always call the base' method!

		}
		#endif

		/// <summary>Gets all relations of the FNFundRequestContactTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The resulting vector should never be NULL.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFundRequestContactTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new PredicateExpression which contains predicates to define a relation to objects of the type 'FNFundRequestContact' using the relation the related Type uses called 'FNFundRequestContactType'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNFundRequestContacts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFundRequestContactFields.FctId, null, ComparisonOperator.Equal, this.FctId));
			return bucket;
		}
		
		/// <summary>Creates a new entity factory instance which is capabled of creating new instance(s) of the entity this instance references through its property EntityFactoryToUse. </summary>
		/// <returns>New factory object for the entities which are referenced by this instance through property EntityFactoryToUse</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestContactTypeEntityFactory));
		}


		/// <summary>Adds the members of collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNFundRequestContacts);
		}

		/// <summary>Gets the member of collections from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNFundRequestContacts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestContactEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has Populated member collections.</summary>
		/// <returns>
		/// true if [has populated member collections]; otherwise, false.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;		
			toReturn |= _fNFundRequestContacts != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestContactEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestContactEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNFundRequestContacts", _fNFundRequestContacts);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
				PerformDependencyInjection();
				OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FctCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FctCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FctDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FctDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNFundRequestContactTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}




		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFundRequestContactTypeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFundRequestContactTypeRelations(); }
		}
		

		/// <summary>Gets / sets the externally set CustomProperty dictionary.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the PrefetchPath which defines the eager-fetch capabilities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNFundRequestContacts
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestContactEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestContactEntityFactory))), (IEntityRelation)GetRelationsForField("FNFundRequestContacts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestContactTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestContactEntity, 0, null, null, null, null, "FNFundRequestContacts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		/// <summary>Gets / sets the externally set CustomProperty dictionary.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }

		}
		
		/// <summary>Gets / sets the externally set field custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets / sets the externally set Field custom properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The FctCreatedBy property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."FctCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FctCreatedBy
		{
			get { return (System.String)GetValue((int)FNFundRequestContactTypeFieldIndex.FctCreatedBy, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.FctCreatedBy, value); }
		}

		/// <summary>The FctCreatedOn property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."FctCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime FctCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFundRequestContactTypeFieldIndex.FctCreatedOn, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.FctCreatedOn, value); }
		}

		/// <summary>The FctDeleted property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."FctDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean FctDeleted
		{
			get { return (System.Boolean)GetValue((int)FNFundRequestContactTypeFieldIndex.FctDeleted, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.FctDeleted, value); }
		}

		/// <summary>The FctDesc property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."FctDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FctDesc
		{
			get { return (System.String)GetValue((int)FNFundRequestContactTypeFieldIndex.FctDesc, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.FctDesc, value); }
		}

		/// <summary>The FctId property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."FctId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String FctId
		{
			get { return (System.String)GetValue((int)FNFundRequestContactTypeFieldIndex.FctId, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.FctId, value); }
		}

		/// <summary>The FctUpdatedBy property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."FctUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FctUpdatedBy
		{
			get { return (System.String)GetValue((int)FNFundRequestContactTypeFieldIndex.FctUpdatedBy, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.FctUpdatedBy, value); }
		}

		/// <summary>The FctUpdatedOn property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."FctUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime FctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFundRequestContactTypeFieldIndex.FctUpdatedOn, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.FctUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FNFundRequestContactType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestContactType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNFundRequestContactTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNFundRequestContactTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNFundRequestContactEntity' which has to be added through the attribute referenced by property 'ReturnsNewIfNotFound'.</summary>
		[TypeContainedAttribute(typeof(FNFundRequestContactEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestContactEntity> FNFundRequestContacts
		{
			get { return GetOrCreateEntityCollection<FNFundRequestContactEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestContactEntityFactory>("FNFundRequestContactType", true, false, ref _fNFundRequestContacts); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Gets the type of this entity in integer form.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestContactTypeEntity; }
		}



		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region User code section

		#region OverrideMethodSignatures
		#endregion

		#region CustomMethods

		#region Validation

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether the entity is valid.
		/// Notifies any listeners (i.e. WPF/SL form) of a potential change in state.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validate this entity against the validation rules specified. 
		/// Record any errors found in the base.DataErrorInfoErrorsPerField list
		/// </summary>
		/// <returns>True if entity has no errors</returns>
		public bool ValidateThis()
		{
            foreach (var rule in _validationRules)
            {
                var error = rule.Value(); //Run the Rule to see if there is any error

                if (!string.IsNullOrEmpty(error))
                {
					SetEntityFieldError(rule.Key, error, false); //Set the error, so the front end has a data source to get the error from
                    OnPropertyChanged(rule.Key); //Notify any listeners (i.e. WPF/SL form's error message display textbox)
                }
            }
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Auditing

		private void SetAuditFields()
		{ 
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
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

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Called when saving the entity. Performs Validation and sets defaults before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis()) //<- If this returns false we have validation errors
			{
				var validationErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}


			//Create a new GUID if this is a new entity
			if (IsNew)
			{
				if (((IEntity2) this).PrimaryKeyFields.Count == 1) // Can't do this for a composite primary key
				{
					if (((IEntity2) this).PrimaryKeyFields[0].DataType == typeof (String)) // Only set the value of the PK if it is a string (not nummeric or a guid)
					{
						if (((IEntity2) this).PrimaryKeyFields[0].CurrentValue == null) // Only set the value of the PK if it is current value is null
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (generator.IsEvraToStandardIdentifier(this))
							{
								var evraToUniqueId = generator.GeneratePrimaryKey(this);
								((IEntity2) this).PrimaryKeyFields[0].CurrentValue = evraToUniqueId;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion

		public static class MemberNames
		{
			public static readonly string FNFundRequestContacts = "FNFundRequestContacts";
		}
	}
}
