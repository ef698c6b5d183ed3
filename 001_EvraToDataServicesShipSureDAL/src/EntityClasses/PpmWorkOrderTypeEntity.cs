///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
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
	/// <summary>Entity class which represents the entity 'PpmWorkOrderType'.<br/><br/></summary>
	[Serializable]
	public class PpmWorkOrderTypeEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
	
#if !CF
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PpmWorkOrderTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
#endif

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderTypeEntity"/> class.</summary>
		public PpmWorkOrderTypeEntity() : base("PpmWorkOrderTypeEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderTypeEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderTypeEntity(IEntityFields2 fields) : base("PpmWorkOrderTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderTypeEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The custom validator to use in this entity instance.</param>
		public PpmWorkOrderTypeEntity(IValidator validator) : base("PpmWorkOrderTypeEntity")
		{
			InitClassEmpty(validator, null);
		}		
				
		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderTypeEntity"/> class.</summary>
		/// <param name="pwtId">PK value for PpmWorkOrderType which data should be fetched into this PpmWorkOrderType object</param>
		public PpmWorkOrderTypeEntity(System.String pwtId) : base("PpmWorkOrderTypeEntity")
		{
			InitClassEmpty(null, null);
			PwtId = pwtId;

		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderTypeEntity"/> class.</summary>
		/// <param name="pwtId">PK value for PpmWorkOrderType which data should be fetched into this PpmWorkOrderType object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderTypeEntity</param>
		public PpmWorkOrderTypeEntity(System.String pwtId, IValidator validator) : base("PpmWorkOrderTypeEntity")
		{
			InitClassEmpty(validator, null);
			PwtId = pwtId;

		}
				
		/// <summary> Private constructor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary>Gets the relations this entity type has for the field specified, so with the 'mappedby' part of the relation
		/// for the field, not the relation for which the field specified is the sourcefield, for example</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Collection with IRelation objects which represent relations the entity of this type has for the field specified.
		/// Be aware that for MappedBy situations, two instances of IRelation objects can be in the collection for a single relationship.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmWorkOrderTypeEntity.GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations this type has for the field specified, so with the 'mappedby' part of the relation
		/// for the field, not the relation for which the field specified is the sourcefield, for example</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Collection with IRelation objects which represent relations the entity of this type has for the field specified.
		/// Be aware that for MappedBy situations, two instances of IRelation objects can be in the collection for 1 relationship.
		/// </returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}
		

		/// <summary>Checks if the current relation is a one way relation with one entity being 'oneway many-valued' so a 1:n or m:1 relation where this many-valued side is not reflected to.</summary>
		/// <param name="propertyName">propertyname we're testing</param>
		/// <returns>True if this is a one way relation with one of them being a 1:n or m:1, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Collects all IEntity2 instances with which this entity instance has a relation, and in what capacity the other instance participates in that relation</summary>
		/// <remarks>Only retrieves related entity instances which are currently stored in member variables of this entity. Doesn't add related entity instances which aren't in memory.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary>Collects all IEntity2 instances with which this entity instance has a relation where the entity instance is depending on that related entity instance.</summary>
		/// <remarks>Only retrieves related entity instances which are currently stored in member variables of this entity. Doesn't add related entity instances which aren't in memory.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary> Collects all IEntityCollection2 instances that are the target of a relation from this instance and which are dependent on this entity instance.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}



		/// <summary>Gets the ObjectData for this instance for serialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				switch(SerializationHelper.Optimization)
				{
					default:
						break;
				}
			}
			base.GetObjectData (info, context);
		}


		/// <summary>Returns all Relation objects, required to recursively save this entity through its relations</summary>
		/// <returns>Every Relation pointing from this entity to other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderTypeRelations().GetAllRelations();
		}
		

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entity objects for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderTypeEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue for saving depth-first.</summary>
		/// <param name="collectionsQueue">The queue in which the entity collections are put for saving.</param>
		/// <param name="requiredQueue">The queue in which the bool values are put for whether the corresponding entity collection is required to be saved.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary which contains the name of an EntityCollection as the key, and a tuple containing the following items as the value:
		/// 1) the type of the related entity
		/// 2) the primary key field of the related entity
		/// 3) the foreign key field in the entity of this type</summary>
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


		#region Custom Property Hashtable Setup
#if !CF
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwtShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endif
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		
		/// <summary>Gets the singleton of the Relations instance of this entity class</summary>
		public static PpmWorkOrderTypeRelations Relations
		{
			get { return new PpmWorkOrderTypeRelations(); }
		}
		
		
		/// <summary>Checks the state of this PpmWorkOrderType instance for validation errors.</summary>
		/// <returns>No validation errors found (true) or validation errors found (false)</returns>
		/// <remarks>Fills the DataErrorInfo dictionary with errors</remarks>
		public bool ValidateThis()
		{
			foreach(var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Event to notify any listening components that the state of the object has changed </summary>
		public event EventHandler ValidationChanged;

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

					// Raise Event
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>Method which sets the audit fields of the entity on save.</summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			string[] validAuditFields = Fields.GetFieldNames();
			foreach(var fieldName in validAuditFields)
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// Set the CreatedBy audit field
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && fieldName.EndsWith("CreatedOn")) 
				{
					// Set the CreatedOn audit field
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Set the UpdatedBy audit field
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// Set the UpdatedOn audit field
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary> Gets/sets the ByPassAutoAuditing, will turn off automatic auditing of the entity.</summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		/// <summary>Method which is called before the Entity save function are called.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Perform Automatic auditing of the Entity Record.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}			

			ValidateThis();
			if (!IsValidEntity)
			{
				StringBuilder validationMessage = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						validationMessage.Append(Environment.NewLine);
						validationMessage.Append(validationError.Value);
					}
				
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationMessage.ToString(), this);
			}
			
			if (IsNew) 
			{
				if (PrimaryKeyFields.Count == 1 ) 
				{ 
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newIdentifier;
							}
						}
					}					
				} 
			}
		}


		/// <summary>Sets an error to a particular field so it will be returned in the DataErrorInfoProvider, will raise property changed on the field.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>
		/// Gets the custom properties for the type for this entity instance
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmWorkOrderTypeEntity.CustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties for the fields for this entity type
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties for the fields of the type for this entity instance
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmWorkOrderTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> The PwtDeleted property of the Entity PpmWorkOrderType<br/><br/></summary>
		public virtual System.Boolean PwtDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmWorkOrderTypeFieldIndex.PwtDeleted, true); }
			set { SetValue((int)PpmWorkOrderTypeFieldIndex.PwtDeleted, value); }
		}

		/// <summary> The PwtDescription property of the Entity PpmWorkOrderType<br/><br/></summary>
		public virtual System.String PwtDescription
		{
			get { return (System.String)GetValue((int)PpmWorkOrderTypeFieldIndex.PwtDescription, true); }
			set { SetValue((int)PpmWorkOrderTypeFieldIndex.PwtDescription, value); }
		}

		/// <summary> The PwtId property of the Entity PpmWorkOrderType<br/><br/></summary>
		public virtual System.String PwtId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderTypeFieldIndex.PwtId, true); }
			set { SetValue((int)PpmWorkOrderTypeFieldIndex.PwtId, value); }
		}

		/// <summary> The PwtShortCode property of the Entity PpmWorkOrderType<br/><br/></summary>
		public virtual System.String PwtShortCode
		{
			get { return (System.String)GetValue((int)PpmWorkOrderTypeFieldIndex.PwtShortCode, true); }
			set { SetValue((int)PpmWorkOrderTypeFieldIndex.PwtShortCode, value); }
		}

		/// <summary> The PwtUpdatedBy property of the Entity PpmWorkOrderType<br/><br/></summary>
		public virtual System.String PwtUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderTypeFieldIndex.PwtUpdatedBy, true); }
			set { SetValue((int)PpmWorkOrderTypeFieldIndex.PwtUpdatedBy, value); }
		}

		/// <summary> The PwtUpdatedOn property of the Entity PpmWorkOrderType<br/><br/></summary>
		public virtual System.DateTime PwtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderTypeFieldIndex.PwtUpdatedOn, true); }
			set { SetValue((int)PpmWorkOrderTypeFieldIndex.PwtUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmWorkOrderType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)PpmWorkOrderTypeFieldIndex.Rowguid, value); }
		}
	
		/// <summary>Returns true if this entity object is a subtype of another type. It will also return true for IsInHierarchyOfType(this.LLBLGenProEntityName). This property also returns true if the entity is actually a subtype, but represented by a supertype instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity object is actually represented by one of its subtypes. If true, this entity object isn't capable of representing the actual subtype in full. Contact the designer of the model to resolve the problem (set IsAbstract to true for the supertype for example)</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the entity type. For subtypes, this value defines the actual subtype.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderTypeEntity; } }

		/// <summary> Method called at the end of the initialization of the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
