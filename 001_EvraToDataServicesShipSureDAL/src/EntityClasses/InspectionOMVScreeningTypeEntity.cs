using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InspectionOMVScreeningType'.<br/><br/></summary>
	[Serializable]
	public class InspectionOMVScreeningTypeEntity : CommonEntityBase
	{
		private InspectionOMVScreeningEntity _inspectionOMVScreening;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InspectionOMVScreeningTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// Single dictionary to hold rules, key = fieldname, value = function returning error or null
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningTypeEntity"/> class.</summary>
		public InspectionOMVScreeningTypeEntity()
			: base("InspectionOMVScreeningTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionOMVScreeningTypeEntity(IEntityFields2 fields)
			: base("InspectionOMVScreeningTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InspectionOMVScreeningTypeEntity</param>
		public InspectionOMVScreeningTypeEntity(IValidator validator)
			: base("InspectionOMVScreeningTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningTypeEntity"/> class.</summary>
		/// <param name="omaId">PK value for InspectionOMVScreeningType which data should be fetched into this InspectionOMVScreeningType object</param>
		public InspectionOMVScreeningTypeEntity(System.String omaId) : base("InspectionOMVScreeningTypeEntity")
		{
			InitClassEmpty(null, null);
			OmaId = omaId;
		}
		/// <summary> Initializes a new instance of the <see cref="InspectionOMVScreeningTypeEntity"/> class.</summary>
		/// <param name="omaId">PK value for InspectionOMVScreeningType which data should be fetched into this InspectionOMVScreeningType object</param>
		/// <param name="validator">The custom validator object for this InspectionOMVScreeningTypeEntity</param>
		public InspectionOMVScreeningTypeEntity(System.String omaId, IValidator validator) : base("InspectionOMVScreeningTypeEntity")
		{
			InitClassEmpty(validator, null);
			OmaId = omaId;
		}

#if !CF
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionOMVScreeningTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			 _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspectionOMVScreening = (InspectionOMVScreeningEntity)info.GetValue("_inspectionOMVScreening", typeof(InspectionOMVScreeningEntity));
				if(_inspectionOMVScreening!=null) {
					_inspectionOMVScreening.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all foreign key fields for which this entity is the related entity are reset. If the property name specified is non-zero length, the property is located using that propertyname.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity which is to be assigned</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionOMVScreening":
				{
					InspectionOMVScreening = (InspectionOMVScreeningEntity)entity;
					break;
				}
				default:
				{
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
			}
		}
		
		/// <summary>Gets an array of all relations which are available for the passed in field, which represents an related field.</summary>
		/// <param name="fieldName">The related element field's fieldname.</param>
		/// <returns>All the relations making this element reachable for the passed in type.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InspectionOMVScreeningTypeEntity.GetRelationsForField(fieldName);
		}


		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionOMVScreening":
				{
					relations.Add(InspectionOMVScreeningTypeEntity.Relations.InspectionOMVScreeningEntityUsingOmaId);
					break;
				}
			}
			return relations;
		}


		/// <summary>Gets if the current entity (this), has any other one way relations to any other entity</summary>
		/// <returns>true if there is no relation used by this entity to refer to other entities, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all foreign key fields for which this entity is the related entity are reset. If the property name specified equals to one of the entity's field name property name,  all foreign key fields for which this entity is the related entity are reset, according to the mapping as put in the designer. If the property name specified is an existing property name of this entity and the entity is the PK side of the relation, all foreign key fields for which this entity is the related entity are reset. Reset means: set to null or to the initial value, depending on the mapping of this fieldname in one of the relations of this entity.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionOMVScreening":
					SetupSyncInspectionOMVScreening(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by removing the current reference to the entity object, if any. This is the opposite of SetRelatedEntity. If the passed in property name is empty, or when the passed in property name is an existing property name of this entity and the entity is the PK side of the relation, all foreign key fields for which this entity is the related entity are unset, by calling Unset on these relations. Unset means: removing a relation due to a clear field to save it to the db (nulling or resetting it as defined in the relations in the designer. Then it removes the reference to the passed in related entity, if any. If the passed in related entity is null, that's allowed. In that case the current reference is nulled only.</summary>
		/// <param name="relatedEntity">Entity to unset, or null</param>
		/// <param name="fieldName">Name of the field which maps on the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notifiy the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionOMVScreening":
					DesetupSyncInspectionOMVScreening(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity. Only using the loaded relations.</summary>
		/// <returns>List with all referenced entities off FK fields</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._inspectionOMVScreening!=null) { toReturn.Add(_inspectionOMVScreening); }
			return toReturn;
		}



		/// <summary>Gets a list of all entities which have an FK set to this instance. Only using the loaded relations.</summary>
		/// <returns>List with all entities referring to this</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		


		/// <summary>Gets a list of all entity collections stored as member variables in this instance. Only with loaded relations.</summary>
		/// <returns>List with all entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}



#if !CF
		/// <summary>Gets the info about this instance so it can be serialized on the passed in stream.</summary>
		/// <param name="info">SerializationInfo object which is used to serialize this instance.</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_inspectionOMVScreening", (!this.MarkedForDeletion?_inspectionOMVScreening:null));
			}

			base.GetObjectData(info, context);
		}
#endif

		
		/// <summary>Gets the relations of this entity to other entities. This method is used when the entity is created in an unchanged state and has not enough information to determine the other entities the entity references</summary>
		/// <returns>List with all relations this entity uses.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			InspectionOMVScreeningTypeRelations relations = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionOMVScreeningTypeRelations();
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.AddRange(relations.GetAllRelations());

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'InspectionOMVScreening' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionOMVScreening()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionOMVScreeningFields.OmaId, null, ComparisonOperator.Equal, this.OmaId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionOMVScreeningTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionOMVScreening", _inspectionOMVScreening);
			return toReturn;
		}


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
			_fieldsCustomProperties.Add("OmaActionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaActOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaApplicableForInspectionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _inspectionOMVScreening</summary>
		private void DesetupSyncInspectionOMVScreening(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionOMVScreening, new PropertyChangedEventHandler( OnInspectionOMVScreeningPropertyChanged ), "InspectionOMVScreening", StaticInspectionOMVScreeningTypeRelations.InspectionOMVScreeningEntityUsingOmaIdStatic, false, signalRelatedEntity, "InspectionOMVScreeningType", false, new int[] { (int)InspectionOMVScreeningTypeFieldIndex.OmaId } );
			_inspectionOMVScreening = null;
		}

		/// <summary>setups the sync logic for member _inspectionOMVScreening</summary>
		private void SetupSyncInspectionOMVScreening(IEntityCore relatedEntity)
		{
			if(_inspectionOMVScreening==relatedEntity)
			{
				return;
			}		
			DesetupSyncInspectionOMVScreening(true, true);
			_inspectionOMVScreening = (InspectionOMVScreeningEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _inspectionOMVScreening, new PropertyChangedEventHandler( OnInspectionOMVScreeningPropertyChanged ), "InspectionOMVScreening", StaticInspectionOMVScreeningTypeRelations.InspectionOMVScreeningEntityUsingOmaIdStatic, false, new string[] { } );
		}


		/// <summary>Handles property changed events of related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInspectionOMVScreeningPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}




		


		/// <summary>Gets the Relation objects which are defined in this entity for a relationship to other entities.</summary>
		public static InspectionOMVScreeningTypeRelations Relations
		{
			get	{ return new InspectionOMVScreeningTypeRelations(); }
		}




		/// <summary>Gets a the custom properties hashtable for this type of entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Gets a PrefetchPathElement2 object which contains info which related entities to prefetch for the path representing a navigation from this entity to the entities related with it.</summary>
		/// <returns>ready to use PrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionOMVScreening
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionOMVScreeningEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionOMVScreening")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningEntity, 0, null, null, null, null, "InspectionOMVScreening", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}








		#region Custom Property Hashtable Setup


		/// <summary>Gets the custom properties hashtable of this element type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InspectionOMVScreeningTypeEntity.CustomProperties;}
		}

		/// <summary>Gets a the fields custom properties hashtable.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this type of entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InspectionOMVScreeningTypeEntity.FieldsCustomProperties;}
		}
		#endregion



		/// <summary>Gets or sets the OmaActionType field. Action Type</summary>
		/// <remarks>Mapped on database field: OMA.OMA_ACTION_TYPE<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20</remarks>
		public virtual System.String OmaActionType
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaActionType, true); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaActionType, value); }
		}

		/// <summary>Gets or sets the OmaActOrder field. Order</summary>
		/// <remarks>Mapped on database field: OMA.OMA_ACT_ORDER<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual System.Int32 OmaActOrder
		{
			get { return (System.Int32)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaActOrder, true); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaActOrder, value); }
		}

		/// <summary>Gets or sets the OmaApplicableForInspectionType field. Applicable For Inspection Type</summary>
		/// <remarks>Mapped on database field: OMA.OMA_APPLICABLE_FOR_INSPECTION_TYPE<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual Nullable<System.Boolean> OmaApplicableForInspectionType
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaApplicableForInspectionType, false); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaApplicableForInspectionType, value); }
		}

		/// <summary>Gets or sets the OmaDeleted field. Deleted</summary>
		/// <remarks>Mapped on database field: OMA.OMA_DELETED<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean OmaDeleted
		{
			get { return (System.Boolean)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaDeleted, true); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaDeleted, value); }
		}

		/// <summary>Gets or sets the OmaId field. Action Type ID</summary>
		/// <remarks>Mapped on database field: OMA.OMA_ID<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table primary key field(s): (0)<br/>Identity: True (value is generated on the database)</remarks>
		public virtual System.String OmaId
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaId, true); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaId, value); }
		}

		/// <summary>Gets or sets the OmaStatus field. Status</summary>
		/// <remarks>Mapped on database field: OMA.OMA_STATUS<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual Nullable<System.Boolean> OmaStatus
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaStatus, false); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaStatus, value); }
		}

		/// <summary>Gets or sets the OmaUpdatedBy field. Updated By</summary>
		/// <remarks>Mapped on database field: OMA.OMA_UPDATED_BY<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15</remarks>
		public virtual System.String OmaUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaUpdatedBy, true); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaUpdatedBy, value); }
		}

		/// <summary>Gets or sets the OmaUpdatedOn field. Updated On</summary>
		/// <remarks>Mapped on database field: OMA.OMA_UPDATED_ON<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual System.DateTime OmaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaUpdatedOn, true); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.OmaUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field: OMA.ROWGUID<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)InspectionOMVScreeningTypeFieldIndex.Rowguid, false); }
			set	{ SetValue((int)InspectionOMVScreeningTypeFieldIndex.Rowguid, value); }
		}




		/// <summary>Gets or sets the InspectionOMVScreening single-valued navigator which represents a related entity based on a FK contraint of the type 'InspectionOMVScreeningType' to 'InspectionOMVScreening' or on a FK or PK (if the opposite relation is 1:1) constraint defined on the opposite entity of type 'InspectionOMVScreeningType'.</summary>
		[Browsable(false)]
		public virtual InspectionOMVScreeningEntity InspectionOMVScreening
		{
			get { return _inspectionOMVScreening; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInspectionOMVScreening(value);
					CallSetRelatedEntityDuringDeserialization(value, "InspectionOMVScreeningType");
				}
				else
				{
					if(value==null)
					{
						bool fireEvent = _inspectionOMVScreening != null;
						DesetupSyncInspectionOMVScreening(true, true);
						if(fireEvent)
						{
							this.OnPropertyChanged("InspectionOMVScreening");
						}
					}
					else
					{
						if(_inspectionOMVScreening!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InspectionOMVScreeningType");
							SetupSyncInspectionOMVScreening(value);
						}
					}
				}
			}
		}

		/// <summary>Returns the hierarchy type of this element</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as an integer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionOMVScreeningTypeEntity; }
		}



		
		/// <summary>Called when Initialization of the entity has been completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Property Declarations


		/// <summary>Event which will be fired when value for <see cref="IsValidEntity"/> property changed.</summary>
		[field: NonSerialized]
		public event EventHandler ValidationChanged;

		/// <summary>Returns a value indicating whether there are any validation errors in this entity</summary>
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
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		// Validates this entity by calling all rules in the rules list. If a rule fails, the error is set on the field.
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		public static class MemberNames
		{
			public static readonly string InspectionOMVScreening = "InspectionOMVScreening";
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Perform Validation
			if (!ValidateThis())
			{
				var errorMessages = new System.Text.StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in base.DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorMessages}", this);
			}

			if (IsNew)
			{
				if(PrimaryKeyFields.Count==1)
				{
					if(PrimaryKeyFields[0].DataType==typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue==null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string newPrimaryKey = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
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

	}
}
