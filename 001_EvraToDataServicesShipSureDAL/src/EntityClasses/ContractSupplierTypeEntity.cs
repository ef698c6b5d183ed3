using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ContractSupplierType'.<br/><br/></summary>
	[Serializable]
	public partial class ContractSupplierTypeEntity : CommonEntityBase
	{
		private VesselContractSupplierEntity _vesselContractSupplier;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// Fills the static custom-property tables once per type, before any instance exists.
		/// </summary>
		static ContractSupplierTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion


            private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="ContractSupplierTypeEntity"/> class.</summary>
		public ContractSupplierTypeEntity():base("ContractSupplierTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ContractSupplierTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ContractSupplierTypeEntity(IEntityFields2 fields):base("ContractSupplierTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ContractSupplierTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ContractSupplierTypeEntity</param>
		public ContractSupplierTypeEntity(IValidator validator):base("ContractSupplierTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ContractSupplierTypeEntity"/> class.</summary>
		/// <param name="cstId">PK value for ContractSupplierType which data should be fetched into this ContractSupplierType object</param>
		public ContractSupplierTypeEntity(System.String cstId):base("ContractSupplierTypeEntity")
		{
			InitClassEmpty(null, null);
			this.CstId = cstId;
		}

		/// <summary>Initializes a new instance of the <see cref="ContractSupplierTypeEntity"/> class.</summary>
		/// <param name="cstId">PK value for ContractSupplierType which data should be fetched into this ContractSupplierType object</param>
		/// <param name="validator">The custom validator object for this ContractSupplierTypeEntity</param>
		public ContractSupplierTypeEntity(System.String cstId, IValidator validator):base("ContractSupplierTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CstId = cstId;
		}

		/// <summary> Initializes a new instance of the <see cref="ContractSupplierTypeEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="ArgumentNullException">Thrown when the info object is null</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ContractSupplierTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entity is not written by GetObjectData, so it is
			// not read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselContractSupplier = (VesselContractSupplierEntity)info.GetValue("_vesselContractSupplier", typeof(VesselContractSupplierEntity));
				if(_vesselContractSupplier!=null)
				{
					// Re-attaches the after-save handler that a fresh object would not have after
					// deserialization.
					_vesselContractSupplier.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names other than "VesselContractSupplier" are passed to the partial hook
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "VesselContractSupplier":
					this.VesselContractSupplier = (VesselContractSupplierEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns an empty collection for a field name it does not know, never null.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toreturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselContractSupplier":
					toreturn.Add(Relations.VesselContractSupplierEntityUsingCstId);
					break;
				default:
					break;
			}
			return toreturn;
		}

        /// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist for this entity, so the base class always decides.
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <inheritdoc/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselContractSupplier":
					SetupSyncVesselContractSupplier(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselContractSupplier":
					DesetupSyncVesselContractSupplier(false, true);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel contract supplier is the side holding CstId, as the filter in
			// GetRelationInfoVesselContractSupplier shows, so it is listed here only when one is
			// set.
			if(_vesselContractSupplier!=null)
			{
				toReturn.Add(_vesselContractSupplier);
			}
			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the deserialization constructor: the related entity is written only when
			// Fast optimization is off.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entity as null, so the link
				// is not carried across.
				info.AddValue("_vesselContractSupplier", (!this.MarkedForDeletion?_vesselContractSupplier:null));
			}
			// The base data is written after this class's own value.
			base.GetObjectData(info, context);
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <inheritdoc/>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ContractSupplierTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselContractSupplier' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselContractSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter from the current CstId. Call it after the key is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselContractSupplierFields.CstId, null, ComparisonOperator.Equal, this.CstId));
			return bucket;
		}

		/// <inheritdoc/>
		override protected IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ContractSupplierTypeEntityFactory));
		}


		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc/>
        protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc/>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc/>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselContractSupplier", _vesselContractSupplier);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the custom property hashtables for the typed view and typed entity which are used for the LLBLGen Pro data-binding generic model.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table stays empty. Each of the nine mapped fields gets its own
			// empty table.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstAbbr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstContractSupplierType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstShowOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesselContractSupplier</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselContractSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names CstId as the field reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _vesselContractSupplier, new PropertyChangedEventHandler( OnVesselContractSupplierPropertyChanged ), "VesselContractSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticContractSupplierTypeRelations.VesselContractSupplierEntityUsingCstIdStatic, false, signalRelatedEntity, "ContractSupplierType", false, new int[] { (int)ContractSupplierTypeFieldIndex.CstId } );		
			_vesselContractSupplier = null;
		}
		
		/// <summary>setups the sync logic for member _vesselContractSupplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselContractSupplier(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which keeps the sync handlers from
			// being attached twice.
			if(_vesselContractSupplier==relatedEntity)
			{
				return;
			}
			// Detaches the previous related entity first and signals it, so the old side also
			// drops its link.
			DesetupSyncVesselContractSupplier(true, true);
			_vesselContractSupplier = (VesselContractSupplierEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselContractSupplier, new PropertyChangedEventHandler( OnVesselContractSupplierPropertyChanged ), "VesselContractSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticContractSupplierTypeRelations.VesselContractSupplierEntityUsingCstIdStatic, false, new string[] { } );
		}

		/// <summary>Handles property change events of properties in related entities which are depended on by this entity. (one way). If the property changed maps to a field in this entity, the field is updated.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event data object</param>
		private void OnVesselContractSupplierPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnVesselContractSupplierPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ContractSupplierTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as given. CreateFields is called only when
			// none are passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, and before
			// OnInitialized.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		#region Class Property Declarations

		/// <summary>Gets the datastructure for the expressions to use for the related entity VesselContractSupplier</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ContractSupplierTypeRelations Relations
		{
			// Returns a new relations object on every read.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ContractSupplierTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path for the related entity of type 'VesselContractSupplier', to be used with prefetch paths for which 0 or 1 related entities of the
        /// type 'VesselContractSupplier' have to be fetched. </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselContractSupplier
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "VesselContractSupplier".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselContractSupplierEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselContractSupplier")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ContractSupplierTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, 0, null, null, null, null, "VesselContractSupplier", RelationType.OneToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ContractSupplierTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Pre-initialized with .NET framework attributes.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Pre-initialized with .NET framework attributes.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ContractSupplierTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CstAbbr property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_ABBR"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CstAbbr
		{
			get { return (System.String)GetValue((int)ContractSupplierTypeFieldIndex.CstAbbr, true); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstAbbr, value); 
}
		}

		/// <summary>Gets / sets the value of the CstArea property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_AREA"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CstArea
		{
			get { return (System.String)GetValue((int)ContractSupplierTypeFieldIndex.CstArea, true); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstArea, value); 
}
		}

		/// <summary>Gets / sets the value of the CstContractSupplierType property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_ContractSupplierType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CstContractSupplierType
		{
			get { return (System.String)GetValue((int)ContractSupplierTypeFieldIndex.CstContractSupplierType, true); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstContractSupplierType, value); 
}
		}

		/// <summary>Gets / sets the value of the CstDeleted property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_DELETED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CstDeleted
		{
			get { return (System.Boolean)GetValue((int)ContractSupplierTypeFieldIndex.CstDeleted, true); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstDeleted, value); 
}
		}

		/// <summary>Gets / sets the value of the CstId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CstId
		{
			get { return (System.String)GetValue((int)ContractSupplierTypeFieldIndex.CstId, true); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstId, value); 
}
		}

		/// <summary>Gets / sets the value of the CstShowOrder property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_SHOW_ORDER"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Int32 CstShowOrder
		{
			get { return (System.Int32)GetValue((int)ContractSupplierTypeFieldIndex.CstShowOrder, true); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstShowOrder, value); 
}
		}

		/// <summary>Gets / sets the value of the CstUpdatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CstUpdatedBy
		{
			get { return (System.String)GetValue((int)ContractSupplierTypeFieldIndex.CstUpdatedBy, true); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstUpdatedBy, value); 
}
		}

		/// <summary>Gets / sets the value of the CstUpdatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."CST_UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> CstUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ContractSupplierTypeFieldIndex.CstUpdatedOn, false); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.CstUpdatedOn, value); 
}
		}

		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ContractSupplierType"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ContractSupplierTypeFieldIndex.Rowguid, false); }
			set	{ SetValue((int)ContractSupplierTypeFieldIndex.Rowguid, value); 
}
		}

		/// <summary>Gets or sets the related VesselContractSupplierEntity, using a relation of type 1:1</summary>
		[Browsable(false)]
		public virtual VesselContractSupplierEntity VesselContractSupplier
		{
			get { return _vesselContractSupplier; }
			set
			{
				// While deserializing, the link is rebuilt directly and the reverse side is told,
				// without raising change events.
				if(this.IsDeserializing)
				{
					SetupSyncVesselContractSupplier(value);
					CallSetRelatedEntityDuringDeserialization(value, "ContractSupplierType");
				}
				else
				{
					if(value==null)
					{
						// Change notification is raised only if there was a related entity to
						// remove. Setting null twice raises it once.
						bool previousValue = _vesselContractSupplier != null;
						DesetupSyncVesselContractSupplier(true, true);
						if(previousValue)
						{
							OnPropertyChanged("VesselContractSupplier"); 
						}
					}
					else
					{
						// For a new instance, the other side is linked to this entity first and
						// then the sync is set up here. Assigning the current instance again is
						// ignored.
						if(_vesselContractSupplier != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ContractSupplierType");
							SetupSyncVesselContractSupplier(value);
						}
					}
				}
			}
		}


		/// <summary>Gets the data access element which has been configured for this type of entity (by using the designer) for the given inheritance hierarchy it is in. For preventing a recursive
		/// call when this method would be used in GetInheritanceInfoProviderInstance, this method is overriden in this class to always explicitly return the instance
		/// as configured by the user in the designer. This means no matter in what inheritance hierarchy this etitty is used, the data access element which was configured by the
		/// user in the designer is the one used for all inheritance hierarchies, and not the one matching the instance of the hierarchy root type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ContractSupplierTypeEntity; }
		}
		#endregion

		#region Included code

		/// <summary>
        /// Allows the inheriting entity to hookup code which will be called when InitClassEmpty or InitClassFetch is finished. Is called
        /// by both all constructors (if needed) and by the Framework. 
        /// A hookup point for your custom code inside the entity.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid;}
            set
            {
                // ValidationChanged fires only when the value actually flips, not on every
                // assignment.
                if (_isValid == value) return;

                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs every registered rule and stores each non-empty message as an error on the field
        /// named by the rule's key.
        /// </summary>
        public bool ValidateThis()
        {
            // The rule dictionary is filled nowhere in this class, so with no rules this loop adds
            // no errors.
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged on all field errors the entity holds, not only those found in
            // this call. Errors set earlier, for example through SetRelatedEntityFieldError, also
            // make it invalid, because this method clears nothing.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

		/// <summary>
		/// Fills audit columns by matching field-name suffixes rather than fixed names. For this
		/// entity that hits CstUpdatedBy and CstUpdatedOn, plus any field ending in CreatedBy or
		/// CreatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global ServiceLocator, so one must be registered
			// before any save, or the lookup fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps its previous value
						// instead of being cleared to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local server time (DateTime.Now), not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// UpdatedBy and UpdatedOn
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

		/// <summary>
		/// if true - then audit fields will not be set. default = false.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook. The order matters: audit fields are filled first so validation sees them, and
        /// validation runs before a key is generated, so an invalid entity never uses up a
        /// generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, CstUpdatedBy and CstUpdatedOn keep whatever the
			// caller put in them.
			if(!ByPassAutoAuditing)
			{ 
				SetAuditFields();
			}


            // A failed validation throws and stops the save. None of the key generation below runs
            // in that case.
            if (!ValidateThis())
            {
                var messages = new StringBuilder();
                // The message lists one error per line, in the order the error dictionary gives
                // them. If the dictionary is null, only the fixed heading is reported.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        messages.Append(Environment.NewLine);
                        messages.Append(pair.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(),this);
            }

            
            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is null. An empty string is not null, so it is kept and saved as
            // is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    var primaryKeyField = PrimaryKeyFields[0];
                    //Check to see if the field is empty.
                    if (primaryKeyField.DataType == typeof(string))
                    {
                        if (primaryKeyField.CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it says no, CstId stays null and the save goes on
                            // with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);

                                primaryKeyField.CurrentValue = key;
                            }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        ///  Set an error message to a field in a related entity.
        /// </summary>
        /// <param name="fieldname">
        /// The field or property name in the related entity
        /// </param>
        /// <param name="result">
        /// The error message
        /// </param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public static readonly string VesselContractSupplier = "VesselContractSupplier";
        }
        #endregion
	}
}
