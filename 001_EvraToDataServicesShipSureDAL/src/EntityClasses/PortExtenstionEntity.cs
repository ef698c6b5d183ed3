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
	/// <summary>Entity class which represents the entity 'PortExtenstion'.<br/><br/></summary>
	[Serializable]
	public class PortExtenstionEntity : CommonEntityBase
	{
		private PortEntity _port;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Field name to rule map read by ValidateThis. With no rules registered, validity depends
		/// only on errors set by other means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		static PortExtenstionEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="PortExtenstionEntity"/> class.</summary>
		public PortExtenstionEntity() : base("PortExtenstionEntity")
		{
			InitClassEmpty(null, null);
		}



		/// <summary>Initializes a new instance of the <see cref="PortExtenstionEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to associate with this entity instance.</param>
		public PortExtenstionEntity(IEntityFields2 fields) : base("PortExtenstionEntity")
		{
			InitClassEmpty(null, fields);
		}



		/// <summary>Initializes a new instance of the <see cref="PortExtenstionEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object.</summary>
		/// <param name="validator">Validator to associate with this entity instance.</param>
		public PortExtenstionEntity(IValidator validator) : base("PortExtenstionEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>Initializes a new instance of the <see cref="PortExtenstionEntity"/> class.</summary>
		/// <param name="pexId"></param>
		public PortExtenstionEntity(System.String pexId) : base("PortExtenstionEntity")
		{
			InitClassEmpty(null, null);
			PexId = pexId;
		}


		/// <summary>Initializes a new instance of the <see cref="PortExtenstionEntity"/> class.</summary>
		/// <param name="pexId"></param>
		/// <param name="validator">Validator to associate with this entity instance.</param>
		public PortExtenstionEntity(System.String pexId, IValidator validator) : base("PortExtenstionEntity")
		{
			InitClassEmpty(validator, null);
			PexId = pexId;
		}



		/// <summary> The constructor used for Deserialization of this entity</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortExtenstionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rule map is recreated here; without
			// this ValidateThis would fail on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related port is not written, so it is not read back
			// here either; GetObjectData uses the same check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					// Reattach the save handler that custom serialization leaves out, so saving
					// the deserialized port still notifies this entity.
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to NotifyFieldValueSet/NotifyFieldValueReset (or SetStateToDirty/SetStateToObjectIsDeleted) of the entities related to the FK fields changed, where the related entity is already loaded.<br/><br/>
		/// This method has no effect if there is no transaction active.</summary>
		/// <param name="fieldIndex">FieldIndex enum value of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PortExtenstionFieldIndex)fieldIndex)
			{
				case PortExtenstionFieldIndex.PrtId:
					// A changed PrtId no longer matches the loaded port, so the port reference is
					// dropped without resetting the FK field just written.
					DesetupSyncPort(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a related entity property to the value specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the related property to set</param>
		/// <param name="entity">Entity to set as the related entity of type 'PortEntity'</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection for the specified Field</summary>
		/// <param name="fieldName">The name of the Field to get the relations collection of.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PortExtenstionEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for the specified Field in a static manner</summary>
		/// <param name="fieldName">The name of the Field to get the relations collection of.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Port":
					toReturn.Add(PortExtenstionEntity.Relations.PortEntityUsingPrtId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Examines the current (one way) relation filters in the IRelationPredicateBucket and sets the field data for the field denoted by the passed in fieldIndex.</summary>
		/// <param name="propertyName">Name of the property which also identifies the relation, which is to be examined for
		/// the predicates to initialize the field with. The name must be for example 'Customer', or, 'Order', not 'SalesOrder'.</param>
		/// <returns>True if at least 1 field (either Id or PrefetchPath is fetched) was null in the PK/FK fields involved in the relation,
		/// false if all involved fields had actual values</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNulls = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the null count stays zero and the
					// base result decides.
					return numberOfNulls > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. Used by prefetching logic when predicate filter info is present</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		/// <remarks>Should not be called directly from your code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the target entity</param>
		/// <param name="fieldName">Name of the property to unset the target is set to</param>
		/// <param name="signalRelatedEntityManyToOne">true if the unset action should update the ManyToOne end of the relation (if available), or false if the related entity is being disposed.</param>
		/// <remarks>Should not be called directly from your code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Port":
					// Unlinking from the port side resets PrtId as well, so the FK does not point
					// at the detached port.
					DesetupSyncPort(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets all related data objects, related to this entity using relations where this entity is used as the pk(s) side</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity using relations where this entity is used as the fk(s) side</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity which are a target of N:1 relations or 1:1 relations, but aren't mapped onto a
		///relation's PK fields. (so RelationType.Single and not RelationType.OneToOne)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its port so the relation is not
				// restored after the round trip.
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}

			base.GetObjectData(info, context);
		}




		/// <summary>Gets all relations of the PortExtenstionEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PortExtenstionRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'PortEntity', using a relation of type '1:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used with a IDataAccessAdapter instance to retrieve the related entity of type 'PortEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters ports by this entity's current PrtId; with a null PrtId the bucket matches
			// on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type. Used for deserialization of entities.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortExtenstionEntityFactory));
		}





		/// <summary>Adds the member entity collections queue with members</summary>
		/// <param name="collectionsQueue">collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. Internal use only</summary>
		/// <returns>true if a IEntityCollection2 instance is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Is used for recursive saves. Embed in a transaction!</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The self servicing collections queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related entities of this entity, where these entities are required for save action for this entity.</summary>
		/// <returns>Dictionary with per FieldIndex an EntityRelation objects which has to be used to obtain that entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The port is always listed under "Port", even when it is null.
			toReturn.Add("Port", _port);
			return toReturn;
		}


		/// <summary>Performs any initialization needed before using this entity, after entity class instantiation.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PexCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PexCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PexCrewChangeCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PexId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PexUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PexUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears _port after unsubscribing, so no handler on the old port can reach this
			// entity.
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortExtenstionRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "PortExtenstions", resetFKFields, new int[] { (int)PortExtenstionFieldIndex.PrtId } );
			_port = null;
		}

		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			// Setting the same port again is a no-op, which keeps the old link from being torn
			// down and its handlers subscribed twice.
			if(_port==relatedEntity)
			{
				return;
			}
			// The previous port is unlinked and the FK reset before the new one is attached.
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortExtenstionRelations.PortEntityUsingPrtIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property changed events as relayed by a related PortEntity instance</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortExtenstionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is created, as for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		#region Custom Properties
		/// <summary>Gets the relations which are available for this entity.</summary>
		public static PortExtenstionRelations Relations
		{
			// Each access returns a new relations object, so callers should not rely on instance
			// identity.
			get	{ return new PortExtenstionRelations(); }
		}

		/// <summary>Gets a collection of custom properties. (name-value pairs)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns prefetch path elements so you can add additional sorting / filtering etc.</summary>
		/// <returns>Ready to use prefetch path element to pass to one of the FetchPolymorphic() methods.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				// Built from the first Port relation, which GetRelationsForField always supplies
				// for "Port".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))),	(IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortExtenstionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}


		/// <summary>Gets a collection of custom properties (name-value pairs), specific for this entity type. (so not for a particular field)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return PortExtenstionEntity.CustomProperties;}
		}

		/// <summary>Gets a collection of field-specific custom properties. With these custom properties more functionality can be build into the designer
		/// and other tools. Custom properties are name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets a collection of field-specific custom properties. (name-value pairs, per field)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PortExtenstionEntity.FieldsCustomProperties;}
		}

		/// <summary>The PexCreatedBy property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.String PexCreatedBy
		{
			get { return (System.String)GetValue((int)PortExtenstionFieldIndex.PexCreatedBy, true); }
			set	{ SetValue((int)PortExtenstionFieldIndex.PexCreatedBy, value); }
		}

		/// <summary>The PexCreatedOn property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.DateTime PexCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PortExtenstionFieldIndex.PexCreatedOn, true); }
			set	{ SetValue((int)PortExtenstionFieldIndex.PexCreatedOn, value); }
		}

		/// <summary>The PexCrewChangeCost property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PexCrewChangeCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PortExtenstionFieldIndex.PexCrewChangeCost, false); }
			set	{ SetValue((int)PortExtenstionFieldIndex.PexCrewChangeCost, value); }
		}

		/// <summary>The PexId property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.String PexId
		{
			get { return (System.String)GetValue((int)PortExtenstionFieldIndex.PexId, true); }
			set	{ SetValue((int)PortExtenstionFieldIndex.PexId, value); }
		}

		/// <summary>The PexUpdatedBy property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.String PexUpdatedBy
		{
			get { return (System.String)GetValue((int)PortExtenstionFieldIndex.PexUpdatedBy, true); }
			set	{ SetValue((int)PortExtenstionFieldIndex.PexUpdatedBy, value); }
		}

		/// <summary>The PexUpdatedOn property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.DateTime PexUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PortExtenstionFieldIndex.PexUpdatedOn, true); }
			set	{ SetValue((int)PortExtenstionFieldIndex.PexUpdatedOn, value); }
		}

		/// <summary>The PrtId property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)PortExtenstionFieldIndex.PrtId, true); }
			set	{ SetValue((int)PortExtenstionFieldIndex.PrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity PortExtenstion<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PortExtenstionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PortExtenstionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get	{ return _port; }
			set
			{
				// During deserialization the link is rebuilt directly; otherwise the navigator
				// keeps the port's PortExtenstions side in sync.
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PortExtenstions", "Port", _port, true);
				}
			}
		}

		#endregion

			#region LLBLGen Pro code generator code - DO NOT MODIFY

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity instance, as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.PortExtenstionEntity; }
		}

		/// <summary>Method called from the constructor to initialize this instance</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CodeCustomEntity
		#region Validation

		/// <summary>
		/// Event triggered when validation state changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag indicates if entity is validated or not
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
					ValidationChanged(this, EventArgs.Empty);
			}
		}
		}
		/// <summary>
		/// Will clear and repopulate any entity errors caused by validation rules as found in _validations.
		/// Returns true if the entity has no validation errors, false if there are validation errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// Each rule returns an error message, or null or empty when the field passes; the
				// dictionary key is the field name the error is attached to.
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity depends on the whole error collection, not only on rules that failed in
			// this run.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Handle audit fields (created, updated)
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save, so a
			// registration must exist before any non-bypassed save or this call fails.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// created fields
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than cleared.
						if ((currentUserService.GetCurrentUser().UserId) != null)
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC, is written to the timestamp fields.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}


				// updated fields
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves the previous UpdatedBy value in
					// place.
					if (currentUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// When true, save skips audit stamping entirely, so the caller must set the created and
		/// updated fields itself.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Save order: audit stamping first, then validation, then key generation, so validation
		/// sees the stamped audit values. Validation runs whether or not auditing is bypassed, and
		/// any failure throws before a key is generated, so an invalid new entity never receives a
		/// generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			if (!ValidateThis())
			{
				// Each field error becomes its own line after the fixed message, so with two
				// failing fields the exception text has the header plus two lines.
				StringBuilder sbErrorInfo = new StringBuilder();

				// The errors-per-field collection can be null even when validation failed, in
				// which case only the header is thrown.
				if (DataErrorInfoErrorsPerField != null)
			{
				foreach (var error in DataErrorInfoErrorsPerField)
				{
					sbErrorInfo.Append(Environment.NewLine);
					sbErrorInfo.Append(error.Value);
				}
			}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrorInfo, this);


			}


			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. An empty string counts as a value and is kept.
			// Composite or non-string keys are left for the caller to supply.
			if (IsNew)
			{ 
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format; when it does not, the key stays null and the save
							// goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}



		}


		/// <summary>
		/// Lets code outside the rule map attach an error to a field; that error makes the next
		/// ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_END

		public static class MemberNames
		{
			public static readonly string Port = "Port";
		}
	}
}
