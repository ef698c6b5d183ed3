using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'GeneralAuxiliary'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class GeneralAuxiliaryEntity : CommonEntityBase
	{
		private VesselAuxiliaryTypeEntity _vesselAuxiliaryType;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static GeneralAuxiliaryEntity()
		{
			// The static tables are filled once per AppDomain, before any instance exists. Every
			// field name must be present for lookups by field name to find an entry.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public GeneralAuxiliaryEntity()
			: base("GeneralAuxiliaryEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for TypedList and general projection support</remarks>
		public GeneralAuxiliaryEntity(IEntityFields2 fields)
			: base("GeneralAuxiliaryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralAuxiliaryEntity</param>
		public GeneralAuxiliaryEntity(IValidator validator)
			: base("GeneralAuxiliaryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="auxId">PK value for GeneralAuxiliary which data should be fetched into this GeneralAuxiliary object</param>
		public GeneralAuxiliaryEntity(System.String auxId) :
			this(auxId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="auxId">PK value for GeneralAuxiliary which data should be fetched into this GeneralAuxiliary object</param>
		/// <param name="validator">The custom validator object for this GeneralAuxiliaryEntity</param>
		public GeneralAuxiliaryEntity(System.String auxId, IValidator validator)
			: base("GeneralAuxiliaryEntity")
		{
			InitClassEmpty(validator, null);
			// AuxId is set only after the fields exist, because InitClassEmpty creates them.
			// Reversing these two lines would set a value on fields that are not there yet.
			this.AuxId = auxId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralAuxiliaryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
					// _validationRules is readonly and has an initializer, but that initializer
					// does not run for this constructor path. It is recreated here so that
					// ValidateThis never iterates a null dictionary after deserialization. Rules
					// registered before serialization are not carried over.
					_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast serialization optimisation, the related type entity is neither read here
			// nor written in GetObjectData. Both sides must use the same setting, or the stream
			// will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAuxiliaryType = (VesselAuxiliaryTypeEntity)info.GetValue("_vesselAuxiliaryType", typeof(VesselAuxiliaryTypeEntity));
				if (_vesselAuxiliaryType!=null)
				{
					// The handler is re-attached after deserialization so this entity still
					// receives AfterSave notifications from the related type entity.
					_vesselAuxiliaryType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Sets the field in desynchronized state because a related entity has changed it's PK values. This method is called from a method in a related entity instance, the sync event was couldn't be used to do this.</summary>
		/// <param name="fieldIndex">Index of the field to set as desynchronized</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((GeneralAuxiliaryFieldIndex)fieldIndex)
			{
				case GeneralAuxiliaryFieldIndex.AuxCodeType:
					// When the type entity's key changes, the link is dropped but the AuxCodeType
					// value stays as it is. Here the related entity is signalled, unlike in
					// UnsetRelatedEntity.
					DesetupSyncVesselAuxiliaryType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		/// <exception cref="InvalidOperationException"><paramref name="propertyName"/> is not a valid property name for this entity or no <see cref="IEntityRelation"/> is available for the passed in <paramref name="propertyName"/></exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAuxiliaryType":
					this.VesselAuxiliaryType = (VesselAuxiliaryTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations which point to a foreign key in this entity for a field with the name fieldName. </summary>
		/// <param name="fieldName">Name of the field which a foreign key in this entity relating to it</param>
		/// <returns>A RelationCollection with the relations, or an empty collection if no relations are found</returns>
		/// <remarks>This method is violating the general naming convention to make it a non-breaking change for the existing inheritance model.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which point to a foreign key in this entity for a field with the name fieldName. (Static method for framework use)</summary>
		/// <param name="fieldName">Name of the field which a foreign key in this entity relating to it</param>
		/// <returns>A new <see cref="IEntityRelation"/>-derived relation objects or null for an empty collection if no relations are found. The empty collection case depends on the override.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselAuxiliaryType":
					// This is the only field name that returns a relation. Every other name yields
					// an empty collection, never null.
					toReturn.Add(Relations.VesselAuxiliaryTypeEntityUsingAuxCodeType);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether this entity has one way relations for the property specified.</summary>
		/// <param name="propertyName">If the handler set it can specify a specific property to check on, otherwise it will check all.</param>
		/// <returns>true if a one way relation is present, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				case null:
					return base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets a synchronization for the fk field identified by the relation parameter with the PK field of the related entity passed.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAuxiliaryType":
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity_VesselAuxiliaryType
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetupSyncVesselAuxiliaryType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the synchronization for the fk field identified by the relation parameter with the PK field of the related entity passed.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which indicates if the relatedEntity parameter should removed from it relation. Should be true if field._relatedEntityField isn't null</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAuxiliaryType":
					// __LLBLGENPRO_USER_CODE_REGION_START DesetupSync_VesselAuxiliaryType
					// __LLBLGENPRO_USER_CODE_REGION_END
					DesetupSyncVesselAuxiliaryType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all directly related entities, of the caller entity. These are all entities with a relation of any type with the caller, and is used in desrialization and cloning.</summary>
		/// <returns>List with all directly related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no child collections, so there are no depending entities. The only
			// relation is the many-to-one link to the type entity, returned by
			// GetDependentRelatedEntities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of directly related entities out side the caller hierarchy, so entities which will be pointed to by this entity and which FK fields are present in this entity. These are all entities with a relation of any type where the referencing fields are present in the caller, and not the related entity, and is used in desrialization and cloning.</summary>
		/// <returns>List with all directly related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The type entity is included only when it is loaded, so cloning and deserialization
			// carry it along with this record.
			if(_vesselAuxiliaryType != null)
			{
				toReturn.Add(_vesselAuxiliaryType);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all entities referenced by the caller entity with the relation specified. These are all entities with a relation of any type where the referencing fields are present in the caller.</summary>
		/// <returns>List with all entities referenced by the caller entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Performs the serialization of this instance</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion, null is written instead of the related
				// entity, so the type entity is not serialised along with a record that is being
				// deleted.
				info.AddValue("_vesselAuxiliaryType", (!this.MarkedForDeletion?_vesselAuxiliaryType:null));
			}
			base.GetObjectData(info, context);
		}		
		
		/// <summary>Creates the filter for relation UCAuxCodeTypeAuxShortCode. Useful for EntityCollection uniqueness constraint checking</summary>
		public IPredicateExpression ConstructFilterForUCAuxCodeTypeAuxShortCode()
		{
			IPredicateExpression predicate = new PredicateExpression();
			// The filter uses current values, so it reflects unsaved edits. The pair AuxCodeType
			// and AuxShortCode forms the uniqueness constraint that this filter checks against.
			predicate.Add(GeneralAuxiliaryFields.AuxCodeType == this.Fields.GetCurrentValue((int)GeneralAuxiliaryFieldIndex.AuxCodeType));
			predicate.Add(GeneralAuxiliaryFields.AuxShortCode == this.Fields.GetCurrentValue((int)GeneralAuxiliaryFieldIndex.AuxShortCode));
			return predicate;
		}
		
		/// <summary>Gets all relations of the GeneralAuxiliaryEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralAuxiliaryRelations().GetAllRelations();
		}


		/// <summary>Represents the navigator which is mapped onto the association 'GeneralAuxiliary.VesselAuxiliaryType - VesselAuxiliaryType.GeneralAuxiliaries (m:1)'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAuxiliaryType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket matches the type entity whose AuxCodeType equals this record's value. A
			// null AuxCodeType compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAuxiliaryTypeFields.AuxCodeType, null, ComparisonOperator.Equal, this.AuxCodeType));
			return bucket;
		}




		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralAuxiliaryEntityFactory));
		}

		/// <summary> Adds the member collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the DataAccessAdapter.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has a populated member entity collection.</summary>
		/// <returns>true if a collection is populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The queue of member entity collections.</param>
		/// <param name="requiredQueue">The queue of flags which tell whether a collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Returns a dictionary with the currently set hierarchy related entities, where the key is the member variable name and the value the actual entity object.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present. Its value is null when no type entity is loaded.
			toReturn.Add("VesselAuxiliaryType", (object)this._vesselAuxiliaryType);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are shared by all instances and are never locked. They are filled only
			// in the static constructor, and afterwards are only read here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxBalanced", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCharterer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCharterFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCharterOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCharterStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCharterTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCodeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxDesc2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxEntity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxInOutStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxPublic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxVoyageNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vesselAuxiliaryType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAuxiliaryType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAuxiliaryType, new PropertyChangedEventHandler( OnVesselAuxiliaryTypePropertyChanged ), "VesselAuxiliaryType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralAuxiliaryRelations.VesselAuxiliaryTypeEntityUsingAuxCodeTypeStatic, true, signalRelatedEntity, "GeneralAuxiliaries", resetFKFields, new int[] { (int)GeneralAuxiliaryFieldIndex.AuxCodeType } );
			// The reference is cleared after the framework call, because that call needs the old
			// instance to detach its handler.
			_vesselAuxiliaryType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAuxiliaryType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAuxiliaryType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, so no events are detached and attached
			// again and the foreign key is not reset.
			if(_vesselAuxiliaryType!=relatedEntity)
			{
				// The old link is removed first, with its foreign key reset and the old entity
				// signalled, before the new one is attached. Otherwise the previous type entity
				// would keep this record in its GeneralAuxiliaries collection.
				DesetupSyncVesselAuxiliaryType(true, true);
				_vesselAuxiliaryType = (VesselAuxiliaryTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAuxiliaryType, new PropertyChangedEventHandler( OnVesselAuxiliaryTypePropertyChanged ), "VesselAuxiliaryType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralAuxiliaryRelations.VesselAuxiliaryTypeEntityUsingAuxCodeTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from an object of type EntityBase which this entity uses as a related entity through the property VesselAuxiliaryType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnVesselAuxiliaryTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// There is no per-property reaction to changes on the type entity. The handler exists
			// so that sync setup has something to attach and detach.
			switch(e.PropertyName) {
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralAuxiliaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Passed-in fields are used as given, for projections and typed lists. Otherwise a
			// fresh, empty field set is created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator for this entity.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static GeneralAuxiliaryRelations Relations
		{
			// Each read creates a new relations object; callers should not rely on reference
			// identity.
			get	{ return new GeneralAuxiliaryRelations(); }
		}

		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAuxiliaryType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAuxiliaryType
		{
			get	
			{
				// Index 0 is safe only because GetRelationsForField returns exactly one relation
				// for "VesselAuxiliaryType". Any other name gives an empty collection.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAuxiliaryTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAuxiliaryType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAuxiliaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuxiliaryTypeEntity, 0, null, null, null, null, "VesselAuxiliaryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		#region Custom Properties
		/// <summary>
		/// The custom properties for the type of this entity instance.<br/><br/>
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties; }
		}


		/// <summary>
		/// The custom properties for the fields of this entity type. The outer Dictionary has as key the propertyname of the field it represents the custom properties for. The value of the outer dictionary is the Dictionary containing the custom properties, with as key the name of the custom property and as value the value of the custom properties.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets all custom properties hashtables for type and fields</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		
        #region Included code

		/// <summary> The AuxActive property of the Entity GeneralAuxiliary<br/><br/>
		/// 1=visible
		/// 0=not active
		/// <br/>Table field: GeneralAuxiliary.Aux_Active<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Nullable<System.Byte> AuxActive
        {
			// The flag fields are bytes: 1 or 0 per the comments above, and null when unset.
			get { return (System.Nullable<System.Byte>)GetValue((int)GeneralAuxiliaryFieldIndex.AuxActive, false); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxActive, value);}
		}

		/// <summary> The AuxBalanced property of the Entity GeneralAuxiliary<br/><br/>
		/// 1=ship and Office balanced
		/// 0=office tampered
		/// <br/>Table field: GeneralAuxiliary.Aux_Balanced<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Nullable<System.Byte> AuxBalanced
        {
			get { return (System.Nullable<System.Byte>)GetValue((int)GeneralAuxiliaryFieldIndex.AuxBalanced, false); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxBalanced, value);}
		}

		/// <summary> The AuxCharterer property of the Entity GeneralAuxiliary<br/><br/>
		/// cross ref to managerid (shipdb)
		/// <br/>Table field: GeneralAuxiliary.Aux_Charterer<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxCharterer
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterer, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterer, value);}
		}

		/// <summary> The AuxCharterFrom property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_Charter_From<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Nullable<System.DateTime> AuxCharterFrom
        {
			get { return (System.Nullable<System.DateTime>)GetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterFrom, false); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterFrom, value);}
		}

		/// <summary> The AuxCharterOwner property of the Entity GeneralAuxiliary<br/><br/>
		/// cross ref to managerid (shipdb)
		/// <br/>Table field: GeneralAuxiliary.Aux_Charter_Owner<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxCharterOwner
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterOwner, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterOwner, value);}
		}

		/// <summary> The AuxCharterStatus property of the Entity GeneralAuxiliary<br/><br/>
		/// 1=capital stocktake
		/// 0= rsk - liable4UpdateStocks()
		/// <br/>Table field: GeneralAuxiliary.Aux_CharterStatus<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Nullable<System.Byte> AuxCharterStatus
        {
			get { return (System.Nullable<System.Byte>)GetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterStatus, false); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterStatus, value);}
		}

		/// <summary> The AuxCharterTo property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_Charter_To<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Nullable<System.DateTime> AuxCharterTo
        {
			get { return (System.Nullable<System.DateTime>)GetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterTo, false); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxCharterTo, value);}
		}

		/// <summary> The AuxCodeType property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_CodeType<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxCodeType
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxCodeType, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxCodeType, value);}
		}

		/// <summary> The AuxDesc property of the Entity GeneralAuxiliary<br/><br/>
		/// long description
		/// <br/>Table field: GeneralAuxiliary.Aux_Desc<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxDesc
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxDesc, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxDesc, value);}
		}

		/// <summary> The AuxDesc2 property of the Entity GeneralAuxiliary<br/><br/>
		/// short description
		/// <br/>Table field: GeneralAuxiliary.Aux_Desc2<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxDesc2
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxDesc2, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxDesc2, value);}
		}

		/// <summary> The AuxEntity property of the Entity GeneralAuxiliary<br/><br/>
		/// Table whose pk the aux requires adding against: eg store_3 would be the pk of Store table
		/// <br/>Table field: GeneralAuxiliary.Aux_Entity<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxEntity
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxEntity, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxEntity, value);}
		}

		/// <summary> The AuxId property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_ID<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxId
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxId, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxId, value);}
		}

		/// <summary> The AuxInOutStatus property of the Entity GeneralAuxiliary<br/><br/>
		/// 1= vessal in - office out
		/// 0=vessal out - office in
		/// <br/>Table field: GeneralAuxiliary.Aux_InOutStatus<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Nullable<System.Byte> AuxInOutStatus
        {
			get { return (System.Nullable<System.Byte>)GetValue((int)GeneralAuxiliaryFieldIndex.AuxInOutStatus, false); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxInOutStatus, value);}
		}

		/// <summary> The AuxLocation property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_Location<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxLocation
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxLocation, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxLocation, value);}
		}

		/// <summary> The AuxNotes property of the Entity GeneralAuxiliary<br/><br/>
		/// generalnotes entity() eg fors entity of type equipment
		/// <br/>Table field: GeneralAuxiliary.Aux_Notes<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxNotes
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxNotes, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxNotes, value);}
		}

		/// <summary> The AuxPublic property of the Entity GeneralAuxiliary<br/><br/>
		/// 0=non public
		/// 1=public
		/// <br/>Table field: GeneralAuxiliary.Aux_Public<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Byte AuxPublic
        {
			// AuxPublic, AuxUpdatedOn and Rowguid are cast to non-nullable types, so reading one
			// while its stored value is null throws. The nullable fields return null instead.
			get { return (System.Byte)GetValue((int)GeneralAuxiliaryFieldIndex.AuxPublic, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxPublic, value);}
		}

		/// <summary> The AuxShortCode property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_ShortCode<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxShortCode
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxShortCode, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxShortCode, value);}
		}

		/// <summary> The AuxUpdatedBy property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_UpdatedBy<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.String AuxUpdatedBy
        {
			get { return (System.String)GetValue((int)GeneralAuxiliaryFieldIndex.AuxUpdatedBy, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxUpdatedBy, value);}
		}

		/// <summary> The AuxUpdatedOn property of the Entity GeneralAuxiliary<br/><br/>
		/// <br/>Table field: GeneralAuxiliary.Aux_UpdatedOn<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.DateTime AuxUpdatedOn
        {
			get { return (System.DateTime)GetValue((int)GeneralAuxiliaryFieldIndex.AuxUpdatedOn, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxUpdatedOn, value);}
		}

		/// <summary> The AuxVoyageNumber property of the Entity GeneralAuxiliary<br/><br/>
		/// usually just set to "0" uless from IRIS xref
		/// <br/>Table field: GeneralAuxiliary.AuxVoyageNumber<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Nullable<System.Int32> AuxVoyageNumber
        {
			// Voyage number is nullable; the comment above gives "0" as the usual value.
			get { return (System.Nullable<System.Int32>)GetValue((int)GeneralAuxiliaryFieldIndex.AuxVoyageNumber, false); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.AuxVoyageNumber, value);}
		}

		/// <summary> The Rowguid property of the Entity GeneralAuxiliary<br/><br/>
		/// tracks record changes
		/// <br/>Table field: GeneralAuxiliary.Rowguid<br/>
		/// Exceptions: There are no exceptions for this field.<br/></summary>
        public virtual System.Guid Rowguid
        {
			get { return (System.Guid)GetValue((int)GeneralAuxiliaryFieldIndex.Rowguid, true); }						
			set	{ SetValue((int)GeneralAuxiliaryFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'VesselAuxiliaryTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/> </summary>
		[Browsable(false)]
		public virtual VesselAuxiliaryTypeEntity VesselAuxiliaryType
		{
			get { return _vesselAuxiliaryType; }
			set
			{
				// During deserialization, sync is set up directly, skipping the navigator that
				// would also update the other side's collection, because related objects may not
				// be fully restored yet.
				if(this.IsDeserializing)
				{
					this.SetupSyncVesselAuxiliaryType(value);
				}
				else
				{
					// Outside deserialization, the navigator also keeps
					// VesselAuxiliaryType.GeneralAuxiliaries in step with this record.
					SetSingleRelatedEntityNavigator(value, "GeneralAuxiliaries", "VesselAuxiliaryType", _vesselAuxiliaryType, true);
				}
			}
		}

        #endregion Included code


		#region Custom Entity code
        /// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets/sets the field mapped onto the type value of the inheritance hierarchy this entity is in. This property doesn't perform any RI check, it simply sets the value of the type field.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAuxiliaryEntity; }
		}
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
 
        #region Include Events area 

		/// <summary>Event which will be fired when the validation state of the entity has changed</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Get / set the validation state of the entity</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Assigning the same value again raises no ValidationChanged event, so subscribers
				// see only real transitions.
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validate the entity. Populate the rule violations and return true if not validation errors</summary>
		/// <returns>True if no rule violations</returns>
		public bool ValidateThis()
		{
			// Execute registered Rules
			foreach (KeyValuePair<string, Func<string>> validationRuleItem in _validationRules)
			{
				// Each rule returns an error text, or null or empty when the field is valid.
				// Errors are keyed by the rule's key, which is used as the field name. Rules that
				// pass do not clear an error already set on that field, so an old error persists
				// until something else removes it.
				string result = validationRuleItem.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRuleItem.Key, result, false);
					OnPropertyChanged(validationRuleItem.Key);
				}
			}
			
			//Set validation state
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set CreatedBy UpdatedBy CreatedON UpdatedOn fields prior to saving
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a locator
			// with no IContextUserService registered makes every save fail before validation runs.
			var securityContext = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by an exact name. For this entity
			// "AuxUpdatedBy" and "AuxUpdatedOn" match, and no field ends in CreatedBy or
			// CreatedOn, so the IsNew branch finds nothing to set here.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
						if (securityContext.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = securityContext.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on both insert and update. A new record therefore
				// gets UpdatedBy and UpdatedOn as well as any Created fields.
				if (fieldName.EndsWith("UpdatedBy"))
					if (securityContext.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = securityContext.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// Tell the save to bypass the Auto setting of Audit Fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
        /// Method called before the entity is saved
        /// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules see the stamped UpdatedBy and
			// UpdatedOn values. Setting ByPassAutoAuditing leaves whatever values the caller put
			// in those fields.
			if (!ByPassAutoAuditing) SetAuditFields();

			// Create Exception if Validation error found
			if (!ValidateThis())
			{
				var errorSb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errorSb.Append(Environment.NewLine);
						errorSb.Append(err.Value);
					}

				// Every rule violation is joined into one message and the save is aborted by
				// throwing; nothing is written when any field carries an error, including errors
				// set earlier through SetRelatedEntityFieldError.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorSb.ToString(), this);
			}
			// A key is generated only for a new record with a single string primary key that is
			// still null. An AuxId set by the caller, for example through the auxId constructor,
			// is kept as given. A composite or non-string key is never generated here.
			if (IsNew)
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme. When it declines, the key stays null and the save goes ahead
						// with no key value.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var pkVal = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pkVal;
						}
					}
		}
		
		/// <summary>
		/// Set a Field error on the entity
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This entry point lets code outside the entity, such as related-entity checks, record
			// an error that the next ValidateThis will count.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		

		
        #endregion Include Events area
		#endregion

		#region Included Designer Code.
		/// <summary>Names of the related entity members</summary>
		public static class MemberNames
		{
			/// <summary>The MemberName for the VesselAuxiliaryType property</summary>
			public static readonly string VesselAuxiliaryType = "VesselAuxiliaryType";
		};
		#endregion
	}
}
