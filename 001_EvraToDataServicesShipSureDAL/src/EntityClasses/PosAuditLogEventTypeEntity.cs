using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosAuditLogEventType'.<br/><br/></summary>
	[Serializable]
	public class PosAuditLogEventTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity> _posauditLogs;

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for MyGeneration scripts</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosauditLogs</summary>
			public static readonly string PosauditLogs = "PosauditLogs";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PosAuditLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
	

		private bool _isValid;
		/// <summary>
		/// This is intended to capture entity-level validation issues that should be disable the save button if errors are present on the current form.
		///  Any entity with relationships will require a sub-entity-level event/delegate that properly updates the IsValid value when the related entities are saved.
		///  See PosAuditLogEventTypeEntity for an example.
		/// </summary>
		public event System.EventHandler ValidationChanged;
		/// <summary>All of the validation rules for this entity type.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// This property determines if this entity is valid, and the save button is enabled.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate this entity level.  Field level validation occurs automatically when a property is changed.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raise PropertyChanged Event
					OnPropertyChanged(validationRule.Key);
				}
			}

			// if no results, return valid (true)
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (userservice.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userservice.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used for Autogeneration possibly the http layer would need to set this to true becaues of it's ignoring of the entites
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Handles the OnBeforeEntitySave event: sets the audit fields, validates the entity and generates the primary key of new entities
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Auto fields are set on save like create and update dates and by's
			if (!ByPassAutoAuditing)
			SetAuditFields();

			// perform final validation
			if (!ValidateThis())
			{
				var message = new StringBuilder();

				//PERFORM Global Validations
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> entry in this.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(entry.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}

			//we are adding this base on the understanding that the frame is mostly using guids for the PK
			//if it is we only need the first element
			//NOTE: this currently only work on Entities that have a string PK
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var id = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on the field specified and raises the PropertyChanged event for it.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the relation with, or null to reset the relation.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosauditLogs":
					this.PosauditLogs.Add((PosAuditLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'one-way' adjustment. These are the relations for which this entity is the 'pk side'.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the relation for which the one / two-way relations are requested.</param>
		/// <returns>Empty set if no relations are found for the passed in fieldName, or IRelation objects otherwise.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosauditLogs":
					toReturn.Add(PosAuditLogEventTypeEntity.Relations.PosAuditLogEntityUsingPoeId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}
		

		/// <summary>Sets the internal parameter related to the fieldname passed as the relation the entity is related to. Used by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosauditLogs":
					PosauditLogs.Add((PosAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets (set to null) the internal parameter related to the fieldname passed as the relation the entity is related to. Used by UnsetRelatedEntity() which also performs deletion of the entity if the entity is NEW and signalRelatedEntityManyToOne is set to true</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to TRUE then not only this entity is detached from the passed related entity (which gets set to NULL/nothing, no filter) but 
		/// it is also removed from the old related entity's collection (so its a full delete of the relation).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "PosauditLogs":
					this.PerformRelatedEntityRemoval(this.PosauditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, which have sibling elements (entities with an FK to the entity in hand). </summary>
		/// <returns>List with IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets all related data objects, where the entity has a relation to. These are all entities which are directly referenced by the entity, and entities referenced by those sub situation recursively.</summary>
		/// <returns>List with IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets an ArrayList with all EntityCollections (e.g. one-to-many or m:n related entities) which have to be persisted after the entity is persisted.</summary>
		/// <returns>ArrayList with IEntityCollection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PosauditLogs);
			return toReturn;
		}

		
#if !CF
		/// <summary>
		/// Initializes a new instance of the <see cref="PosAuditLogEventTypeEntity"/> class. Protected Constructor for deserialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posauditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>)info.GetValue("_posauditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> GetObjectData is used by the .NET serialization mechanism. It adds every non-default set property to the info object.</summary>
		/// <param name="info">Object to write data into</param>
		/// <param name="context">Context of the serialized stream</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_posauditLogs", ((_posauditLogs!=null) && (_posauditLogs.Count>0) && !this.MarkedForDeletion)?_posauditLogs:null);
			}
			base.GetObjectData(info, context);
		}

#endif

		/// <summary>Generates an array with all the relations this entity has.</summary>
		/// <returns>Array with all the IEntityRelation objects for all relations the entity this object represents has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosAuditLogEventTypeRelations().GetAllRelations();
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosauditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosAuditLogFields.PoeId, null, ComparisonOperator.Equal, this.PoeId));
			
			return toReturn;
		}



		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosAuditLogEventTypeEntityFactory));
		}



#if !CF

		/// <summary>Adds the member collections to queue as long as the entities they're contained haven't been processed yet.</summary>
		/// <param name="collectionsQueue">queue for collections which have to be processed by the fetch routine.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_posauditLogs);
		}


		/// <summary>Gets the member collections from the queue which this collection has been added to. If entities are available, those are added, otherwise the collection is added
		/// to the fetch queue again. If no entities available, false is returned, otherwise true. </summary>
		/// <param name="collectionsQueue">queue for collections which have to be processed by the fetch routine.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_posauditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity collection as child collections which have been populated with entities. </summary>
		/// <returns>true if child collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_posauditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosAuditLogEntityFactory))) : null));
		}

		/// <summary>Creates an array with related data</summary>
		/// <returns>contained related data in name-value pairs</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PosauditLogs", _posauditLogs);
			return toReturn;
		}
#endif



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosAuditLogEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEventTypeEntity"/> class.</summary>
		public PosAuditLogEventTypeEntity() : base("PosAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosAuditLogEventTypeEntity(IEntityFields2 fields): base("PosAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PosAuditLogEventTypeEntity</param>
		public PosAuditLogEventTypeEntity(IValidator validator): base("PosAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="poeId">PK value for PosAuditLogEventType which data should be fetched into this PosAuditLogEventType object</param>
		public PosAuditLogEventTypeEntity(System.String poeId): base("PosAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			this.PoeId = poeId;
		}


		/// <summary> Initializes a new instance of the <see cref="PosAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="poeId">PK value for PosAuditLogEventType which data should be fetched into this PosAuditLogEventType object</param>
		/// <param name="validator">The custom validator object for this PosAuditLogEventTypeEntity</param>
		public PosAuditLogEventTypeEntity(System.String poeId, IValidator validator): base("PosAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PoeId = poeId;
		}

		/// <summary>Gets a new IRelationPredicateBucket object which contains a predicate expression and one or more relations which can be used to navigate to related entities starting from PosAuditLogEventType</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public static PosAuditLogEventTypeRelations Relations  { get { return new PosAuditLogEventTypeRelations();}	}


		/// <summary>Gets the custom properties hashtable per field. The returned hashtable contains per fieldname (the key) a hashtable with custom properties as values, which belong to the field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable for this type.</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}


		///<summary>Represents the navigator which is mapped onto the association 'PosAuditLogEventType._posAuditLogEventType_ - PosAuditLog.PosauditLogEventType'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosauditLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("PosauditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEntity, 0, null, null, null, null, "PosauditLogs", RelationType.OneToMany); } }
			
		/// <summary>The CustomProperties property of the Entity PosAuditLogEventType<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The FieldsCustomProperties property of the Entity PosAuditLogEventType<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the field PoeCreatedBy. <br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PosAuditLogEventType"."poe_created_by".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Yes, no, no<br/></remarks>
		public virtual System.String PoeCreatedBy
		{
			get { return (System.String)GetValue((int)PosAuditLogEventTypeFieldIndex.PoeCreatedBy, true); }
			set	{ SetValue((int)PosAuditLogEventTypeFieldIndex.PoeCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field PoeCreatedOn. <br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PosAuditLogEventType"."poe_created_on".<br/>
		/// Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): No, no, no<br/></remarks>
		public virtual System.DateTime PoeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosAuditLogEventTypeFieldIndex.PoeCreatedOn, true); }
			set	{ SetValue((int)PosAuditLogEventTypeFieldIndex.PoeCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field PoeId. <br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PosAuditLogEventType"."poe_id".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): No, yes, no<br/></remarks>
		public virtual System.String PoeId
		{
			get { return (System.String)GetValue((int)PosAuditLogEventTypeFieldIndex.PoeId, true); }
			set	{ SetValue((int)PosAuditLogEventTypeFieldIndex.PoeId, value); }
		}

		/// <summary>Gets / sets the value of the field PoeName. <br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PosAuditLogEventType"."poe_name".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 300.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): No, no, no<br/></remarks>
		public virtual System.String PoeName
		{
			get { return (System.String)GetValue((int)PosAuditLogEventTypeFieldIndex.PoeName, true); }
			set	{ SetValue((int)PosAuditLogEventTypeFieldIndex.PoeName, value); }
		}

		/// <summary>Gets / sets the value of the field PoeUpdatedBy. <br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PosAuditLogEventType"."poe_updated_by".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Yes, no, no<br/></remarks>
		public virtual System.String PoeUpdatedBy
		{
			get { return (System.String)GetValue((int)PosAuditLogEventTypeFieldIndex.PoeUpdatedBy, true); }
			set	{ SetValue((int)PosAuditLogEventTypeFieldIndex.PoeUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field PoeUpdatedOn. <br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PosAuditLogEventType"."poe_updated_on".<br/>
		/// Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): No, no, no<br/></remarks>
		public virtual System.DateTime PoeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosAuditLogEventTypeFieldIndex.PoeUpdatedOn, true); }
			set	{ SetValue((int)PosAuditLogEventTypeFieldIndex.PoeUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field Rowguid. <br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PosAuditLogEventType"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): No, no, no<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PosAuditLogEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PosAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity> PosauditLogs
		{
			get { return GetOrCreateEntityCollection<PosAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAuditLogEntityFactory>("PosauditLogEventType", true, false, ref _posauditLogs); }
		}

		/// <summary>Returns a reference to this instance (it is itself). The value of this property is determined by .LLBLGenProIsInHierarchyOfType</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}

		/// <summary>Returns a boolean indicating if this entity object is a subtype of another entity object in the inheritance hierarchy. The value is determined by .LLBLGenProIsSubType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the LLBLGen Pro runtime library identifier value for the entity type related to this entity object instance. </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAuditLogEventTypeEntity; } }


		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
