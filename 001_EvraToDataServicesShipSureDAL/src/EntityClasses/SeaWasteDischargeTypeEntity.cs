using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SeaWasteDischargeType'.<br /><br /></summary>
	[Serializable]
	public class SeaWasteDischargeTypeEntity : CommonEntityBase
	{
		private EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>	_seaRuleRegionWasteDischargeDistances;
		private EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>	_seaRuleRegionWasteDischargeMappings;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid = false;

		#region Statics
		static SeaWasteDischargeTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public SeaWasteDischargeTypeEntity():base("SeaWasteDischargeTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaWasteDischargeTypeEntity(IEntityFields2 fields):base("SeaWasteDischargeTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SeaWasteDischargeTypeEntity</param>
		public SeaWasteDischargeTypeEntity(IValidator validator):base("SeaWasteDischargeTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="wdtId">PK value for SeaWasteDischargeType which data should be fetched into this SeaWasteDischargeType object</param>
		public SeaWasteDischargeTypeEntity(System.String wdtId):base("SeaWasteDischargeTypeEntity")
		{
			InitClassEmpty(null, null);
			this.WdtId = wdtId;
		}

		/// <summary> CTor</summary>
		/// <param name="wdtId">PK value for SeaWasteDischargeType which data should be fetched into this SeaWasteDischargeType object</param>
		/// <param name="validator">The custom validator object for this SeaWasteDischargeTypeEntity</param>
		public SeaWasteDischargeTypeEntity(System.String wdtId, IValidator validator):base("SeaWasteDischargeTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.WdtId = wdtId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SeaWasteDischargeTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_seaRuleRegionWasteDischargeDistances = (EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>)info.GetValue("_seaRuleRegionWasteDischargeDistances", typeof(EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>));
				_seaRuleRegionWasteDischargeMappings = (EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>)info.GetValue("_seaRuleRegionWasteDischargeMappings", typeof(EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>));
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
        #region Custom Property Hashtable Setup
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtUpdatedOn", fieldHashtable);
		}
		#endregion

		#region Events
		/// <summary>Raised when the validity of this entity changes</summary>
		public event EventHandler ValidationChanged;
		#endregion

		#region Properties
		/// <summary>Gets a value indicating whether this entity data designates that it is valid for save.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		#endregion

        #region ValidationRules
        /// <summary>
        /// Rules which return an error message when they are violated
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
 
        /// <summary>
        /// Executes Business Validation Rules and returns detail error messages if any rules are violated
        /// </summary>
        /// <returns>true if the entity holds no field errors</returns>
        public bool ValidateThis()
        {
            foreach (var rule in this._validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));

            return IsValidEntity;
        }
        #endregion

        /// <summary>
        /// Inspect each field of every child class and update before saving where appropriate
        /// </summary>
        private void SetAuditFields()
        {
            // Default Contexts for audit information
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Iterate each field and set values as appropriate
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // New records
                if (this.IsNew)
                {
                    // Record created by
                    if (fieldName.EndsWith("CreatedBy"))
                    { 
                        if(contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    // Date created
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // SET MODIFIED BY (For new and updated)
                if (fieldName.EndsWith("UpdatedBy"))
                { 
                    if(contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                // SET MODIFIED ON (For new and updated)
                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Gets or Sets whether to bypass the auditing population
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }  

		/// <summary>
		/// Updated the audit fields and validates the rules that have been defined before the save operation is performed
		/// </summary>
		protected override void OnBeforeEntitySave()
		{ 
			// Default
			base.OnBeforeEntitySave();

            // Update Audit Fields
            if (!this.ByPassAutoAuditing) 
                this.SetAuditFields();

			// Business rules
			if (!ValidateThis())
			{
				StringBuilder err = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, String> keyValuePair in DataErrorInfoErrorsPerField)
					{
						err.Append(Environment.NewLine);
						err.Append(keyValuePair.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine +
					err.ToString(),
					this);
			}


            // Super basic IDENTITY population for new entities
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (pkg.IsEvraToStandardIdentifier(this))
                            {
                                string uid = pkg.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = uid;
                            }
                        }
                    }
                }
            }

		}

		/// <summary>
		/// Sets an error on the field specified and signals the change of that field
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SeaWasteDischargeTypeFieldIndex)fieldIndex)
			{
				case SeaWasteDischargeTypeFieldIndex.EalIdGroup:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. For example, if the fieldname is "Customer", then this method will set Customer property 
		/// to the entity specified by relatedEntity.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
					break;
				case "SeaRuleRegionWasteDischargeDistances":
					this.SeaRuleRegionWasteDischargeDistances.Add((SeaRuleRegionWasteDischargeDistanceEntity)relatedEntity);
					break;
				case "SeaRuleRegionWasteDischargeMappings":
					this.SeaRuleRegionWasteDischargeMappings.Add((SeaRuleRegionWasteDischargeMappingEntity)relatedEntity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}
		
		/// <summary>
		/// Returns the RelationCollection for the navigator property mapped onto the referenced field by fieldName
		/// </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					toReturn.Add(SeaWasteDischargeTypeEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdGroup);
					break;
				case "SeaRuleRegionWasteDischargeDistances":
					toReturn.Add(SeaWasteDischargeTypeEntity.Relations.SeaRuleRegionWasteDischargeDistanceEntityUsingWdtId);
					break;
				case "SeaRuleRegionWasteDischargeMappings":
					toReturn.Add(SeaWasteDischargeTypeEntity.Relations.SeaRuleRegionWasteDischargeMappingEntityUsingWdtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// This method checks to see if there are any one way relations with the given propertyname. It returns true if there are, false if not.
		/// It is used by the CheckOneWayRelationsForNullCollections method.
		/// </summary>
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

		/// <summary>
		/// This method is used by Relations.CheckOneWayRelationsForNullCollections(). This method passes the relatedEntity to the 'Property' borrowed from it, so the
		/// regular navigators can be set.
		/// </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "SeaRuleRegionWasteDischargeDistances":
					this.SeaRuleRegionWasteDischargeDistances.Add((SeaRuleRegionWasteDischargeDistanceEntity)relatedEntity);
					break;
				case "SeaRuleRegionWasteDischargeMappings":
					this.SeaRuleRegionWasteDischargeMappings.Add((SeaRuleRegionWasteDischargeMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// This method is used by Relations.CheckOneWayRelationsForNullCollections(). This method passes the relatedEntity to the 'Property' borrowed from it, so the
		/// regular navigators can be unset.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "SeaRuleRegionWasteDischargeDistances":
					base.PerformRelatedEntityRemoval(this.SeaRuleRegionWasteDischargeDistances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaRuleRegionWasteDischargeMappings":
					base.PerformRelatedEntityRemoval(this.SeaRuleRegionWasteDischargeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// This method checks to see if it is required to save any entity first before this entity (because this entity might hook up to new entities which aren't saved yet,
		/// and it would result in recursive saving of entities without this method). It looks which members have to be saved before this entity can be saved.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// This method checks to see if it is required to save any entity first after this entity (because this entity already has hooked up to new entities which aren't saved yet,
		/// and would result in recursive saving operations without this method). It looks which members have to be saved before this entity can be saved.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			return toReturn;
		}


		/// <summary>
		/// This method checks to see which related entities and member collections are NEW and attached to this entity, and returns that list. It is used in lightweight
		/// persistence scenario's.
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SeaRuleRegionWasteDischargeDistances);
			toReturn.Add(this.SeaRuleRegionWasteDischargeMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				info.AddValue("_seaRuleRegionWasteDischargeDistances", ((_seaRuleRegionWasteDischargeDistances!=null) && (_seaRuleRegionWasteDischargeDistances.Count>0) && !this.MarkedForDeletion)?_seaRuleRegionWasteDischargeDistances:null);
				info.AddValue("_seaRuleRegionWasteDischargeMappings", ((_seaRuleRegionWasteDischargeMappings!=null) && (_seaRuleRegionWasteDischargeMappings.Count>0) && !this.MarkedForDeletion)?_seaRuleRegionWasteDischargeMappings:null);
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaWasteDischargeTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SeaRuleRegionWasteDischargeDistance' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegionWasteDischargeDistances()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionWasteDischargeDistanceFields.WdtId, null, ComparisonOperator.Equal, this.WdtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SeaRuleRegionWasteDischargeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegionWasteDischargeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionWasteDischargeMappingFields.WdtId, null, ComparisonOperator.Equal, this.WdtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdGroup));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaWasteDischargeTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._seaRuleRegionWasteDischargeDistances);
			collectionsQueue.Enqueue(this._seaRuleRegionWasteDischargeMappings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._seaRuleRegionWasteDischargeDistances = (EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>) collectionsQueue.Dequeue();
			this._seaRuleRegionWasteDischargeMappings = (EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._seaRuleRegionWasteDischargeDistances != null);
			toReturn |=(this._seaRuleRegionWasteDischargeMappings != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeDistanceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("SeaRuleRegionWasteDischargeDistances", _seaRuleRegionWasteDischargeDistances);
			toReturn.Add("SeaRuleRegionWasteDischargeMappings", _seaRuleRegionWasteDischargeMappings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticSeaWasteDischargeTypeRelations.EnvmanAttributeLookupEntityUsingEalIdGroupStatic, true, signalRelatedEntity, "SeaWasteDischargeTypes", resetFKFields, new int[] { (int)SeaWasteDischargeTypeFieldIndex.EalIdGroup } );
			_envmanAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticSeaWasteDischargeTypeRelations.EnvmanAttributeLookupEntityUsingEalIdGroupStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SeaWasteDischargeTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SeaWasteDischargeTypeRelations Relations
		{
			get	{ return new SeaWasteDischargeTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be cloned before returning to a public property.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SeaRuleRegionWasteDischargeDistance' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegionWasteDischargeDistances
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeDistanceEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegionWasteDischargeDistances")[0], (int)EntityType.SeaWasteDischargeTypeEntity, (int)EntityType.SeaRuleRegionWasteDischargeDistanceEntity, 0, null, null, null, null, "SeaRuleRegionWasteDischargeDistances", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SeaRuleRegionWasteDischargeMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegionWasteDischargeMappings
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegionWasteDischargeMappings")[0], (int)EntityType.SeaWasteDischargeTypeEntity, (int)EntityType.SeaRuleRegionWasteDischargeMappingEntity, 0, null, null, null, null, "SeaRuleRegionWasteDischargeMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EntityType.SeaWasteDischargeTypeEntity, (int)EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be cloned before returning to a public property.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

#if !PocketPC && !WindowsCE && !SILVERLIGHT
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from here should be cloned before returning to the public property so no changes can be made to the returned dictionary.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from here should be cloned before returning to the public property so no changes can be made to the returned dictionary.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
#endif

		/// <summary> The EalIdGroup property of the Entity SeaWasteDischargeType</summary>
		public virtual System.String EalIdGroup
		{
			get { return (System.String)GetValue((int)SeaWasteDischargeTypeFieldIndex.EalIdGroup, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.EalIdGroup, value); }
		}

		/// <summary> The Rowguid property of the Entity SeaWasteDischargeType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SeaWasteDischargeTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The WdtCreatedBy property of the Entity SeaWasteDischargeType</summary>
		public virtual System.String WdtCreatedBy
		{
			get { return (System.String)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtCreatedBy, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtCreatedBy, value); }
		}

		/// <summary> The WdtCreatedOn property of the Entity SeaWasteDischargeType</summary>
		public virtual System.DateTime WdtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtCreatedOn, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtCreatedOn, value); }
		}

		/// <summary> The WdtDeleted property of the Entity SeaWasteDischargeType</summary>
		public virtual Nullable<System.Boolean> WdtDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtDeleted, false); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtDeleted, value); }
		}

		/// <summary> The WdtDescription property of the Entity SeaWasteDischargeType</summary>
		public virtual System.String WdtDescription
		{
			get { return (System.String)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtDescription, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtDescription, value); }
		}

		/// <summary> The WdtId property of the Entity SeaWasteDischargeType</summary>
		public virtual System.String WdtId
		{
			get { return (System.String)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtId, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtId, value); }
		}

		/// <summary> The WdtTitle property of the Entity SeaWasteDischargeType</summary>
		public virtual System.String WdtTitle
		{
			get { return (System.String)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtTitle, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtTitle, value); }
		}

		/// <summary> The WdtUpdatedBy property of the Entity SeaWasteDischargeType</summary>
		public virtual System.String WdtUpdatedBy
		{
			get { return (System.String)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtUpdatedBy, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtUpdatedBy, value); }
		}

		/// <summary> The WdtUpdatedOn property of the Entity SeaWasteDischargeType</summary>
		public virtual System.DateTime WdtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaWasteDischargeTypeFieldIndex.WdtUpdatedOn, true); }
			set	{ SetValue((int)SeaWasteDischargeTypeFieldIndex.WdtUpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SeaRuleRegionWasteDischargeDistanceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionWasteDischargeDistanceEntity))]
		public virtual EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity> SeaRuleRegionWasteDischargeDistances
		{
			get { return GetOrCreateEntityCollection<SeaRuleRegionWasteDischargeDistanceEntity, SeaRuleRegionWasteDischargeDistanceEntityFactory>("SeaWasteDischargeType", true, false, ref _seaRuleRegionWasteDischargeDistances);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SeaRuleRegionWasteDischargeMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionWasteDischargeMappingEntity))]
		public virtual EntityCollection<SeaRuleRegionWasteDischargeMappingEntity> SeaRuleRegionWasteDischargeMappings
		{
			get { return GetOrCreateEntityCollection<SeaRuleRegionWasteDischargeMappingEntity, SeaRuleRegionWasteDischargeMappingEntityFactory>("SeaWasteDischargeType", true, false, ref _seaRuleRegionWasteDischargeMappings);	}
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get	{ return _envmanAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SeaWasteDischargeTypes", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.SeaWasteDischargeTypeEntity; }
		}
		#endregion

		/// <summary> Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region MemberNames
		/// <summary>Names of the related entities and collections of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name SeaRuleRegionWasteDischargeDistances</summary>
			public static readonly string SeaRuleRegionWasteDischargeDistances = "SeaRuleRegionWasteDischargeDistances";
			/// <summary>Member name SeaRuleRegionWasteDischargeMappings</summary>
			public static readonly string SeaRuleRegionWasteDischargeMappings = "SeaRuleRegionWasteDischargeMappings";
		}
		#endregion
	}
}
