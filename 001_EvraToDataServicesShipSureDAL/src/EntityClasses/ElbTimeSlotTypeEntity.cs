using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbTimeSlotType'.<br/><br/></summary>
	[Serializable]
	public class ElbTimeSlotTypeEntity : CommonEntityBase
	{
		private EntityCollection<ElbTimeSlotTypeMappingEntity>	_elbTimeSlotTypeMappings;
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
#endregion
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ElbTimeSlotTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ElbTimeSlotTypeEntity()
			: base("ElbTimeSlotTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when an entity is used in an inheritance structure and a different one is required in the same context.</remarks>
		public ElbTimeSlotTypeEntity(IEntityFields2 fields)
			: base("ElbTimeSlotTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ElbTimeSlotTypeEntity</param>
		public ElbTimeSlotTypeEntity(IValidator validator)
			: base("ElbTimeSlotTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tspId">PK value for ElbTimeSlotType which data should be fetched into this ElbTimeSlotType object</param>
		public ElbTimeSlotTypeEntity(System.String tspId) : base("ElbTimeSlotTypeEntity")
		{
			InitClassEmpty(null, null);
			this.TspId = tspId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="tspId">PK value for ElbTimeSlotType which data should be fetched into this ElbTimeSlotType object</param>
		/// <param name="validator">The custom validator object for this ElbTimeSlotTypeEntity</param>
		public ElbTimeSlotTypeEntity(System.String tspId, IValidator validator) 
			: base("ElbTimeSlotTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.TspId = tspId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbTimeSlotTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbTimeSlotTypeMappings = (EntityCollection<ElbTimeSlotTypeMappingEntity>)info.GetValue("_elbTimeSlotTypeMappings", typeof(EntityCollection<ElbTimeSlotTypeMappingEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is a part of, or InheritanceHierarchyType.None if this entity isn't</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is actually a subtype of another entity in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityName field.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeEntity; }
		}

		/// <summary>Sets a related entity property to a specific value.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set as the related entity for the specified foreign key field and property name.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ElbTimeSlotTypeMappings":
					((CollectionCore<ElbTimeSlotTypeMappingEntity>)this.ElbTimeSlotTypeMappings).Add((ElbTimeSlotTypeMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with field name used as the parameter. If not found, it throws a framework exception</summary>
		/// <param name="fieldName">Field Name for which the relationcollection have to be returned</param>
		/// <returns>The found Relation collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field with field name used as the parameter. If not found, it throws a framework exception</summary>
		/// <param name="fieldName">Field Name for which the relationcollection have to be returned</param>
		/// <returns>The found Relation collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "ElbTimeSlotTypeMappings":
					toReturn.Add(Relations.ElbTimeSlotTypeMappingEntityUsingTspId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified, is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any one-way relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation at all which is a one-way relation</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to NULL, to remove the relation. Used by InitClassFetch/ValidateDeserializedGraph.</summary>
		/// <param name="relatedEntity">Entity to remove the relation with (to set to null)</param>
		/// <param name="fieldName">Name of field in entity which holds the foreign key for that relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbTimeSlotTypeMappings":
					this.ElbTimeSlotTypeMappings.Add((ElbTimeSlotTypeMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property for which the name is specified by the parameter propertyName, to NULL, and will unset the inverse field of the relation as well. </summary>
		/// <param name="relatedEntity">Entity to which the relation is mapped onto the property which has to be unset</param>
		/// <param name="fieldName">Name of field in entity which holds the foreign key for that relation</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity on the other side of the relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbTimeSlotTypeMappings":
					base.PerformRelatedEntityRemoval(this.ElbTimeSlotTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references stored as FK in this entity. </summary>
		/// <returns>List of all entity references stored as FK in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity. </summary>
		/// <returns>List of all entities referenced by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections (1:n) referenced by this entity. </summary>
		/// <returns>List of all member entity collections (1:n)  referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ElbTimeSlotTypeMappings);
			return toReturn;
		}

		/// <summary>Serializes the member collections of this entity.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_elbTimeSlotTypeMappings", ((_elbTimeSlotTypeMappings != null) && (_elbTimeSlotTypeMappings.Count > 0) && !this.MarkedForDeletion) ? _elbTimeSlotTypeMappings : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relation infos. Used by constructor to recreate known relations</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbTimeSlotTypeRelations().GetAllRelations();
		}

		/// <summary> Gets the related entity of type 'ElbTimeSlotTypeMappingEntity' which has to be added to the collection in the property 'ElbTimeSlotTypeMappings'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoElbTimeSlotTypeMappings()
		{
			 IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			 toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbTimeSlotTypeMappingFields.TspId, null, ComparisonOperator.Equal, this.TspId));
			 return toReturn;
		}

#if !CF
		/// <summary>Adds the member collections of type EntityCollection to the collectionsQueue which should be prefetched when using PrefetchPath.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._elbTimeSlotTypeMappings);
		}
		
		/// <summary>Gets the member entity collections from the collectionsQueue which were specified as Prefetch Path elements and sets them as new collections in this['fieldname'].</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_elbTimeSlotTypeMappings = (EntityCollection<ElbTimeSlotTypeMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has populated member entity referencing collections </summary>
		/// <returns> true if this entity has populated member entity referencing collections </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_elbTimeSlotTypeMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a new IEntityCollection object which is used to temporarily store related entities which have to be fetched using a prefetch path.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collection to which the related entities are to be fetched.</param>
		/// <param name="requiredQueue">List marking if collection is required. If null it's assumed all are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() == true) ? new EntityCollection<ElbTimeSlotTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotTypeMappingEntityFactory))) : null);
		}
#endif

		/// <summary> Creates a new instance of the EntityFactory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotTypeEntityFactory));
		}
#if !CF
		/// <summary> Gets the dictionary of the related data, for QuerySpec usage</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbTimeSlotTypeMappings", _elbTimeSlotTypeMappings);
			return toReturn;
		}
#endif

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Custom Properties for the fields.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsEndNextDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeSlotTypeText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TspId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		/// <summary>Returns the relations object of this entity type.</summary>
		public static ElbTimeSlotTypeRelations Relations
		{
			get	{ return new ElbTimeSlotTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbTimeSlotTypeMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathElbTimeSlotTypeMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ElbTimeSlotTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTimeSlotTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeMappingEntity, 0, null, null, null, null, "ElbTimeSlotTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbTimeSlotTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary's key is the Fieldname, the inner Dictionary's key is the Property name and the value is the
		/// custom property's value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The outer Dictionary's key is the Fieldname, the inner Dictionary's key is the Property name and the
		/// value is the custom property's value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbTimeSlotTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets related entity of type 'ElbTimeSlotTypeMappingEntity' to the property 'ElbTimeSlotTypeMappings'.</summary>
		[TypeContainedAttribute(typeof(ElbTimeSlotTypeMappingEntity))]
		public virtual EntityCollection<ElbTimeSlotTypeMappingEntity> ElbTimeSlotTypeMappings
		{
			get
			{
				return GetOrCreateEntityCollection<ElbTimeSlotTypeMappingEntity, ElbTimeSlotTypeMappingEntityFactory>("ElbTimeSlotType", true, false, ref _elbTimeSlotTypeMappings);
			}
		}

		/// <summary> Gets / sets the value of the Nullable&lt;System.TimeSpan&gt; field 'EndTime'.</summary>
		public virtual System.Nullable<System.TimeSpan> EndTime
		{
			get { return (System.Nullable<System.TimeSpan>)GetValue((int)ElbTimeSlotTypeFieldIndex.EndTime, false); }
			set	{ SetValue((int)ElbTimeSlotTypeFieldIndex.EndTime, value); }
		}

		/// <summary> Gets / sets the value of the Nullable&lt;System.Boolean&gt; field 'IsEndNextDay'.</summary>
		public virtual System.Nullable<System.Boolean> IsEndNextDay
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ElbTimeSlotTypeFieldIndex.IsEndNextDay, false); }
			set	{ SetValue((int)ElbTimeSlotTypeFieldIndex.IsEndNextDay, value); }
		}

		/// <summary> Gets / sets the value of the System.Guid field 'Rowguid'.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbTimeSlotTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbTimeSlotTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the Nullable&lt;System.TimeSpan&gt; field 'StartTime'.</summary>
		public virtual System.Nullable<System.TimeSpan> StartTime
		{
			get { return (System.Nullable<System.TimeSpan>)GetValue((int)ElbTimeSlotTypeFieldIndex.StartTime, false); }
			set	{ SetValue((int)ElbTimeSlotTypeFieldIndex.StartTime, value); }
		}

		/// <summary> Gets / sets the value of the System.String field 'TimeSlotTypeText'.</summary>
		public virtual System.String TimeSlotTypeText
		{
			get { return (System.String)GetValue((int)ElbTimeSlotTypeFieldIndex.TimeSlotTypeText, true); }
			set	{ SetValue((int)ElbTimeSlotTypeFieldIndex.TimeSlotTypeText, value); }
		}

		/// <summary> Gets / sets the value of the System.String field 'TspId'.</summary>
		public virtual System.String TspId
		{
			get { return (System.String)GetValue((int)ElbTimeSlotTypeFieldIndex.TspId, true); }
			set	{ SetValue((int)ElbTimeSlotTypeFieldIndex.TspId, value); }
		}

		/// <summary>Called by the generated code after initialization is complete. Allows for custom initialization in derived classes. Must be implemented in the code (i.e., not via a
		/// designer's Custom Code Window or external source file.)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}
		
		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>If false, the entity is waiting for input to become valid. True signals that all
		/// user input has been received and that the entity can be committed to the model.
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;

					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the values in the business entity and sets the individual IDataErrorInfo
		/// messages.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var validationResult = kvp.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// If there was an error, do a save of the columns' messages.
					SetEntityFieldError(kvp.Key, validationResult, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Determine the IDataErrorInfo requirements (unverified until this point).
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}

		/// <summary>Whether to autoset audit fields</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the created and updated audit fields to the current user and time</summary>
		private void SetAuditFields()
		{
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if(cus.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}			
		}

		/// <summary>
		/// Validates the object on getting saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(
						"An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + errorMessages,this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string) )
					{
						if( this.PrimaryKeyFields[0].CurrentValue ==null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var identifier = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}

				}
			}
		}

		/// <summary> Use for setting error information on the core entity</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		

		/// <summary>Member names class, which is intended to be used for databinding scenarios. Register the members you wanna bind to in here</summary>
		public static class MemberNames
		{
			/// <summary>Member name ElbTimeSlotTypeMappings</summary>
			public static readonly string ElbTimeSlotTypeMappings = "ElbTimeSlotTypeMappings";
		}
	}
}
