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
	/// <summary>Entity class which represents the entity 'InterCompanySettlementRequest'.<br/><br/></summary>
	[Serializable]
	public class InterCompanySettlementRequestEntity : CommonEntityBase
	{
		private EntityCollection<InterCompanySettlementValidationEntity> _interCompanySettlementValidations;
		private InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InterCompanySettlementRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InterCompanySettlementRequestEntity():base("InterCompanySettlementRequestEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritence scenarios. When inheriting from this entity, pass along the fields so inheritance info from sub entities to this entity is preserved.</remarks>
		public InterCompanySettlementRequestEntity(IEntityFields2 fields):base("InterCompanySettlementRequestEntity")
		{
			InitClassEmpty(null, fields);
			
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InterCompanySettlementRequestEntity</param>
		public InterCompanySettlementRequestEntity(IValidator validator):base("InterCompanySettlementRequestEntity")
		{
			InitClassEmpty(validator, null);
			
		}
				
		/// <summary> CTor</summary>
		/// <param name="icrId">PK value for InterCompanySettlementRequest which data should be fetched into this InterCompanySettlementRequest object</param>
		public InterCompanySettlementRequestEntity(System.String icrId):base("InterCompanySettlementRequestEntity")
		{
			InitClassEmpty(null, null);
			this.IcrId = icrId;
			
		}

		/// <summary> CTor</summary>
		/// <param name="icrId">PK value for InterCompanySettlementRequest which data should be fetched into this InterCompanySettlementRequest object</param>
		/// <param name="validator">The custom validator object for this InterCompanySettlementRequestEntity</param>
		public InterCompanySettlementRequestEntity(System.String icrId, IValidator validator):base("InterCompanySettlementRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.IcrId = icrId;
			
		}

		/// <summary>Private CTor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InterCompanySettlementRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is readonly and has no initializer on this path, so it must be
			// created here; otherwise ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>(); // MVP
			// With fast serialization the related entity and collection are not written by
			// GetObjectData, so reading them here would fail; both branches must use the same
			// condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_interCompanySettlementValidations = (EntityCollection<InterCompanySettlementValidationEntity>)info.GetValue("_interCompanySettlementValidations", typeof(EntityCollection<InterCompanySettlementValidationEntity>));
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(InvoiceBatchStatusMasterEntity));
				if(_invoiceBatchStatusMaster!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// related status entity has to be attached again after deserialization.
					_invoiceBatchStatusMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Restores field metadata that binary serialization does not carry; it must run
				// after the related members are read back.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			
		}
		#endregion
		

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrIsCommit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrSessionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrSettlementDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Overridden Methods

		/// <summary>Sets the related entity property to the entity specified. For example, if the fieldName is "Customer", entity will be set to the related entity of type CustomerEntity for property Customer.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceBatchStatusMaster":
					this.InvoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)entity;
					break;
				case "InterCompanySettlementValidations":
					this.InterCompanySettlementValidations.Add((InterCompanySettlementValidationEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations object which represents the relationship with the field specified by the fieldName. When the creation of the relationobject is dependent on the fields of this entity object, it will use them</summary>
		/// <returns>null or the relation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations object which represents the relationship with the field specified by the fieldName. </summary>
		/// <remarks>Used by other entity objects to construct a full set of relations for deep fetches etc.</remarks>
		/// <returns>null or the relation object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					toReturn.Add(Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				case "InterCompanySettlementValidations":
					toReturn.Add(Relations.InterCompanySettlementValidationEntityUsingIcrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether relations of this entity are set which aren't allowed to be dangling. This method is called when the object is being deleted.</summary>
		/// <param name="propertyName">Name of navigator which is no set (not yet specified). When empty, it checks for all navigators.</param>
		/// <returns>True if one or more relations are set which aren't allowed to dangle, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonDanglingRelations = 0;
			switch(propertyName)
			{
				// No navigator of this entity is one-way, so the count always stays zero and the
				// result comes only from the base class.
				case "":
				default:
					break;
			}

			return numberOfNonDanglingRelations>0 || base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is a CustomerEntity, fieldName will be 'Customer'. Used by prefetch path logic.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					// Prefetch results for the many-to-one side go through the sync setup so the
					// FK and change events stay aligned with the related entity.
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				case "InterCompanySettlementValidations":
					this.InterCompanySettlementValidations.Add((InterCompanySettlementValidationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. For example, if the related entity is a CustomerEntity, fieldName will be 'Customer'. Used by prefetch path logic.</summary>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					// The FK field is not reset and the related entity is not signalled here,
					// because the removal is coming from the prefetch logic itself.
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				case "InterCompanySettlementValidations":
					base.PerformRelatedEntityRemoval(this.InterCompanySettlementValidations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all directly depending sub ordinate entities, which are all other LLBLGen Pro entity instances referenced by this entity.<br/> Hierarchy beneath the sub ordinate entity collections is not processed.</summary>
		/// <returns>List with entity instances referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets an entity object referenced by this entity which depends on this entity. The referenced entity object (and possibly its hierarchy) have to be saved before saving this entity.</summary>
		/// <returns>List with directly depending entity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The status entity is saved before this one because BsmId takes its value from it.
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all directly depending subordinate entity collections, which are all other LLBLGen Pro entity collections instances referenced by this entity.<br/> </summary>
		/// <returns>List with directly depending entity collection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InterCompanySettlementValidations);
			return toReturn;
		}
		
		/// <summary>Gets the custom properties hashtable for the entity containing the custom properties for this entity</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InterCompanySettlementRequestEntity.CustomProperties; }
		}	

		/// <summary>Gets the custom properties hashtables per field of the entity containing the custom properties for the fields of this entity</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InterCompanySettlementRequestEntity.FieldsCustomProperties; }
		}
	
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <remarks>Custom eventhandler serialization can't be done with binary serialization as the eventhandlers are bound to events which aren't serializable by design.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or an entity marked for deletion is written as null to keep
				// the payload small; the deserializing constructor then gets null and the
				// collection property creates an empty one again on first access.
				info.AddValue("_interCompanySettlementValidations", ((_interCompanySettlementValidations!=null) && (_interCompanySettlementValidations.Count>0) && !this.MarkedForDeletion)?_interCompanySettlementValidations:null);
				info.AddValue("_invoiceBatchStatusMaster", (!this.MarkedForDeletion?_invoiceBatchStatusMaster:null));
			}
			
			// The base call comes after this class adds its members, and the names used here must
			// match the names read in the deserializing constructor.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InterCompanySettlementRequestRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InterCompanySettlementValidation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInterCompanySettlementValidations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InterCompanySettlementValidationFields.IcrId, null, ComparisonOperator.Equal, this.IcrId));
			
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InvoiceBatchStatusMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBatchStatusMasterFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));
			
			return bucket;
		}
		
		/// <summary>Creates a new entity factory instance which is the right factory to produce entity objects for this entity. Used by the base entity class to produce a GetEntity function</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InterCompanySettlementRequestEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue; base members always come first.
			collectionsQueue.Enqueue(_interCompanySettlementValidations);
		}

		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_interCompanySettlementValidations = (EntityCollection<InterCompanySettlementValidationEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_interCompanySettlementValidations != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection; when it is false, null is
			// queued so the positions stay aligned.
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EntityCollection<InterCompanySettlementValidationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InterCompanySettlementValidationEntityFactory))) : null);
		}
		
		/// <summary>
		/// Gets the data of all related entities.
		/// </summary>
		/// <returns>
		/// A dictionary containing related entity data
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceBatchStatusMaster", _invoiceBatchStatusMaster);
			toReturn.Add("InterCompanySettlementValidations", _interCompanySettlementValidations);
			return toReturn;
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">Fieldindex which fieldvalue has been changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InterCompanySettlementRequestFieldIndex)fieldIndex)
			{
				case InterCompanySettlementRequestFieldIndex.BsmId:
					// Changing BsmId by hand drops the loaded status entity and signals it, but
					// keeps the new FK value.
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#endregion

		
		#region Custom Methods
		/// <summary>Desets the related entity InvoiceBatchStatusMaster left over from a prefetch path from the specified entity. Setting it to null is not possible for this related entity. The related entity is removed from the entity found at pathToNode. pathToNode is in the form: relatedEntityFieldName1[.relatedEntityName2[. ...]].</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity that it has been unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceBatchStatusMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation before the member is cleared;
			// the handler instance must match the one used in SetupSyncInvoiceBatchStatusMaster.
			base.PerformDesetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInterCompanySettlementRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "InterCompanySettlementRequests", resetFKFields, new int[] { (int)InterCompanySettlementRequestFieldIndex.BsmId } );
			_invoiceBatchStatusMaster = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceBatchStatusMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which prevents a double subscription
			// to its events.
			if(_invoiceBatchStatusMaster!=relatedEntity)
			{		
				// The previous entity is released and its FK reset before the new one is synced,
				// so BsmId never keeps a value from the old link.
				DesetupSyncInvoiceBatchStatusMaster(true, true);
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInterCompanySettlementRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by sync'ed entities</summary>
		/// <param name="sender">sender which fired the event.</param>
		/// <param name="e">Event arguments.</param>
		void OnInvoiceBatchStatusMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the supplied fields when a subtype passes them, so inheritance info is kept;
			// otherwise it builds a fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		#endregion
		
		#region Included Code

        #region MVP Patterns

        /// <summary>
        /// MVP: Used by Aguments to determine whether or not this entity should be saved
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// MVP: Returns whether this entity is valid based on its current state
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so repeated validation with the same
                // outcome does not notify listeners again.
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
        /// MVP: Evaluates Validation Rules
        /// </summary>
        /// <returns>True or False</returns>
        public bool ValidateThis()
        {

            // A rule that returns null or an empty string passes. A rule that returns text sets
            // that text as the error on the field named by its key. Rules never clear errors, so
            // an earlier error stays until something else removes it.
            foreach (KeyValuePair<string, Func<string>> item in _validationRules)
            {
                var result = item.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity is decided by all field errors held on the entity, not only by the rules
            // run here, so errors set through SetRelatedEntityFieldError also block a save.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        #endregion

        #region Audit fields

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix, so IcrCreatedBy and IcrCreatedOn match here;
            // this entity has no Updated fields, so those branches find nothing.
            foreach (var item in Fields.GetFieldNames())
            {
                // Created fields are stamped only on the first save of a new record and are left
                // alone afterwards.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place instead of overwriting
                        // it with null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (item.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, not UTC.
                        Fields[item].CurrentValue = DateTime.Now;
                    }
                }

                if (item.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (item.EndsWith("UpdatedOn"))
                {
                    Fields[item].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// When true, the audit stamping in OnBeforeEntitySave is skipped completely, and the
        /// caller must then set these fields.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Miscellaneous
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                // Audit fields are stamped before validation, so rules run against the stamped
                // values.
                SetAuditFields();
            }
            
            // MVP: Fire final round of entity validation
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each field error goes on its own line after the fixed heading; for two
                    // errors the message becomes the heading, a newline, and then both texts, each
                    // on its own line.
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                // Throwing here stops the save; the entity is passed along so the caller can read
                // the field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            //only candidate are pk value which is nullable entries
            if (IsNew)
            {
                 // A key is generated only for a new record with exactly one string PK that is
                 // still null; a key set by the caller is kept.
                 if (PrimaryKeyFields.Count == 1)
                {
                    //valid for PK field with datatype string
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {

                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if it does not, the key stays null at this point.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var id = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = id; //assign
                            }

                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets outside code, for example logic for related entities, record an error on this
            // entity; that error then fails the next ValidateThis.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion
        
		#region Custom Properties
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InterCompanySettlementRequestRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new InterCompanySettlementRequestRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties for this entity type</value>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtables contains per fieldname (the key) a Hashtable instance which contains the custom properties for that particular field.</summary>
		/// <value>The custom properties for the fields of this entity type</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the relation for the "InterCompanySettlementValidations" collection property if it's mapped onto a relationclass</summary>
		/// <value>The prefetch path element object which can be used for prefetch paths.</value>
		public static IPrefetchPathElement2 PrefetchPathInterCompanySettlementValidations { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InterCompanySettlementValidationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InterCompanySettlementValidationEntityFactory)))), (IEntityRelation)GetRelationsForField("InterCompanySettlementValidations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementValidationEntity, 0, null, null, null, null, "InterCompanySettlementValidations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}
		/// <summary>Gets the relation for the "InvoiceBatchStatusMaster" navigator if it's mapped onto a relationclass</summary>
		/// <value>The prefetch path element object which can be used for prefetch paths.</value>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBatchStatusMasterEntityFactory)))), (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>The BsmId property of the Entity InterCompanySettlementRequest</summary>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)InterCompanySettlementRequestFieldIndex.BsmId, true); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.BsmId, value); }
		}

		/// <summary>The IcrCreatedBy property of the Entity InterCompanySettlementRequest</summary>
		public virtual System.String IcrCreatedBy
		{
			get { return (System.String)GetValue((int)InterCompanySettlementRequestFieldIndex.IcrCreatedBy, true); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.IcrCreatedBy, value); }
		}

		/// <summary>The IcrCreatedOn property of the Entity InterCompanySettlementRequest</summary>
		public virtual Nullable<System.DateTime> IcrCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InterCompanySettlementRequestFieldIndex.IcrCreatedOn, false); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.IcrCreatedOn, value); }
		}

		/// <summary>The IcrId property of the Entity InterCompanySettlementRequest</summary>
		public virtual System.String IcrId
		{
			get { return (System.String)GetValue((int)InterCompanySettlementRequestFieldIndex.IcrId, true); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.IcrId, value); }
		}

		/// <summary>The IcrIsCommit property of the Entity InterCompanySettlementRequest</summary>
		public virtual System.Boolean IcrIsCommit
		{
			get { return (System.Boolean)GetValue((int)InterCompanySettlementRequestFieldIndex.IcrIsCommit, true); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.IcrIsCommit, value); }
		}

		/// <summary>The IcrSessionId property of the Entity InterCompanySettlementRequest</summary>
		public virtual System.String IcrSessionId
		{
			get { return (System.String)GetValue((int)InterCompanySettlementRequestFieldIndex.IcrSessionId, true); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.IcrSessionId, value); }
		}

		/// <summary>The IcrSettlementDate property of the Entity InterCompanySettlementRequest</summary>
		public virtual System.DateTime IcrSettlementDate
		{
			get { return (System.DateTime)GetValue((int)InterCompanySettlementRequestFieldIndex.IcrSettlementDate, true); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.IcrSettlementDate, value); }
		}

		/// <summary>The Rowguid property of the Entity InterCompanySettlementRequest</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InterCompanySettlementRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InterCompanySettlementRequestFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InterCompanySettlementValidationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InterCompanySettlementValidationEntity))]
		public virtual EntityCollection<InterCompanySettlementValidationEntity> InterCompanySettlementValidations
		{
			// The collection is created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<InterCompanySettlementValidationEntity, InterCompanySettlementValidationEntityFactory>("InterCompanySettlementRequest", true, false, ref _interCompanySettlementValidations);	}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceBatchStatusMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual InvoiceBatchStatusMasterEntity InvoiceBatchStatusMaster
		{
			get	{ return _invoiceBatchStatusMaster; }
			set
			{
				// While deserializing, the link is set up directly without the navigator logic,
				// because the related side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceBatchStatusMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InterCompanySettlementRequests", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true); 
				}
			}
		}

		#endregion
		
		#region Custom Entity Behavior
		/// <summary>
		/// Gets the type of the hierarchy this entity is in. Is necessary because entities can be inherited however the root entity is abstract. So when the framework sees the abstract
		/// entity is a root entity it will inspect this value to get the real type.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get 
				{
					return InheritanceHierarchyType.None;
				}}
				
		/// <summary> Determines whether or not this entity is a subtype</summary>
		/// <value>True if it is a subtype, false if not</value>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the value of the LLBLGenProEntityName field inside the entity, which is not available in no-code generated entities. Only available insinglefileentitygenerator entities and untyped entities. </summary>
		/// <value>Value of the entity type enum which represents this entity's type</value>
		[Browsable(false), XmlIgnoreAttribute]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementRequestEntity; }}

		/// <summary>
		/// Method which is called when the entity is Initialized so all defaults and init values are set.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Custom Filter Methods
		#endregion

		/// <summary>Contains the names of the navigator members of this entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name InvoiceBatchStatusMaster</summary>
			public static readonly string InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
			/// <summary>Member name InterCompanySettlementValidations</summary>
			public static readonly string InterCompanySettlementValidations = "InterCompanySettlementValidations";
		}
	}
}
