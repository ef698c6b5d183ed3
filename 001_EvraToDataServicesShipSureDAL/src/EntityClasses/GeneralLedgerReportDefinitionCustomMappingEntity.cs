using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerReportDefinitionCustomMapping'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerReportDefinitionCustomMappingEntity : CommonEntityBase
	{
		private GeneralLedgerReportDefinitionDetailEntity _generalLedgerReportDefinitionDetail;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		public event System.EventHandler ValidationChanged;

		#region Class Constructors

		/// <summary>
		/// The custom property tables are static and built once per type, and every instance shares
		/// them.
		/// </summary>
		static GeneralLedgerReportDefinitionCustomMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionCustomMappingEntity"/> class.</summary>
		public GeneralLedgerReportDefinitionCustomMappingEntity() : base("GeneralLedgerReportDefinitionCustomMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>
		/// Rules are keyed by field name. This dictionary starts empty and nothing in this class
		/// adds to it, so until rules are registered, ValidateThis relies only on errors already
		/// recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionCustomMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GeneralLedgerReportDefinitionCustomMappingEntity(IEntityFields2 fields) : base("GeneralLedgerReportDefinitionCustomMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionCustomMappingEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportDefinitionCustomMappingEntity</param>
		public GeneralLedgerReportDefinitionCustomMappingEntity(IValidator validator) : base("GeneralLedgerReportDefinitionCustomMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionCustomMappingEntity"/> class.</summary>
		/// <param name="rdmId">PK value for GeneralLedgerReportDefinitionCustomMapping which data should be fetched into this GeneralLedgerReportDefinitionCustomMapping object</param>
		public GeneralLedgerReportDefinitionCustomMappingEntity(System.String rdmId) : base("GeneralLedgerReportDefinitionCustomMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, not fetched. The entity still has to be filled by an
			// adapter fetch.
			this.RdmId = rdmId;
		}

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionCustomMappingEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="rdmId">PK value for GeneralLedgerReportDefinitionCustomMapping which data should be fetched into this GeneralLedgerReportDefinitionCustomMapping object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportDefinitionCustomMappingEntity</param>
		public GeneralLedgerReportDefinitionCustomMappingEntity(System.String rdmId, IValidator validator) : base("GeneralLedgerReportDefinitionCustomMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.RdmId = rdmId;
		}

		/// <summary>Required for Serialization support.</summary>
		/// <param name="info">The SerializationInfo to read the data from.</param>
		/// <param name="context">The streaming context detailing information about the serialization.</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">Thrown when deserialization fails.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerReportDefinitionCustomMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rule dictionary has to be created
			// again here or ValidateThis would fail on a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast mode the base class serializes the related entity itself, so this entity
			// reads and rewires it only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalLedgerReportDefinitionDetail = (GeneralLedgerReportDefinitionDetailEntity)info.GetValue("_generalLedgerReportDefinitionDetail", typeof(GeneralLedgerReportDefinitionDetailEntity));
				if(_generalLedgerReportDefinitionDetail!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// serialized with the object.
					_generalLedgerReportDefinitionDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
	
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each of the five fields gets an empty per-field table, so a lookup by field name
			// finds an entry instead of failing on a missing key.
			_fieldsCustomProperties.Add("RddId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmPostingAccno", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmPostingDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Overriden Entity Methods

		/// <summary>Unsets the FK field when a related entity gets desynchronized.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to unset.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionCustomMappingFieldIndex relatedEntityFieldIndex = (EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionCustomMappingFieldIndex)fieldIndex;
			switch(relatedEntityFieldIndex)
			{
				case EvraTo.DataServices.ShipSure.DAL.GeneralLedgerReportDefinitionCustomMappingFieldIndex.RddId:
					// When RddId is changed directly, the linked detail entity no longer matches
					// it, so the link is dropped without resetting the FK value that was just set.
					DesetupSyncGeneralLedgerReportDefinitionDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerReportDefinitionDetail":
					this.GeneralLedgerReportDefinitionDetail = (GeneralLedgerReportDefinitionDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the entity, using the fieldname specified. Multiple relations can be in the relation list when there are multiple FK fields on the same entity to the same related entity.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Relations are looked up by the navigator property name. An unknown name returns an
			// empty collection, not an error.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the entity, using the fieldname specified. Multiple relations can be in the relation list when there are multiple FK fields on the same entity to the same related entity.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionDetail":
					toReturn.Add(Relations.GeneralLedgerReportDefinitionDetailEntityUsingRddId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Checks if it is allowed to set the string passed in for the property specified. If propertyname is null it is considered a one way relation check</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if allowed, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations, the null case always defers to the base check.
					return (numberOfOneWayRelations > 1) ? false : base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
			
		/// <summary>Performs the setup when the property which represents the relation 'GeneralLedgerReportDefinitionDetail' is assigned.</summary>
		/// <param name="relatedEntity">Instance to set as a related entity.</param>
		/// <param name="fieldName">Name of field used for setting up the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionDetail":
					SetupSyncGeneralLedgerReportDefinitionDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Performs the desync setup when a property which represents a relation is de-assigned.</summary>
		/// <param name="relatedEntity">Instance to set as a related entity.</param>
		/// <param name="fieldName">Name of field used for setting up the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal to the currently related entity to remove its entity reference. Without this the relationship doesn't get completely broken. If the opposing relation is 1:n or 1:1 specify true. If the relation has no reversed relation (unidirectional), specify false.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionDetail":
					// The FK field is reset here so that RddId does not keep pointing at the
					// detail entity that was removed.
					DesetupSyncGeneralLedgerReportDefinitionDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the depending related entities for this entity.</summary>
		/// <returns>List with found related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the dependent related entities for this entity.</summary>
		/// <returns>List with found related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The detail entity is the PK side of the RddId relation, so it is listed as something
			// this mapping depends on, which orders it before this entity when a graph is saved.
			if(_generalLedgerReportDefinitionDetail!=null)
			{
				toReturn.Add(_generalLedgerReportDefinitionDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets an instance of the Serialization info class, filled with the properties and fields that have to be serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized once this entity is marked for deletion, so a
				// deleted mapping does not carry its report line across the boundary.
				info.AddValue("_generalLedgerReportDefinitionDetail", (!this.MarkedForDeletion?_generalLedgerReportDefinitionDetail:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the relation objects for the relations defined for this entity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerReportDefinitionCustomMappingRelations().GetAllRelations();
		}
		
		/// <summary>Gets all the relation information specific for a single relation this entity has. Used by DataAccessAdapter.SaveEntity()</summary>
		/// <returns>Empty IRelationPredicateBucket instance if the passed in Relation is unknown or if the relation isn't a relation this entity is part of.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionDetail() { return new RelationPredicateBucket(GeneralLedgerReportDefinitionDetailFields.RddId == this.RddId); }
		#endregion
		
		/// <summary>Gets the factory to use for instantiating new Entities</summary>
		/// <returns>The factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionCustomMappingEntityFactory));
		}
		
		/// <summary>Adds the member collections to the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the queue the member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated any of its own member collections with related entities.</summary>
		/// <returns>True if one of the member collections within this instance has been populated with related data.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in this entity by fetch logic executed earlier. </summary>
		/// <returns>Dictionary with all populated related data collections and/or related entities, which were already retrieved earlier. Keys are the names of the properties. EntityCollection and EntityBase subclasses are contained in here, with keys the name of the member (EntityCollection) or the name of the EntityBase (e.g. 'Customer').</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerReportDefinitionDetail", _generalLedgerReportDefinitionDetail);
			return toReturn;
		}
		
		#region Custom Entity code

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// This hook runs after dependency injection, so overrides can use the injected
			// services.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _generalLedgerReportDefinitionDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerReportDefinitionDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _generalLedgerReportDefinitionDetail, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionDetailPropertyChanged ), "GeneralLedgerReportDefinitionDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionCustomMappingRelations.GeneralLedgerReportDefinitionDetailEntityUsingRddIdStatic, true, signalRelatedEntity, "GeneralLedgerReportDefinitionCustomMappings", resetFKFields, new int[] { (int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RddId } );		
			_generalLedgerReportDefinitionDetail = null;
		}
		
		/// <summary>Sets up the sync logic for member _generalLedgerReportDefinitionDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerReportDefinitionDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. For a different instance, the old
			// link, including its FK field, is torn down before the new one is bound.
			if(_generalLedgerReportDefinitionDetail!=relatedEntity)
			{		
				DesetupSyncGeneralLedgerReportDefinitionDetail(true, true);
				_generalLedgerReportDefinitionDetail = (GeneralLedgerReportDefinitionDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerReportDefinitionDetail, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionDetailPropertyChanged ), "GeneralLedgerReportDefinitionDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionCustomMappingRelations.GeneralLedgerReportDefinitionDetailEntityUsingRddIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnGeneralLedgerReportDefinitionDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerReportDefinitionCustomMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created, so the entity starts as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so the dependency
			// injection step and the completion hook see a fully set-up entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Included code

		#endregion

		#endregion
		
		#region Custom Entity Code

		/// <summary> Gets the relations of the entity, using the fieldname specified.</summary>
		public static GeneralLedgerReportDefinitionCustomMappingRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new GeneralLedgerReportDefinitionCustomMappingRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets a public prefetch path element - used to construct a valid prefetch path using the IPrefetchPathBuilder</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionDetail { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionCustomMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionDetailEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Custom Properties (hashtable of propertyname of this entity and value as string) for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
	
		/// <summary>Gets the custom properties hashtables per field for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties (hashtables per fieldname) for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The RddId property of the Entity GeneralLedgerReportDefinitionCustomMapping</summary>
		public virtual System.String RddId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RddId, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RddId, value); }
		}

		/// <summary>The RdmId property of the Entity GeneralLedgerReportDefinitionCustomMapping</summary>
		public virtual System.String RdmId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmId, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmId, value); }
		}

		/// <summary>The RdmPostingAccno property of the Entity GeneralLedgerReportDefinitionCustomMapping</summary>
		public virtual System.String RdmPostingAccno
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingAccno, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingAccno, value); }
		}

		/// <summary>The RdmPostingDesc property of the Entity GeneralLedgerReportDefinitionCustomMapping</summary>
		public virtual System.String RdmPostingDesc
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingDesc, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingDesc, value); }
		}

		/// <summary>The Rowguid property of the Entity GeneralLedgerReportDefinitionCustomMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionCustomMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'GeneralLedgerReportDefinitionDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual GeneralLedgerReportDefinitionDetailEntity GeneralLedgerReportDefinitionDetail
		{
			get { return _generalLedgerReportDefinitionDetail; }
			set
			{
				// During deserialization the link is bound directly, without the navigator's
				// two-way bookkeeping, because the object graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncGeneralLedgerReportDefinitionDetail(value);
				}
				else
				{
					// The navigator also updates the detail entity's
					// GeneralLedgerReportDefinitionCustomMappings collection, so both sides stay
					// in step.
					SetSingleRelatedEntityNavigator(value, "GeneralLedgerReportDefinitionCustomMappings", "GeneralLedgerReportDefinitionDetail", _generalLedgerReportDefinitionDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionCustomMappingEntity; }
		}

		#endregion
		

		#region Custom Attributes

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Gets or sets whether the entity passed its last validation. Raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so running validation
				// again with the same result raises no event.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records any errors per field.</summary>
		/// <returns>True if the entity has no field errors, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message for its field, and a null or empty result means
			// the rule passed. Passing rules do not clear an error recorded earlier for the same
			// field.
			foreach(KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The error is attached under the rule's key, and the change notification lets
					// bound views show it against that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid when the per-field error store is null or empty, so
			// errors recorded earlier through SetRelatedEntityFieldError also make it invalid,
			// even if every rule here passes.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a
			// registration for it must exist whenever auditing is not bypassed.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled. An entity without such fields, like
			// this one with its five fields, is left unchanged.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are written only on the first save, and the updated fields on
				// every save.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-fields keep their previous value
						// instead of being set to null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// The time is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves the audit fields exactly as the caller set them,
			// for example when data is imported with its original audit values.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that inspect the
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn fields see the values that will be
			// saved.
			if(!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Any failed rule aborts the save with an exception that lists every recorded
				// field error, one per line, so nothing reaches the database and no key is
				// generated for an invalid entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. A composite key, a non-string key or a key already
			// set by the caller is left untouched.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is likewise resolved from the locator, and only
							// when a key is needed.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme; when it does not, the key stays null and the save
							// goes ahead without a generated value.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for the specified field and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets callers, for example validation of a related entity, record an error on
			// this entity's field. That error then fails the next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string GeneralLedgerReportDefinitionDetail = "GeneralLedgerReportDefinitionDetail";
		}

		#endregion
			
		#region Included Code

		#endregion
	}
}
