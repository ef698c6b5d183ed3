using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesTypeMapping'.<br/><br/></summary>
	[Serializable]
	public class VesTypeMappingEntity : CommonEntityBase
	{
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		public event EventHandler ValidationChanged;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesTypeMappingEntity()
		{
			// Runs once per type, before any instance exists. Every field gets an empty
			// dictionary, so lookups by field name succeed but return no custom properties.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="VesTypeMappingEntity"/> class.</summary>
		public VesTypeMappingEntity() : base("VesTypeMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="VesTypeMappingEntity"/> class.</summary>
		/// <param name=" fields">The fields that are to be used as the Fields container. This parameter is required and can't be empty or null</param>
		public VesTypeMappingEntity(IEntityFields2 fields) : base("VesTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="VesTypeMappingEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this VesTypeMappingEntity</param>
		public VesTypeMappingEntity(IValidator validator) : base("VesTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="VesTypeMappingEntity"/> class.</summary>
		/// <param name="mtvId">PK value for VesTypeMapping which data should be fetched into this VesTypeMapping object</param>
		public VesTypeMappingEntity(System.String mtvId) : base("VesTypeMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting MtvId only assigns the key value; data is loaded only if an adapter later
			// fetches this entity.
			this.MtvId = mtvId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesTypeMappingEntity"/> class</summary>
		/// <param name="mtvId">PK value for VesTypeMapping which data should be fetched into this VesTypeMapping object</param>
		/// <param name="validator">The custom validator object for this VesTypeMappingEntity</param>
		public VesTypeMappingEntity(System.String mtvId, IValidator validator) : base("VesTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.MtvId = mtvId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesTypeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is readonly and is not carried by serialization, so it is
			// recreated here; a deserialized entity starts with no validation rules.
			_validationRules = new Dictionary<string, System.Func<string>>();

			// With Fast optimization the related Vestype is not read back here, which matches
			// GetObjectData, where it is written only when Fast is not in use. Both sides must
			// agree on this check or deserialization reads a missing value.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					// The save handler on the related Vestype is reattached here, because event
					// handlers are not serialized.
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((VesTypeMappingFieldIndex)fieldIndex)
			{
				case VesTypeMappingFieldIndex.VtyId:
					// VtyId has changed directly, so the loaded Vestype no longer matches it. It
					// is detached, but VtyId is not reset, because that would undo the value just
					// set.
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which are specific for this type.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
			}
			return toReturn;
		}



		/// <summary>Checks the one way relations for which no automatic desync code is generated. Hook point to implement causes for these relations in the sub class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// True if the propertyname passed was already handled, otherwise false
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// handled stays 0 because there are no one-way relations here, so the base class
			// decides in every case.
			var handled = 0;
			switch(propertyName)
			{
				case null:
					return ((handled > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property by fieldname to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">the fieldname to base the collection pointer value onto</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property by fieldname which matches the entity specified.</summary>
		/// <param name="relatedEntity">Entity that is related to this entity, which has to be unset</param>
		/// <param name="fieldName">the fieldname to base the collection pointer value onto</param>
		/// <param name="signalRelatedEntityManyToOne">If the desync action should signal destination entity m:1 relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities this entity has a relation to, which define a dependent (child) relation, including this entity (if applicable) </summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
		
			return toReturn;
		}

		
		/// <summary>Gets a list of all entities this entity has a relation to, which define a dependent (child) relation, including this entity (if applicable) </summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Vestype is the primary-key side of the relation, so it is reported as an entity this
			// one depends on, and it is saved before this entity when saved recursively.
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with IEntityCollection2 collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related Vestype, so it
				// does not drag that entity along.
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesTypeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the prefetch path logic.</remarks>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesTypeMappingRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of the navigator specified, to be used for urlnaviagtor based prefetch.</summary>
		/// <returns>IRelationpredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares Vestype.VtyId with this entity's current VtyId. When VtyId is
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory related to this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesTypeMappingEntityFactory));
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
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		/// <summary>Initialized the class members with injected dependency services if IDependencyInjector service is registered with the <see cref="DependencyInjectionContainer"/></summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtvIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtvThetisType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion

		#region Custom Methods
		/// <summary>
		/// Detaches from the current Vestype and always leaves _vestype null. resetFKFields
		/// controls whether VtyId is cleared as well, and signalRelatedEntity controls whether the
		/// Vestype side is told to drop this mapping from its VesTypeMappings.
		/// </summary>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "VesTypeMappings", resetFKFields, new int[] { (int)VesTypeMappingFieldIndex.VtyId } );
			_vestype = null;
		}

		/// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which prevents a detach and re-attach
			// cycle from clearing VtyId.
			if(_vestype!=relatedEntity)
			{		
				// The old Vestype is detached with FK reset before the new one is attached. The
				// attach step then syncs VtyId from the new entity.
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event Handler for property changed events in member _vestype</summary>
		private void OnVestypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesTypeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields container is passed, a fresh one is created, so an entity made by the
			// parameterless constructor is new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesTypeMappingRelations Relations
		{
			// A new relations object is returned on each access, so callers must not rely on
			// reference identity between calls.
			get { return new VesTypeMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vestype' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get
			{
				// The prefetch element is built from the first and only relation returned for
				// "Vestype" and is declared many-to-one, meaning many mappings can share one
				// Vestype.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The MtvCreatedBy property of the Entity VesTypeMapping</summary>
		public virtual System.String MtvCreatedBy
		{
			get { return (System.String)GetValue((int)VesTypeMappingFieldIndex.MtvCreatedBy, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.MtvCreatedBy, value); }
		}

		/// <summary> The MtvCreatedOn property of the Entity VesTypeMapping</summary>
		public virtual System.DateTime MtvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesTypeMappingFieldIndex.MtvCreatedOn, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.MtvCreatedOn, value); }
		}

		/// <summary> The MtvId property of the Entity VesTypeMapping</summary>
		public virtual System.String MtvId
		{
			get { return (System.String)GetValue((int)VesTypeMappingFieldIndex.MtvId, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.MtvId, value); }
		}

		/// <summary> The MtvIsActive property of the Entity VesTypeMapping</summary>
		public virtual System.Boolean MtvIsActive
		{
			get { return (System.Boolean)GetValue((int)VesTypeMappingFieldIndex.MtvIsActive, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.MtvIsActive, value); }
		}

		/// <summary> The MtvThetisType property of the Entity VesTypeMapping</summary>
		public virtual System.String MtvThetisType
		{
			get { return (System.String)GetValue((int)VesTypeMappingFieldIndex.MtvThetisType, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.MtvThetisType, value); }
		}

		/// <summary> The MtvUpdatedBy property of the Entity VesTypeMapping</summary>
		public virtual System.String MtvUpdatedBy
		{
			get { return (System.String)GetValue((int)VesTypeMappingFieldIndex.MtvUpdatedBy, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.MtvUpdatedBy, value); }
		}

		/// <summary> The MtvUpdatedOn property of the Entity VesTypeMapping</summary>
		public virtual System.DateTime MtvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesTypeMappingFieldIndex.MtvUpdatedOn, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.MtvUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity VesTypeMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The VtyId property of the Entity VesTypeMapping</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VesTypeMappingFieldIndex.VtyId, true); }
			set	{ SetValue((int)VesTypeMappingFieldIndex.VtyId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				// During deserialization the sync is wired up directly, without the navigator
				// logic that would also update the other side's VesTypeMappings collection while
				// it is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesTypeMappings", "Vestype", _vestype, true); 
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesTypeMappingEntity; }
		}

		#endregion

		#region Included Code

		/// <summary>Method called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Gets or sets whether the entity passed its validation rules; raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of value, so repeated
				// validations with the same outcome raise no event.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records a field error for each failing rule.</summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A failing rule
			// records its text against the rule's key, which is used as the field name, and raises
			// PropertyChanged for that key so bound views refresh.
			foreach(KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only from the rules run here.
			// Errors set earlier and never cleared still make the entity invalid, even when every
			// rule passes.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created/updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// An IContextUserService must be registered in the service locator; without it the
			// save fails here before validation runs.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, not by field index, so any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. For this entity
			// that is MtvCreatedBy, MtvCreatedOn, MtvUpdatedBy and MtvUpdatedOn.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves keep the
				// original creator and time. Updated fields are written on every save, including
				// the first.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is left in place
						// rather than cleared.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, so the stored audit times depend on
						// the server's time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit fields are filled before validation, so rules that check
			// CreatedBy or UpdatedOn see the values about to be saved, and the key is generated
			// only once validation has passed, so a rejected save never asks the generator for a
			// key.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws ORMEntityValidationException, which aborts the save; the
			// message lists one line per field error recorded in DataErrorInfoErrorsPerField,
			// including errors set earlier through SetRelatedEntityFieldError.
			if(!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, it is still null, and the generator
			// accepts the entity as a standard identifier. A key set by the caller, even an empty
			// string, is kept as given.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on each save,
							// so an IPrimaryKeyGenerator must be registered before any new entity
							// is saved, or GetInstance throws.
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records a field error for the given field and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vestype</summary>
			public static readonly string Vestype = "Vestype";
		}
	}
}
