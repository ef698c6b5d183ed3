using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Xml.Serialization;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTOrderStageStatusMapping'.<br/><br/></summary>
	[Serializable]
	public class ENTOrderStageStatusMappingEntity : CommonEntityBase
		
	{
		private ENTOrderStageEntity _eNTOrderStage;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		static ENTOrderStageStatusMappingEntity()
		{
            SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ENTOrderStageStatusMappingEntity():base("ENTOrderStageStatusMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTOrderStageStatusMappingEntity(IEntityFields2 fields):base("ENTOrderStageStatusMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ENTOrderStageStatusMappingEntity</param>
		public ENTOrderStageStatusMappingEntity(IValidator validator):base("ENTOrderStageStatusMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="esmId">PK value for ENTOrderStageStatusMapping which data should be fetched into this ENTOrderStageStatusMapping object</param>
		public ENTOrderStageStatusMappingEntity(System.String esmId):base("ENTOrderStageStatusMappingEntity")
		{
			InitClassEmpty(null, null);
			this.EsmId = esmId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="esmId">PK value for ENTOrderStageStatusMapping which data should be fetched into this ENTOrderStageStatusMapping object</param>
		/// <param name="validator">The custom validator object for this ENTOrderStageStatusMappingEntity</param>
		public ENTOrderStageStatusMappingEntity(System.String esmId, IValidator validator):base("ENTOrderStageStatusMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.EsmId = esmId;
		}
		
		/// <summary> Protected CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTOrderStageStatusMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTOrderStage = (ENTOrderStageEntity)info.GetValue("_eNTOrderStage", typeof(ENTOrderStageEntity));
				if(_eNTOrderStage!=null)
				{
					_eNTOrderStage.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		
		/// <summary>Performs the desync setup when a FK field has been changed. This method will find the related entity which is addressed using the passed in FieldIndex and with that entity will call SyncNavigatorsAfterFKFieldChange for every entity which is related through this entity.</summary>
		/// <param name="fieldIndex">Fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ENTOrderStageStatusMappingFieldIndex)fieldIndex)
			{
				case ENTOrderStageStatusMappingFieldIndex.EosId:
					DesetupSyncENTOrderStage(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}			
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "ENTOrderStage":
					this.ENTOrderStage = (ENTOrderStageEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations of this entity with others, but does this by looking at the string fieldName. This method is used by the GetRelation() method, overriden in this class.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing all relations of this object with other entity objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ENTOrderStageStatusMappingEntity.GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations of this entity with others, but does this by looking at the string fieldName. This method is used by the GetRelation() method, overriden in this class.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing all relations of this object with other entity objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTOrderStage":
					toReturn.Add(ENTOrderStageStatusMappingEntity.Relations.ENTOrderStageEntityUsingEosId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>	Determines whether the related entity for the field specificed has to be put in the cache too. Some fields require a 1:1 relation for the 
		/// entity fetch to succeed (e.g. SalesOrderHeaderEntity.Customer), while other relations are optional (e.g. Employee.ReportsTo). For those fields which param
		/// isMandatory is true, this method returns true. If a relation is 1:n, this method always returns false. 
		/// </summary>
		/// <returns>true if the relation for fieldname is mandatory, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the internal reference to the related entity for the property name specified. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTOrderStage":
					SetupSyncENTOrderStage(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal reference to the related entity for the property name specified.</summary>
		/// <param name="relatedEntity">Entity which is currently set as a related entity, which will be unset.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTOrderStage":
					DesetupSyncENTOrderStage(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, referenced by this entity, which have to be persisted BEFORE this entity. This method is used by the Delete() methods to delete depending entities. </summary>
		/// <returns>List with referenced entities which should be persisted before this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, referenced by this entity, which are depending on this entity. This method is used  by the Delete() methods to delete depending entities. </summary>
		/// <returns>List with referenced entities which have to be persisted after this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eNTOrderStage!=null)
			{
				toReturn.Add(_eNTOrderStage);
			}
			return toReturn;
		}

		/// <summary>Gets a list with all the EntityCollection member variables which consist of entity objects on the n-side of the relation. This method is used for recursive deletes.</summary>
		/// <returns>List with EntityCollection member variables which consist of entities on the n-side of the relation.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

#if !NETSTANDARD
		/// <summary>Adds entityinformation to the SerializationInfo object specified.</summary>
		/// <param name="info">SerializationInfo to add the information to.</param>
		/// <param name="context">Streaming context to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_eNTOrderStage", (!this.MarkedForDeletion?_eNTOrderStage:null));

			}
		
			base.GetObjectData(info, context);
		}
#endif

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTOrderStageStatusMappingRelations().GetAllRelations();
		}

		/// <summary> Gets an implementation of IRelationPredicateBucket which contains all the information to walk the relations this entity has, so it can be used
		/// insite queries</summary>
		/// <returns>Implementation of IRelationPredicateBucket, containing all the relations this entity has, and the predicates defined on those relations</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderStage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ENTOrderStageFields.EosId == this.EosId);

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>Entity factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderStageStatusMappingEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("ENTOrderStage", _eNTOrderStage);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the RelationCollection for this entity, which contains the relation objects to all related entities.</summary>
		public static ENTOrderStageStatusMappingRelations Relations { get { return new ENTOrderStageStatusMappingRelations(); } }

		/// <summary>Returns the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary>Returns prefetch path elements so it is possible to eager fetch related data from the persistent storage in an optimal way.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderStage { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderStageEntityFactory))), (IEntityRelation)ENTOrderStageStatusMappingEntity.Relations.ENTOrderStageEntityUsingEosId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageStatusMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageEntity, 0, null, null, null, null, "ENTOrderStage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		#endregion  // End of Class Property Declarations
		
		#region Custom ENTOrderStageStatusMappingEntity Code

		private static Dictionary<string, string> _customProperties;

		/// <summary>Returns the custom properties hashtable.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ENTOrderStageStatusMappingEntity.CustomProperties; } }

		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Returns the field custom properties hashtable.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the field custom properties hashtable.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ENTOrderStageStatusMappingEntity.FieldsCustomProperties; } }

		#endregion
		
		#region Custom Attributes
        /// <summary>Gets or sets the EosId field. </summary>
        public virtual System.String EosId { get { return (System.String)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EosId, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EosId, value); } }
        /// <summary>Gets or sets the EsmCreatedBy field. </summary>
        public virtual System.String EsmCreatedBy { get { return (System.String)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmCreatedBy, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmCreatedBy, value); } }
        /// <summary>Gets or sets the EsmCreatedOn field. </summary>
        public virtual System.DateTime EsmCreatedOn { get { return (System.DateTime)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmCreatedOn, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmCreatedOn, value); } }
        /// <summary>Gets or sets the EsmDeleted field. </summary>
        public virtual System.Boolean EsmDeleted { get { return (System.Boolean)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmDeleted, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmDeleted, value); } }
        /// <summary>Gets or sets the EsmId field. </summary>
        public virtual System.String EsmId { get { return (System.String)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmId, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmId, value); } }
        /// <summary>Gets or sets the EsmInProgress field. </summary>
        public virtual System.Boolean EsmInProgress { get { return (System.Boolean)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmInProgress, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmInProgress, value); } }
        /// <summary>Gets or sets the EsmIsActive field. </summary>
        public virtual System.Boolean EsmIsActive { get { return (System.Boolean)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmIsActive, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmIsActive, value); } }
        /// <summary>Gets or sets the EsmIsOutstanding field. </summary>
        public virtual System.Boolean EsmIsOutstanding { get { return (System.Boolean)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmIsOutstanding, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmIsOutstanding, value); } }
        /// <summary>Gets or sets the EsmSortOrder field. </summary>
        public virtual System.Decimal EsmSortOrder { get { return (System.Decimal)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmSortOrder, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmSortOrder, value); } }
        /// <summary>Gets or sets the EsmUpdatedBy field. </summary>
        public virtual System.String EsmUpdatedBy { get { return (System.String)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmUpdatedBy, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmUpdatedBy, value); } }
        /// <summary>Gets or sets the EsmUpdatedOn field. </summary>
        public virtual System.DateTime EsmUpdatedOn { get { return (System.DateTime)GetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmUpdatedOn, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.EsmUpdatedOn, value); } }
        /// <summary>Gets or sets the PsoId field. </summary>
        public virtual System.String PsoId { get { return (System.String)GetValue((int)ENTOrderStageStatusMappingFieldIndex.PsoId, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.PsoId, value); } }
        /// <summary>Gets or sets the Rowguid field. </summary>
        public virtual System.Guid Rowguid { get { return (System.Guid)GetValue((int)ENTOrderStageStatusMappingFieldIndex.Rowguid, true); } set { SetValue((int)ENTOrderStageStatusMappingFieldIndex.Rowguid, value); } }

		#endregion

		#region Custom Entity properties
		/// <summary>Gets or sets the ENTOrderStageEntity instance referenced by this entity. </summary>
		[Browsable(false)]
		public virtual ENTOrderStageEntity ENTOrderStage
		{
			get
			{ 
				return _eNTOrderStage;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENTOrderStage(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTOrderStageStatusMappings", "ENTOrderStage", _eNTOrderStage, true);
				}
			}
		}

		#endregion

		#region Derived Entity custom Properties
		/// <summary>Returns the InheritanceHierarchyType value which indicates which subtype this entity is.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the entity type of this entity.</summary>
		[XmlIgnore()]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageStatusMappingEntity; } }
		#endregion
		

		#region Custom Entity methods
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmInProgress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmIsOutstanding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _eNTOrderStage</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTOrderStage(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _eNTOrderStage, new PropertyChangedEventHandler( OnENTOrderStagePropertyChanged ), "ENTOrderStage", StaticENTOrderStageStatusMappingRelations.ENTOrderStageEntityUsingEosIdStatic, true, signalRelatedEntity, "ENTOrderStageStatusMappings", resetFKFields, new int[] { (int)ENTOrderStageStatusMappingFieldIndex.EosId } );
			_eNTOrderStage = null;
		}

		/// <summary> setups the sync logic for member _eNTOrderStage</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTOrderStage(IEntityCore relatedEntity)
		{
			if(_eNTOrderStage!=relatedEntity)
			{
				DesetupSyncENTOrderStage(true, true);
				_eNTOrderStage = (ENTOrderStageEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTOrderStage, new PropertyChangedEventHandler( OnENTOrderStagePropertyChanged ), "ENTOrderStage", StaticENTOrderStageStatusMappingRelations.ENTOrderStageEntityUsingEosIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnENTOrderStagePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTOrderStageStatusMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Executes the custom logic after all properties of the object are set up or set to their default values.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Code for IsValidEntity
		/// <summary>Contains the validation status of the entity, so when the IsValidEntity property is set, an event is raised</summary>
		private bool _isValid;

		/// <summary>
		/// Raised when the entity has a validation change
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Property which indicates whether the entity is in a valid state. If it's not in a valid state, IDataError info will hold the errors found.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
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

		/// <summary>
		/// Validates the entity
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// Validate
				var error = validationRule.Value();

				// Process error
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(validationRule.Key, error, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0)
				? true : false;

			return IsValidEntity;
		}
		#endregion

		#region Auto Auditing

		/// <summary>
		/// Sets the updated or created fields
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService serviceInstance = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")) 
                    {
                       
                        if(serviceInstance.GetCurrentUser().UserId != null)
                        {
						    Fields[fieldName].CurrentValue = serviceInstance.GetCurrentUser().UserId; 
                        }
					}
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (serviceInstance.GetCurrentUser().UserId != null)
                    {
						Fields[fieldName].CurrentValue = serviceInstance.GetCurrentUser().UserId; 
                    }
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region Validation

		/// <summary>
		/// Executes before the save is called
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Set the created and updated columns
			if (!ByPassAutoAuditing) SetAuditFields();

			//Validate the entity
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			//Have a primary key string, auto generate a primary key value
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newValue;
							}
						}
					}
				}
			}
			
		}
		#endregion
		#region Aliases for related entities
		/// <summary> Aliases for entity fields. Use these to write code which is refactoring safe </summary>
		public static class MemberNames
        {
			/// <summary> Alias for the entity ENTOrderStage </summary>
			public static readonly string ENTOrderStage = "ENTOrderStage";
		}
		#endregion

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
