using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmWorkOrderHistoryKeyParam'.<br/><br/></summary>
	[global::System.Serializable]
	public class PpmWorkOrderHistoryKeyParamEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
				/// <summary>Initializes the <see cref="PpmWorkOrderHistoryKeyParamEntity"/> class.</summary>
		static PpmWorkOrderHistoryKeyParamEntity()
		{
			SetupCustomPropertyHashtables();
		}

				private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

				/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryKeyParamEntity"/> class.</summary>
		public PpmWorkOrderHistoryKeyParamEntity():base("PpmWorkOrderHistoryKeyParamEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryKeyParamEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderHistoryKeyParamEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PpmWorkOrderHistoryKeyParamEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryKeyParamEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistoryKeyParamEntity</param>
		public PpmWorkOrderHistoryKeyParamEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PpmWorkOrderHistoryKeyParamEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryKeyParamEntity"/> class. Uninitialized members are initial set to their default values.</summary>
		/// <param name="whkId">PK value for PpmWorkOrderHistoryKeyParam which data should be fetched into this PpmWorkOrderHistoryKeyParam object</param>
		public PpmWorkOrderHistoryKeyParamEntity(System.String whkId) : base("PpmWorkOrderHistoryKeyParamEntity")
		{
			InitClassEmpty(null, null);
			this.WhkId = whkId;
		}
		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryKeyParamEntity"/> class. Uninitialized members are initial set to their default values.</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistoryKeyParamEntity</param>
		/// <param name="whkId">PK value for PpmWorkOrderHistoryKeyParam which data should be fetched into this PpmWorkOrderHistoryKeyParam object</param>
		public PpmWorkOrderHistoryKeyParamEntity(System.String whkId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmWorkOrderHistoryKeyParamEntity")
		{
			InitClassEmpty(validator, null);
			this.WhkId = whkId;
		}

		/// <summary>Private constructor, for (de)serialization purposes.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#if !CF 
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
#endif
		protected PpmWorkOrderHistoryKeyParamEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the fieldname specified, of the type of the entity of this collection if there are multiple relations for that field.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved.</param>
		/// <returns>Collection with relations.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmWorkOrderHistoryKeyParamEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved.</param>
		/// <returns>Collection with relations.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the two-sided relation between the two fieldnames has a double PK or FK side</summary>
		/// <param name="propertyName">Name of the property which we have to check for.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				default:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For one-on-one relations this method will synchronize the opposite site as well</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which points to the entity specified by relatedEntity.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. For one-on-one relations this method will update the opposite site as well.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity by the specified relation</param>
		/// <param name="fieldName">Name of the field which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, meaning, this entities FK's fields point to the returned entity objects.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are depending on this entity, meaning, the entities returned have FK fields which point to this entity.</summary>
		/// <returns>List with entities depending on this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets all related data objects and EntityCollection objects, based on the iteration => collection mappings recorded by SetRelatedEntities</summary>
		/// <returns>List of IEntityCollection objects, which are collections containing related data</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229")]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SerializeInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all the relations of this type, as well as relations of all subtypes of this type</summary>
		/// <returns>A set of entity relation objects.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderHistoryKeyParamRelations().GetAllRelations();
		}
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryKeyParamEntityFactory));
		}
		
		/// <summary>Adds the member entity collection queues to the queue passed</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToTransactionMemberCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the member entity collection queues from the queue passed</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromTransactionMemberCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Determines whether this entity has populated member entity collections. This method is used to determine whether a fetch has to be done of the member entity collecions prior to a delete action of this entity. If the member collections aren't populated and related rows will break FK constraints, the fetch of the member entity collections will be done automatically.</summary>
		/// <returns>true if there are member entity collections with at least one entity, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = 0 > 0;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates a new queue, with the Queue of IEntityCollection2 queues which have to be fetched.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Required element queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets the relations to delete which the base class doesn't have.</summary>
		/// <returns>List of Triplets with information about the relations this entity has with other entities.</returns>
#if !CF
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Class is generated and will therefore contain references to a lot of referenced objects")]
#endif
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
				return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PskId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhkId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhkUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhkUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhkValue", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderHistoryKeyParamEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			this.OnInitialized();
		}



		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderHistoryKeyParamRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderHistoryKeyParamRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Available at runtime through the <see cref="ICustomPropertyProvider"/> interface.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Available at runtime through the <see cref="ICustomPropertyProvider"/> interface.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmWorkOrderHistoryKeyParamEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Available at runtime through the <see cref="ICustomPropertyProvider"/> interface.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>Available at runtime through the <see cref="ICustomPropertyProvider"/> interface.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmWorkOrderHistoryKeyParamEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the related PskId field value</summary>
		/// <remarks>Mapped on  table field: "pp_work_order_history_key_param"."psk_id"<br/>Table field type characteristics (type, precision, scale, length): Nvarchar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PskId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.PskId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.PskId, value); }
		}

		/// <summary>Gets or sets the related PwhId field value</summary>
		/// <remarks>Mapped on  table field: "pp_work_order_history_key_param"."pwh_id"<br/>Table field type characteristics (type, precision, scale, length): Nvarchar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.PwhId, value); }
		}

		/// <summary>Gets or sets the related Rowguid field value</summary>
		/// <remarks>Mapped on  table field: "pp_work_order_history_key_param"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.Rowguid, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the related WhkId field value</summary>
		/// <remarks>Mapped on  table field: "pp_work_order_history_key_param"."whk_id"<br/>Table field type characteristics (type, precision, scale, length): Nvarchar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WhkId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkId, value); }
		}

		/// <summary>Gets or sets the related WhkUpdatedBy field value</summary>
		/// <remarks>Mapped on  table field: "pp_work_order_history_key_param"."whk_updated_by"<br/>Table field type characteristics (type, precision, scale, length): Nvarchar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WhkUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkUpdatedBy, value); }
		}

		/// <summary>Gets or sets the related WhkUpdatedOn field value</summary>
		/// <remarks>Mapped on  table field: "pp_work_order_history_key_param"."whk_updated_on"<br/>Table field type characteristics (type, precision, scale, length): Datetime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime WhkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkUpdatedOn, value); }
		}

		/// <summary>Gets or sets the related WhkValue field value</summary>
		/// <remarks>Mapped on  table field: "pp_work_order_history_key_param"."whk_value"<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Single WhkValue
		{
			get { return (System.Single)GetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkValue, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryKeyParamFieldIndex.WhkValue, value); }
		}



		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryKeyParamEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event thrown when the validation changed</summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>Gets or sets if the entity is valid (no validation errors)</summary>
		public bool IsValidEntity 
		{
			get { return _isValid; } 
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, global::System.EventArgs.Empty);
				}
			}
		}

		/// <summary>Method which is called to validate the entity. Performs the rules as set in the partial class</summary>
		/// <returns>false if a rule was violated, true otherwise</returns>
		public bool ValidateThis()
		{
			foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				// __LLBLGENPRO_USER_CODE_REGION_START ValidationError
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			var currentUserProvider = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (currentUserProvider.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = currentUserProvider.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserProvider.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = currentUserProvider.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				System.Text.StringBuilder exceptionMessage = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						exceptionMessage.Append(System.Environment.NewLine);
						exceptionMessage.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine
					+ exceptionMessage.ToString(), this);

			}


			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if ((String)this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPK = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPK;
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

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

	}
}
