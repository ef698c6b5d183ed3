using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EUMRVFuelTank'.<br/><br/></summary>
	[Serializable]
	public class EUMRVFuelTankEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private EUMRVAttributeLookupEntity _eUMRVAttributeLookup;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid ;
 
		static EUMRVFuelTankEntity()
		{
			// The custom property tables are static and filled once per type, before any instance
			// exists.
			SetupCustomPropertyHashtables();
		}
 
		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTankEntity"/> class.</summary>
		public EUMRVFuelTankEntity() : base("EUMRVFuelTankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTankEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will be associated with these fields</param>
		public EUMRVFuelTankEntity(IEntityFields2 fields) : base("EUMRVFuelTankEntity")
		{
			InitClassEmpty(null, fields);
 		}
 
		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTankEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this EUMRVFuelTankEntity</param>
		public EUMRVFuelTankEntity(IValidator validator) : base("EUMRVFuelTankEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTankEntity"/> class.</summary>
		/// <param name="etfId">PK value for EUMRVFuelTank which data should be fetched into this EUMRVFuelTank object</param>
		public EUMRVFuelTankEntity(System.String etfId) : base("EUMRVFuelTankEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because the field set only exists once
			// InitClassEmpty has run. A key set this way is not replaced by the generator on save.
			this.EtfId = etfId;
		}

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTankEntity"/> class.</summary>
		/// <param name="etfId">PK value for EUMRVFuelTank which data should be fetched into this EUMRVFuelTank object</param>
		/// <param name="validator">The custom validator object for this EUMRVFuelTankEntity</param>
		public EUMRVFuelTankEntity(System.String etfId, IValidator validator) : base("EUMRVFuelTankEntity")
		{
			InitClassEmpty(validator, null);
			this.EtfId = etfId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVFuelTankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because the serialization constructor does
			// not run field initializers in the same way. Without this it could be null after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when Fast optimization is not in use, which
			// matches GetObjectData. Both sides must use the same mode or the stored names will
			// not be found.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)info.GetValue("_eUMRVAttributeLookup", typeof(EUMRVAttributeLookupEntity));
				if(_eUMRVAttributeLookup!=null)
				{
					// After-save handlers are not serialized, so they are attached again to the
					// restored related entities.
					_eUMRVAttributeLookup.AfterSave += OnEntityAfterSave;
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += OnEntityAfterSave;
				}
				// Runs only after both related references are restored, so the fix-up can see
				// them.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can be a 1:1 field or a m:1 field. It will setup the
		/// objects on the opposite side of the relation, if any, so they're in sync with the new value of the field of this object.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
 		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field changes, the cached related object no longer matches, so it
			// is detached. The arguments true, false notify the other side without resetting the
			// foreign key value that was just set.
			switch((EUMRVFuelTankFieldIndex)fieldIndex)
			{
				case EUMRVFuelTankFieldIndex.EtfUncertaintyLevelSource:
					DesetupSyncEUMRVAttributeLookup(true, false);
					break;
				case EUMRVFuelTankFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a reference to a related entity in this entity for which the relation is specified with string. If propertyName
		/// points to a 1:n related entity, it will be added to the collection of 1:n related entities in this entity using the matching target field 
		/// of the relation. If the property is 1:1 the reference of 1:1 related entity in this entity will be set with the specified entity.
		/// </summary>
		/// <param name="propertyName">Name of the property which is targeted, can be any navigator as well</param>
		/// <param name="relatedEntity">Entity which should be set as the target of the relation specified with propertyName</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "EUMRVAttributeLookup":
					EUMRVAttributeLookup = (EUMRVAttributeLookupEntity)relatedEntity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)relatedEntity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}

		/// <summary>Returns the set of relations in which the current entity type is the target in a relation by fieldname. If fieldname is empty
		/// it will return all known relations for the entity type of the current entity.</summary>
		/// <param name="fieldName">Fieldname to search usage inside the known relations. Optional, can be left empty to achieve the return of all known relations</param>
		/// <returns>RelationCollection containing the relations found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EUMRVFuelTankEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown or empty field name returns an empty collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					relations.Add(EUMRVFuelTankEntity.Relations.EUMRVAttributeLookupEntityUsingEtfUncertaintyLevelSource);
					break;
				case "Vessel":
					relations.Add(EUMRVFuelTankEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the related entity of type 'EUMRVAttributeLookup' should be updated too in an Update cycle.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the related entity should be updated too, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined for this entity, so the decision is always left to
			// the base class.
			return numberOfOneWayRelations>0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					SetupSyncEUMRVAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property of type 'entityName'. Reverses the actions taken during SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					// Here the arguments are reversed to false, true. The other side started the
					// unset, so it is not signalled again, but the foreign key field is cleared.
					DesetupSyncEUMRVAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, both fetched and new, which are related to this entity by a relation
		/// of which the FK is persisted by this entity, which means all m:1 and 1:1 relations for which the fieldname
		/// is not included in the collection of relations of which this entity is the opposite side off.</summary>
		/// <returns>List of IEntity2 instances which reference this instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gathers all entities which are depending on (= have a relation with this entity where the FK of the relation is persisted in  the target entity
		/// ), the entities in the collection passed using the instances in the relationCollection param.</summary>
		/// <returns>List with all entities referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are on the primary-key side. They are returned so they can be
			// saved before this entity, whose foreign keys point to them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eUMRVAttributeLookup!=null)
			{
				toReturn.Add(_eUMRVAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. A collection is included when it is of the type
		/// EntityCollection. This methods is used when transactions are in progress to save all referenced entities to the persistent storage.</summary>
		/// <returns>List of IEntityCollection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written only when Fast optimization is not in use. This must
			// stay in step with the checks in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted record does not carry its vessel or lookup graph with it.
				info.AddValue("_eUMRVAttributeLookup", (!this.MarkedForDeletion ? _eUMRVAttributeLookup : null));
				info.AddValue("_vessel", (!this.MarkedForDeletion ? _vessel : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List of the relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVFuelTankRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EUMRVAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches on the current foreign key value. If EtfUncertaintyLevelSource
			// is null, the bucket compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EtfUncertaintyLevelSource));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTankEntityFactory));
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

		/// <summary>
		/// Determines whether one-to-many relations are defined for this entity. Override in derived classes to return true in case some relations weren't met.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections() => false || base.HasPopulatedMemberEntityCollections();

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	 
		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable is used as the key and the reference is used as the value, if the
		/// member variable hold a reference to the object </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, with null values when nothing is related.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EUMRVAttributeLookup", (object)_eUMRVAttributeLookup);
			toReturn.Add("Vessel", (object)_vessel);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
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
			// There is one empty table per mapped field. Every field name must appear here, or
			// looking up its custom properties fails.
			_fieldsCustomProperties.Add("EetDensityMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfFuelType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfMonitoringMethods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfPossibleFuels", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfTechnicalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfUncertaintyLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfUncertaintyLevelSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEUMRVAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the desetup call, because that call needs the old
			// reference in order to detach from it.
			this.PerformDesetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTankRelations.EUMRVAttributeLookupEntityUsingEtfUncertaintyLevelSourceStatic, true, signalRelatedEntity, "EUMRVFuelTanks", resetFKFields, new int[] { (int)EUMRVFuelTankFieldIndex.EtfUncertaintyLevelSource } );		
			_eUMRVAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEUMRVAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-setting the same instance does nothing, which avoids detaching and re-attaching
			// handlers needlessly.
			if(_eUMRVAttributeLookup!=relatedEntity)
			{		
				// The old related entity is detached before the new one is stored, so its change
				// handler and back-reference do not linger.
				DesetupSyncEUMRVAttributeLookup(true, true);
				_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTankRelations.EUMRVAttributeLookupEntityUsingEtfUncertaintyLevelSourceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in member _eUMRVAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnEUMRVAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTankRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVFuelTanks", resetFKFields, new int[] { (int)EUMRVFuelTankFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTankRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in member _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

 		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EUMRVFuelTankEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The steps run in order: fields are created before the validator and members are set
			// up, and OnInitialized comes last so overrides see a fully initialized entity.
			OnInitializing();
			// Passed-in fields are used as given. Otherwise a fresh field set for a new entity is
			// created.
			base.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVFuelTankRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// reference equality.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVFuelTankRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EUMRVAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVAttributeLookup
		{
			get
			{
				// Index [0] assumes GetRelationsForField always returns exactly one relation for
				// this name. Renaming the case in GetRelationsForField would make this throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EUMRVAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
				
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
				
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available at runtime</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the custom property hashtable per fieldname</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned IDictionary contains per fieldname the custom property hashtable.</summary>
		/// <remarks>Only available at runtime</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>The EetDensityMethod property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."EET_DENSITY_METHOD"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> EetDensityMethod
		{
			get { return (Nullable<System.Int32>)GetValue((int)EUMRVFuelTankFieldIndex.EetDensityMethod, false); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EetDensityMethod, value); }
		}

		/// <summary>The EtfCreatedBy property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public virtual System.String EtfCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.EtfCreatedBy, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfCreatedBy, value); }
		}

		/// <summary>The EtfCreatedOn property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 16</remarks>
		public virtual System.DateTime EtfCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVFuelTankFieldIndex.EtfCreatedOn, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfCreatedOn, value); }
		}

		/// <summary>The EtfDeleted property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_DELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean EtfDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVFuelTankFieldIndex.EtfDeleted, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfDeleted, value); }
		}

		/// <summary>The EtfFuelType property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_FUEL_TYPE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200</remarks>
		public virtual System.String EtfFuelType
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.EtfFuelType, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfFuelType, value); }
		}

		/// <summary>The EtfId property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public virtual System.String EtfId
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.EtfId, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfId, value); }
		}

		/// <summary>The EtfMonitoringMethods property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_MONITORING_METHODS"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> EtfMonitoringMethods
		{
			get { return (Nullable<System.Int32>)GetValue((int)EUMRVFuelTankFieldIndex.EtfMonitoringMethods, false); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfMonitoringMethods, value); }
		}

		/// <summary>The EtfPossibleFuels property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_POSSIBLE_FUELS"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> EtfPossibleFuels
		{
			get { return (Nullable<System.Int32>)GetValue((int)EUMRVFuelTankFieldIndex.EtfPossibleFuels, false); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfPossibleFuels, value); }
		}

		/// <summary>The EtfTank property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_TANK"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200</remarks>
		public virtual System.String EtfTank
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.EtfTank, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfTank, value); }
		}

		/// <summary>The EtfTechnicalDescription property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_TECHNICAL_DESCRIPTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200</remarks>
		public virtual System.String EtfTechnicalDescription
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.EtfTechnicalDescription, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfTechnicalDescription, value); }
		}

		/// <summary>The EtfUncertaintyLevel property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_UNCERTAINTY_LEVEL"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 18, 4, 0</remarks>
		public virtual Nullable<System.Decimal> EtfUncertaintyLevel
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVFuelTankFieldIndex.EtfUncertaintyLevel, false); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfUncertaintyLevel, value); }
		}

		/// <summary>The EtfUncertaintyLevelSource property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_UNCERTAINTY_LEVEL_SOURCE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table foreign key mapped field has foreign constraint</remarks>
		public virtual System.String EtfUncertaintyLevelSource
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.EtfUncertaintyLevelSource, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfUncertaintyLevelSource, value); }
		}

		/// <summary>The EtfUpdatedBy property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public virtual System.String EtfUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.EtfUpdatedBy, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfUpdatedBy, value); }
		}

		/// <summary>The EtfUpdatedOn property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."ETF_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 16</remarks>
		public virtual System.DateTime EtfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVFuelTankFieldIndex.EtfUpdatedOn, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.EtfUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVFuelTankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity EUMRVFuelTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTank"."VES_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table foreign key mapped field has foreign constraint</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVFuelTankFieldIndex.VesId, true); }
			set	{ SetValue((int)EUMRVFuelTankFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'EUMRVAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EUMRVAttributeLookup
		{
			get	{ return _eUMRVAttributeLookup;	}
			set
			{
				// During deserialization the sync is done directly and the navigator logic is
				// skipped, because the other side of the relation may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncEUMRVAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, assigning the navigator also updates the VesId or
					// EtfUncertaintyLevelSource foreign key and the related entity's
					// EUMRVFuelTanks collection.
					SetSingleRelatedEntityNavigator(value, "EUMRVFuelTanks", "EUMRVAttributeLookup", _eUMRVAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel;	}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EUMRVFuelTanks", "Vessel", _vessel, true); 
				}
			}
		}
	
		/// <summary>Returns the type of this class. This property is used by a factory to produce an entity before the entity is initialized,
		/// so its type can't be inspected with GetType(). This property returns the inheritance type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns the inheritance level of this entity; this is used to determine whether the entity is in an inheritance hierarchy.</summary>
		/// <returns>True if the entity is in an inheritance hierarchy, and thus in a subtype, otherwise false.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the Entity class which is mapped to the database. This is one of the
		/// values of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. Using this property the actual type of entity objects can
		/// be determined even if the entity is of a subtype. </summary>
		/// <remarks>Only available at runtime</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTankEntity; }
		}

		#endregion
		
		/// <summary>
		/// Kept as an override point. The call to the base class must stay in place so its
		/// initialization still runs.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>Flag indicating the validity of the entity 'EUMRVFuelTankEntity'.<br/><br/></summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Raises ValidationChanged only when the value actually flips. Assigning the same value
        /// again raises nothing.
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
        /// Runs every registered rule. A rule returns null or an empty string when it passes, or a
        /// message when it fails. Each failure is recorded as an error on the field named by the
        /// rule key.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                string validationResult = rule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // The final argument false is passed on to SetEntityFieldError. Errors
                    // recorded before this call stay in place, so an error from an earlier check
                    // can keep the entity invalid.
                    SetEntityFieldError(rule.Key, validationResult, false);

                    // Raises a property-changed notification for the failing field so bound UI can
                    // show the new error.
                    OnPropertyChanged(rule.Key);
                }
            }
            // The entity is valid when there is no error collection at all or when it holds zero
            // entries. Validity comes from the whole error collection, not only from the rules run
            // above, so errors set through SetRelatedEntityFieldError also count.
            this.IsValidEntity = base.DataErrorInfoErrorsPerField == null || (base.DataErrorInfoErrorsPerField != null && base.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }
        /// <summary>
        /// Stamps the audit fields by matching field-name suffixes rather than naming fields
        /// directly. Here that matches EtfCreatedBy, EtfCreatedOn, EtfUpdatedBy and EtfUpdatedOn.
        /// Any future field whose name ends in one of these suffixes would be overwritten too.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator, so an IContextUserService must be registered,
            // or every save that does not bypass auditing fails here.
            var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // The Created fields are written only while the entity is new. After the first
                // save they are never changed by this method.
                if (this.IsNew)
                {
                    // The user id is checked for null before it is written, so a save with no
                    // current user leaves the CreatedBy or UpdatedBy value as it was instead of
                    // clearing it.
                    if (fieldName.EndsWith("CreatedBy") && contextService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // The local server time from DateTime.Now is used, not UTC. The column is
                        // SmallDateTime, which stores values to the minute, so seconds are dropped
                        // in the database.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // The Updated fields are stamped on every save, including the first, so a new row
                // gets matching Created and Updated values.
                if (fieldName.EndsWith("UpdatedBy") && contextService.GetCurrentUser().UserId != null)
                {
                    Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                }
                
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }

        public Boolean ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is persisted, in a fixed order: audit stamps first, then
        /// validation, then key generation. Validation sees the stamped audit values. A record that
        /// fails validation throws before any key is generated, so a rejected new row never uses up
        /// a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so any work it does happens before this entity changes its
            // audit fields or key.
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing lets a caller keep audit values it has set itself, for
            // example when copying rows. Validation and key generation still run either way.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // A failed check is turned into an exception, so the save is aborted rather than
            // sending invalid data to the database.
            if (!ValidateThis())
            {
                // Collects every per-field error message, one per line, so the exception text
                // lists all problems at once rather than only the first one.
                var errorFields = new StringBuilder();
                // If the errors collection is null, the message still throws but with an empty
                // error list after the header line.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorFields.Append(Environment.NewLine);
                        errorFields.Append(error.Value);
                    }
                }
                // The entity itself is passed to the exception so a handler can inspect which
                // instance failed.
                throw new ORMEntityValidationException((new StringBuilder("An attempt to save invalid data was identified. Please review the following errors - "))
                    .Append(Environment.NewLine)
                    .Append(string.Format("{0}", errorFields)).ToString(), this);
            }
            // Keys are generated only for new entities. An existing row keeps its key even if the
            // key field was cleared in memory.
            if (this.IsNew)
            {
                // Generation applies only to a single-field key of type string whose value is
                // still null. Composite keys, non-string keys and keys that a constructor or
                // caller has already set are left unchanged.
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((IFieldInfo)((IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
                    {
                        // Only null counts as missing. An empty string is kept as the key and is
                        // not replaced.
                        if (((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
                        {
                            // The generator is resolved through the service locator at save time,
                            // so a provider for IPrimaryKeyGenerator must be registered before any
                            // new entity is saved.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

                                ((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue = primaryKey;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Lets outside code attach an error to any field name. That error then makes ValidateThis,
        /// and so the save, fail until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
			/// <summary>Member names class of navigators, which are properties returning a related entity or collection of related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EUMRVAttributeLookup</summary>
			public static readonly string EUMRVAttributeLookup = "EUMRVAttributeLookup";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
