using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLValidationErrorCode'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PrlvalidationErrorCodeEntity : CommonEntityBase
	{
		private static	Dictionary<string, string>							_customProperties;
		private static	Dictionary<string, Dictionary<string, string>>		_fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PrlvalidationErrorCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public PrlvalidationErrorCodeEntity():base("PrlvalidationErrorCodeEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlvalidationErrorCodeEntity(IEntityFields2 fields):base("PrlvalidationErrorCodeEntity")
		{
			InitClassEmpty(null, fields);
		}




		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlvalidationErrorCodeEntity</param>
		public PrlvalidationErrorCodeEntity(IValidator validator):base("PrlvalidationErrorCodeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pveId">PK value for PRLValidationErrorCode which data should be fetched into this PRLValidationErrorCode object</param>
		public PrlvalidationErrorCodeEntity(System.String pveId):base("PrlvalidationErrorCodeEntity")
		{
			InitClassEmpty(null, null);
			this.PveId = pveId;
		}

		/// <summary> CTor</summary>
		/// <param name="pveId">PK value for PRLValidationErrorCode which data should be fetched into this PRLValidationErrorCode object</param>
		/// <param name="validator">The custom validator object for this PrlvalidationErrorCodeEntity</param>
		public PrlvalidationErrorCodeEntity(System.String pveId, IValidator validator):base("PrlvalidationErrorCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.PveId = pveId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected PrlvalidationErrorCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default: break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations this entity has for a particular field.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity type has for a particular field.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default: break;
			}
			return toReturn;
		}
				
		/// <summary> Checks if the relation mapped by the property with the name specified, is a one way / authorative relation. If the passed in name is null, it will
		/// check if the entity has any many-to-one relations which are mapped onto a field in the SelfServicingEntityBase.</summary>
		/// <returns>true if the relation is one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks at the fieldname specified and will set the related entity mapped on that fieldname to the entity specified.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which maps on the fieldname specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a list with all entities depending to this entity, through m:1 relations or base class relations.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list with all entities depending on this entity, through 1:1/1:n relations or subType relations.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list with all subtype entities related to this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the get GetObjectData function which is part of the ISerializable interface.</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all relations which each entity type supports naturally.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlvalidationErrorCodeRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new entity factory to build Entity objects of type 'PrlvalidationErrorCodeEntity'.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlvalidationErrorCodeEntityFactory));
		}

		/// <summary>Adds member collections to the queue specified, which are to be saved when this entity is saved</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets member collections from the queue specified, which have been saved when this entity is saved</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has active member collections, where the member collections are of a subtype of this entity.</summary>
		/// <returns>true if this entity has data-filled subtype member collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines which member collections this entity contains and create these (empty) in the collections queue.</summary>
		/// <param name="collectionsQueue">Queue of collections.</param>
		/// <param name="requiredQueue">Queue of bits. Bit is true if collection in collectionsqueue on the same position has to saved because it was a required property.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entities corresponding to the collections in collectionsQueue, which were required to save this entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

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
			_fieldsCustomProperties.Add("PveActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveAppliedTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveErrorCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveErrorDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveInstructionToResolve", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveIsWarning", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PveUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlvalidationErrorCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations of this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlvalidationErrorCodeRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlvalidationErrorCodeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return PrlvalidationErrorCodeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrlvalidationErrorCodeEntity.FieldsCustomProperties;}
		}

		/// <summary>The Active property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean PveActive
		{
			get { return (System.Boolean)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveActive, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveActive, value); }
		}

		/// <summary>The AppliedTo property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEAppliedTo".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Int32> PveAppliedTo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveAppliedTo, false); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveAppliedTo, value); }
		}

		/// <summary>The CreatedBy property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVECreatedby".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/></remarks>
		public virtual System.String PveCreatedBy
		{
			get { return (System.String)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveCreatedBy, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveCreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity PRLValidationErrorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVECreatedon".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/></remarks>
		public virtual System.DateTime PveCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveCreatedOn, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveCreatedOn, value); }
		}

		/// <summary>The DisplayName property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEDisplayName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String PveDisplayName
		{
			get { return (System.String)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveDisplayName, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveDisplayName, value); }
		}

		/// <summary>The ErrorCode property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEErrorCode".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 100.<br/></remarks>
		public virtual System.String PveErrorCode
		{
			get { return (System.String)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveErrorCode, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveErrorCode, value); }
		}

		/// <summary>The ErrorDescription property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEErrorDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/></remarks>
		public virtual System.String PveErrorDescription
		{
			get { return (System.String)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveErrorDescription, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveErrorDescription, value); }
		}

		/// <summary>The Id property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String PveId
		{
			get { return (System.String)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveId, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveId, value); }
		}

		/// <summary>The InstructionToResolve property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEInstructionToResolve".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/></remarks>
		public virtual System.String PveInstructionToResolve
		{
			get { return (System.String)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveInstructionToResolve, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveInstructionToResolve, value); }
		}

		/// <summary>The IsWarning property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEIsWarning".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean PveIsWarning
		{
			get { return (System.Boolean)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveIsWarning, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveIsWarning, value); }
		}

		/// <summary>The UpdatedBy property of the Entity PRLValidationErrorCode<br/><br/> </summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEUpdatedby".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/></remarks>
		public virtual System.String PveUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveUpdatedBy, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveUpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity PRLValidationErrorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLValidationErrorCode"."PVEUpdatedon".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/></remarks>
		public virtual System.DateTime PveUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlvalidationErrorCodeFieldIndex.PveUpdatedOn, true); }
			set	{ SetValue((int)PrlvalidationErrorCodeFieldIndex.PveUpdatedOn, value); }
		}

        /// <summary>The Rowguid property of the Entity PRLValidationErrorCode<br/><br/></summary>
        public virtual System.Guid Rowguid
        {
            get
            { return (System.Guid)GetValue((int)PrlvalidationErrorCodeFieldIndex.Rowguid, true); }
            set
            { SetValue((int)PrlvalidationErrorCodeFieldIndex.Rowguid, value); }
        }

		/// <summary>Gets the inheritance hierarchy type of this entity, which is none as this entity is not part of a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}


		/// <summary>Returns false, as this entity class is not equal to or a subclass of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, to be used by the fetch logic for retrieval of Entities. </summary>
		#if !CF
		[Browsable(false), XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlvalidationErrorCodeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code

		public event EventHandler ValidationChanged;
		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Validates the current entity.</summary>
		/// <returns>True if is valid. False otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (string.IsNullOrEmpty(validationResult)) continue;
				SetEntityFieldError(rule.Key, validationResult, false);
				OnPropertyChanged(rule.Key);
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();



			var fieldNames = Fields.GetFieldNames();


			foreach (var fieldName in fieldNames)
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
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
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(fieldError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
					+ errorMessage.ToString(), this);
			}
			if (!IsNew) return;
			if (PrimaryKeyFields.Count != 1) return;
			if (PrimaryKeyFields[0].DataType != typeof(string)) return;
			if (PrimaryKeyFields[0].CurrentValue != null) return;
			var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			if (!pkGen.IsEvraToStandardIdentifier(this)) return;
			var pkValue = pkGen.GeneratePrimaryKey(this);
			PrimaryKeyFields[0].CurrentValue = pkValue;
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}




		#endregion


	}
}
