using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselOMTemplateMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesselOMTemplateMappingEntity : CommonEntityBase
	{
		private VesselEntity _vessel;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Validation related Properties and Methods

        private bool _isValid;

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // ValidationChanged is raised only when the value actually changes. Repeated
                // validations with the same outcome raise nothing.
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

        public bool ValidateThis()
        {
            // Only failing rules write an error. A rule that now passes does not clear an earlier
            // error for its field, so IsValidEntity reflects every error still recorded, not just
            // the ones from this run. A rule returning null or empty counts as passing.
            foreach (var item in _validationRules)
            {
                string result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }
            // Valid means no field errors recorded at all, including errors set through
            // SetRelatedEntityFieldError or by other code.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        private void SetAuditFields()
        {
            // The service is resolved through the service locator on every save. That makes a
            // configured locator a precondition of saving, unless auditing is bypassed.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched on the end of their name, not on fixed names, so this method
            // works for any entity's audit columns. Here VomCreatedBy/VomCreatedOn are set only
            // while IsNew, and VomUpdatedBy/VomUpdatedOn on every save, inserts included.
            // VomCreateOn ends with neither "CreatedOn" nor "UpdatedOn", so it is never stamped.
            foreach (string field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is kept rather
                        // than cleared. The current user is fetched again for each read.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC. Each field gets its own call, so
                        // CreatedOn and UpdatedOn on an insert can differ by a few ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, the caller's CreatedBy/CreatedOn/UpdatedBy/UpdatedOn
            // values are saved unchanged. This is the way to keep imported or copied audit values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit fields are set, so rules that check the audit values
            // see the stamped values rather than the ones the caller set.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var o in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(o.Value);
                    }
                }
                // Failing validation aborts the save before the key is generated, so an invalid
                // new entity leaves the save with a null key. The message lists every field error,
                // one per line.
                throw new ORMEntityValidationException($@"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
            }

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, still null. A composite key, a non-string key, or a key the caller already
			// set (for example through the vomId constructor) is left as it is. An empty string
			// counts as set.
			if (IsNew) {
				if(this.PrimaryKeyFields.Count == 1) {
					if(PrimaryKeyFields[0].DataType == typeof(string)) {
						if(PrimaryKeyFields[0].CurrentValue == null) {
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator _generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it says no, the key stays null and the save goes on
							// with it.
							if(_generator.IsEvraToStandardIdentifier(this)) {
								string key = _generator.GeneratePrimaryKey(this);						
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
        }

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselOMTemplateMappingEntity()
		{
			// Runs once per type before any instance exists. The per-field dictionaries are empty,
			// and their keys must match the field names exactly, VomCreateOn included.
			SetupCustomPropertyHashtables();
		}

        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmtemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VomCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VomCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VomCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VomCreateOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VomId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VomUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VomUpdatedOn", fieldHashtable);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesselOMTemplateMappingEntity"/> class.
		/// </summary>
		public VesselOMTemplateMappingEntity() : base("VesselOMTemplateMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesselOMTemplateMappingEntity"/> class using a custom IEntityFields object.
		/// </summary>
		/// <param name="fields">Fields object to use.</param>
		public VesselOMTemplateMappingEntity(IEntityFields2 fields) : base("VesselOMTemplateMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VesselOMTemplateMappingEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this VesselOMTemplateMappingEntity</param>
		public VesselOMTemplateMappingEntity(IValidator validator) : base("VesselOMTemplateMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesselOMTemplateMappingEntity"/> class.</summary>
		/// <param name="vomId">PK value for VesselOMTemplateMapping which data should be fetched into this VesselOMTemplateMapping object</param>
		public VesselOMTemplateMappingEntity(System.String vomId) : base("VesselOMTemplateMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched until the entity is passed to an
			// adapter.
			this.VomId = vomId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesselOMTemplateMappingEntity"/> class.</summary>
		/// <param name="vomId">PK value for VesselOMTemplateMapping which data should be fetched into this VesselOMTemplateMapping object</param>
		/// <param name="validator">The custom validator object for this VesselOMTemplateMappingEntity</param>
		public VesselOMTemplateMappingEntity(System.String vomId, IValidator validator) : base("VesselOMTemplateMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.VomId = vomId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselOMTemplateMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary is recreated here. Rules added before serialization are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast optimization the related vessel is neither written nor read, so after a fast
			// round trip Vessel is null while VesId keeps its value.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Re-subscribes to the vessel's AfterSave so a key assigned when the vessel is
					// saved can flow back into VesId after deserialization.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Performs the desync setup when a FK field changes value. This method will subscribe to PK changes of related entities so that the entity will stay in sync.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselOMTemplateMappingFieldIndex)fieldIndex)
			{
				// A direct change to VesId detaches the currently referenced Vessel so the object
				// reference and the FK value cannot disagree. The FK field itself is not reset
				// here.
				case VesselOMTemplateMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the referenced field specified. Used for convenience when specifying predicates / sorting expressions for example</summary>
		/// <param name="fieldName">Name of the referenced field</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselOMTemplateMappingEntity.GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations collection for the referenced field specified</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Unknown field names give an empty collection rather than an error.
			switch(fieldName)
			{
				case "Vessel":
					relations.Add(VesselOMTemplateMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks whether the entity has one-way relations for the property specified.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int activeRelationsCount = 0;
			switch(propertyName)
			{
				case null:
					return activeRelationsCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field, which has to be an existing fieldname inside the collection of RelatedEntityBinders</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property by the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by data-binding</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Fieldname</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether to signal the managytoone releated entity or not, when unsetting the relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unsetting the relation through data binding also resets VesId, unlike the
					// FK-change path above.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Collects the related entities which have to be saved because this entity has to be saved. InDependency kind of relations. <br/></summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Collects the related entities which have to be saved before this entity can be saved. Dependent kind of relations. <br/></summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel must be saved before this mapping so that VesId can take its key value.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}



		/// <summary> Collects the member entity collections in this collection instance, if any. (e.g. OrderEntity.OrderDetails)</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the object data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its vessel, so the relation
				// is not rebuilt on the other side.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list of Predicate Expressions which will be used by the reflective support code for finding EntityRelation objects to this type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselOMTemplateMappingRelations().GetAllRelations();
		}

				
		/// <summary> Gets the relation info specified by the passed in Relation Object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches Vessel rows on this entity's current VesId. When VesId is null this compares
			// with a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}


		/// <summary>
		/// Creates the EntityFactory to store suitable instances at factory producing class entities of this type
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselOMTemplateMappingEntityFactory));
		}

		/// <summary> Adds the member collections which are not fetched yet, to queue, so they will be fetched during the save. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections which were fetched during the save action, from the queue it was stored in. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>	Gets whether there are any populated MemberEntityCollections (collections which are stored in a member variable). </summary>
		/// <returns> true in case there's at least one populated MemberEntityCollection, false otherwise. </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create the member entity collections queue and load the required flags </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// 访问相关数据
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}



		/// <summary>
		/// Determines whether this entity is a subclass or has any subclasses.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>
		/// Determines whether this entity is a subclass
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>
		/// Gets the type of the hierarchy this entity is in.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOMTemplateMappingEntity; }
		}
		


		/// <summary>
		/// 通过依赖注入 完成服务类对象初始化
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Returns the relations object of this entity type.</summary>
		public static VesselOMTemplateMappingRelations Relations
		{
			get	{ return new VesselOMTemplateMappingRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Many-to-one prefetch using the single relation returned for "Vessel". Index 0
			// assumes GetRelationsForField keeps returning exactly that relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOMTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup

		/// <summary> 
		/// Dictionary that stores a hashtable of custom properties per fieldname. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Fills the Dictionary with custom properties. </summary>
		/// <returns>Dictionary with field to custom properties mappings.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary>Dictionary that stores custom properties specified in the element Entity/Property in the LLBLGen Designer project file.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}
				
		/// <summary>Returns a hashatble with the custom properties for this Entity-type.</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}
		#endregion
		

		/// <summary> The Vessel relation object</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				// While deserializing, the link is set up directly, bypassing the navigator. This
				// avoids touching the vessel's reverse collection "VesselOMTemplateMappings"
				// mid-deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselOMTemplateMappings", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as it is instead of a freshly created one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs here, after Fields and Validator are assigned, so injected
			// services can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOMTemplateMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselOMTemplateMappings", resetFKFields, new int[] { (int)VesselOMTemplateMappingFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old vessel is detached
			// (its FK reset and reverse side signalled) before the new one is attached.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOMTemplateMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		


		/// <summary> Handles property change notifications which are used for synchronization scenarios</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
        /// <summary>
        /// Records an error from outside the rule dictionary, for example from a related entity.
        /// The error stays until cleared and makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public virtual int OmtemplateId
        {
            // Casts straight to a value type, so a field that holds null here would throw on read
            // rather than return a default.
            get => (int)GetValue((int)VesselOMTemplateMappingFieldIndex.OmtemplateId, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.OmtemplateId, value);
        }

        public virtual Guid Rowguid
        {
            get => (Guid)GetValue((int)VesselOMTemplateMappingFieldIndex.Rowguid, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.Rowguid, value);
        }

        public virtual String VesId
        {
            get => (String)GetValue((int)VesselOMTemplateMappingFieldIndex.VesId, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VesId, value);
        }

        public virtual Boolean VomCancelled
        {
            get => (Boolean)GetValue((int)VesselOMTemplateMappingFieldIndex.VomCancelled, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VomCancelled, value);
        }

        public virtual String VomCreatedBy
        {
            get => (String)GetValue((int)VesselOMTemplateMappingFieldIndex.VomCreatedBy, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VomCreatedBy, value);
        }

        public virtual DateTime VomCreatedOn
        {
            get => (DateTime)GetValue((int)VesselOMTemplateMappingFieldIndex.VomCreatedOn, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VomCreatedOn, value);
        }

        public virtual DateTime VomCreateOn
        {
            get => (DateTime)GetValue((int)VesselOMTemplateMappingFieldIndex.VomCreateOn, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VomCreateOn, value);
        }

        public virtual String VomId
        {
            get => (String)GetValue((int)VesselOMTemplateMappingFieldIndex.VomId, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VomId, value);
        }

        public virtual String VomUpdatedBy
        {
            get => (String)GetValue((int)VesselOMTemplateMappingFieldIndex.VomUpdatedBy, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VomUpdatedBy, value);
        }

        public virtual DateTime VomUpdatedOn
        {
            get => (DateTime)GetValue((int)VesselOMTemplateMappingFieldIndex.VomUpdatedOn, true);
            set => SetValue((int)VesselOMTemplateMappingFieldIndex.VomUpdatedOn, value);
        }

        /// <summary>
        /// Raises the <see cref="E:LLBLGen.Pro.ORMSupportClasses.CommonEntityBase.InitializedInternal"></see> event.
        /// </summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Member names class which is used by UI Databinding, as it is cleaner than using plain strings. Using strings is error-prone.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
