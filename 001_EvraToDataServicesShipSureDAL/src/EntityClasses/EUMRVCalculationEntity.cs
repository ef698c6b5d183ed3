using System;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EUMRVCalculation'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EUMRVCalculationEntity : CommonEntityBase
		{
		private EUMRVVoyageHeaderEntity _eUMRVVoyageHeader;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>
		/// The custom property tables are static and filled once per type, before any instance is
		/// built.
		/// </summary>
		static EUMRVCalculationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="EUMRVCalculationEntity"/> class.</summary>
		public EUMRVCalculationEntity():base("EUMRVCalculationEntity")
				{
			// Each constructor goes through InitClassEmpty, so fields, validator and member setup
			// always happen in the same order.
			InitClassEmpty(null, null);
				}

		/// <summary> Initializes a new instance of the <see cref="EUMRVCalculationEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity. Will be used as-is, so the object will be bound to the fields object.</param>
		/// <remarks>Constructor used by the DataAccessAdapter when it's retrieving an entity.</remarks>
		public EUMRVCalculationEntity(IEntityFields2 fields):base("EUMRVCalculationEntity")
				{
			InitClassEmpty(null, fields);
				}

		/// <summary> Initializes a new instance of the <see cref="EUMRVCalculationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this EUMRVCalculationEntity</param>
		public EUMRVCalculationEntity(IValidator validator):base("EUMRVCalculationEntity")
				{
			InitClassEmpty(validator, null);
				}

		/// <summary> Initializes a new instance of the <see cref="EUMRVCalculationEntity"/> class.</summary>
		/// <param name="evcId">PK value for EUMRVCalculation which data should be fetched into this EUMRVCalculation object</param>
		public EUMRVCalculationEntity(System.String evcId):base("EUMRVCalculationEntity")
				{
			InitClassEmpty(null, null);
			// The key is set after initialization because the fields object must exist before
			// SetValue can store it.
			EvcId = evcId;
				}

		/// <summary> Initializes a new instance of the <see cref="EUMRVCalculationEntity"/> class.</summary>
		/// <param name="evcId">PK value for EUMRVCalculation which data should be fetched into this EUMRVCalculation object</param>
		/// <param name="validator">The custom validator object for this EUMRVCalculationEntity</param>
		public EUMRVCalculationEntity(System.String evcId, IValidator validator):base("EUMRVCalculationEntity")
				{
			InitClassEmpty(validator, null);
			EvcId = evcId;
				}
		#endregion

		#region Deserialization constructor
		/// <summary> Initializes a new instance of the <see cref="EUMRVCalculationEntity"/> class. Used for deserialization purposes.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVCalculationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not serialized, so a deserialized entity starts with an
			// empty rule set and ValidateThis then checks only errors already recorded.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not read here; this must stay in
			// step with GetObjectData, which writes them only under the same condition.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eUMRVVoyageHeader = (EUMRVVoyageHeaderEntity)info.GetValue("_eUMRVVoyageHeader", typeof(EUMRVVoyageHeaderEntity));
				if(_eUMRVVoyageHeader!=null)
				{
					// AfterSave is hooked again on the restored related entities, because event
					// subscriptions are not carried through serialization.
					_eUMRVVoyageHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been set. It will remove the entity from the relation's m:1 side, if set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity object that no longer
			// matches it; resetFKFields is false so the new key value just set is kept.
			switch((EUMRVCalculationFieldIndex)fieldIndex)
			{
				case EUMRVCalculationFieldIndex.EvhId:
					DesetupSyncEUMRVVoyageHeader(true, false);
					break;
				case EUMRVCalculationFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EUMRVVoyageHeader":
					this.EUMRVVoyageHeader = (EUMRVVoyageHeaderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field with the name specified</summary>
		/// <remarks>Used for EntityCore.GetRelationsForField</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EUMRVCalculationEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified</summary>
		/// <remarks>Used for static EntityCore.GetRelationInfoStaticXXX methods used for prefetch paths</remarks>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EUMRVVoyageHeader":
					toReturn.Add(Relations.EUMRVVoyageHeaderEntityUsingEvhId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if any old data is present which has to be removed. For example, if a OneToOne / m:1 relation has changed, that
		/// previous related entity is then fetched. </summary>
		/// <ul><li>t:toOne Direction:Referring
		/// </li></ul>
		/// <remarks>Used by OnPropertyChanged.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch (propertyName)
			{
				// A null name asks whether any one-to-one relation exists; this entity has none of
				// its own, so the answer comes from the base class.
				case null:
					return ((numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EUMRVVoyageHeader":
					SetupSyncEUMRVVoyageHeader(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will route the call that removes this entity from the related entity's relation with this entity to as well, to keep the object graph in sync</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EUMRVVoyageHeader":
					// The related entity was already removed by the caller, so only the local
					// reference and handlers are cleared and the key fields are reset.
					DesetupSyncEUMRVVoyageHeader(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity, meaning entities which will determine the deletion graph for this entity
		/// should that entity be deleted.</summary>
		/// <remarks> A related entity is dependent if it refers to this entity through an FK defined on its side, which REFERENCE a PK in this entity.</remarks>
		/// <returns>A list with all entities depending on this entity, will return entities which are depending with typed views as well.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity refers to this one, so deleting it cascades to nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on this entity, meaning entities this entity depeends on. </summary>
		/// <remarks> A related entity is dependent if it is referred to by through an FK defined on this entity's side, which REFERENCE a PK in the other entity.</remarks>
		/// <returns>A list with all entities this entity depends on, will return entities which are depending with typed views as well.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity depends on its voyage header and vessel, so they are listed here and are
			// saved before it when present.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eUMRVVoyageHeader!=null)
			{
				toReturn.Add(_eUMRVVoyageHeader);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>
		/// Creates a list with IEntityCollections this Entity has with other entities.
		/// </summary>
		/// <remarks>Is also used for prefetch paths and subtypes setup.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Designed for GetObjectData function to optimize necessity - since it doesn't fetch FK related entities, it doesnt store them.</summary>
		/// <remarks>Deserialization code</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted entity does not pull its voyage header or vessel into the stream.
				info.AddValue("_eUMRVVoyageHeader", (!this.MarkedForDeletion?_eUMRVVoyageHeader:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoFKs
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all defined IEntityRelation objects.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		/// <remarks>need for deep cloning</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EUMRVCalculationRelations().GetAllRelations();
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the target of the relation with
		/// alias 'EUMRVVoyageHeader' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVVoyageHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the voyage header by this entity's current EvhId, so the fetch follows the
			// key value even when no header object is attached.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVVoyageHeaderFields.EvhId, null, ComparisonOperator.Equal, this.EvhId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the target of the relation with
		/// alias 'Vessel' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the vessel by this entity's current VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns>IEntityFactory2 instance to produce Custom entities</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVCalculationEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>for serialization</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalM2OCollectionsInAddToMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>for serialization</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromM2OCollectionsInGetFromMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections which should be serialized.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasCollections = false;
			
			// __LLBLGENPRO_USER_CODE_REGION_START M2OCollectionsInHasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return hasCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		/// <remarks>for serialization</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalM2OCollectionsInCreateMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a dictionary with populated related entities</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EUMRVVoyageHeader", _eUMRVVoyageHeader);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry, so lookups by any field name succeed and
			// return an empty set.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcAnchorHshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcAnchorLngemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcAnchorLshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcAnchorMdoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcAnchorMgoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcCo2EmisPerTranspWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcCo2EmisPerTranspWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcCo2EmisPerTranspWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcCo2EmissionPerDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcFuelConsPerDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcFuelConsPerTranspWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcFuelConsPerTranspWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcFuelConsPerTranspWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcHshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcLngemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcLshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcMdoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcMgoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcTransportWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcTransportWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcTransportWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>A property is prefixed with a padlock ('<img src="padlock.gif"/>') in the Object Browser when it is read-only.<br/>
		/// These properties are useful for retrieving information about the mapping of this type of entity onto the DataSource, so the developer can
		/// create models based on the entity structure itself and doesn't have to set up the mapping model by hand.</remarks>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		#endregion


		private void DesetupSyncEUMRVVoyageHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_eUMRVVoyageHeader, new PropertyChangedEventHandler(OnEUMRVVoyageHeaderPropertyChanged), "EUMRVVoyageHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVCalculationRelations.EUMRVVoyageHeaderEntityUsingEvhIdStatic, true, signalRelatedEntity, "EUMRVCalculations", resetFKFields, new int[] { (int)EUMRVCalculationFieldIndex.EvhId } );
			// The reference is cleared after the base call, which still needs the old instance to
			// unhook its handlers.
			_eUMRVVoyageHeader = null;
		}

		/// <summary>setups the sync logic for member _eUMRVVoyageHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEUMRVVoyageHeader(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so handlers are not subscribed twice.
			if(_eUMRVVoyageHeader!=relatedEntity)
			{		
				// The old related entity is detached first, with its key field reset, before the
				// new one is attached and its key is synced in.
				DesetupSyncEUMRVVoyageHeader(true, true);
				_eUMRVVoyageHeader = (EUMRVVoyageHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_eUMRVVoyageHeader, new PropertyChangedEventHandler(OnEUMRVVoyageHeaderPropertyChanged), "EUMRVVoyageHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVCalculationRelations.EUMRVVoyageHeaderEntityUsingEvhIdStatic, true, new string[] {  } );
				// __LLBLGENPRO_USER_CODE_REGION_START SetupSyncEUMRVVoyageHeaderAfterProcess
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary>Event handler for property changes in the member _eUMRVVoyageHeader.</summary>
		private void OnEUMRVVoyageHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVCalculationRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVCalculations", resetFKFields, new int[] { (int)EUMRVCalculationFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVCalculationRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
				// __LLBLGENPRO_USER_CODE_REGION_START SetupSyncVesselAfterProcess
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary>Event handler for property changes in the member _vessel.</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in by the adapter is used as-is; only when none is given are
			// new empty fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relation objects holding the relations of this entity with other entities. You can use those RelationObjects especially in combination with
		/// filtering (or sorting) on a EntityCollection.</summary>
		public static EUMRVCalculationRelations Relations
		{
			// A new relations object is returned on every read.
			get	{ return new EUMRVCalculationRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the target of
		/// the related entity with name EUMRVVoyageHeader</summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageHeader
		{
			get	
			{ 
				// GetRelationsForField adds exactly one relation for this name, so index 0 is
				// always present.
				IEntityRelation relation = GetRelationsForField("EUMRVVoyageHeader")[0];
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageHeaderEntityFactory))), (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVCalculationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, 0, null, null, null, null, "EUMRVVoyageHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the target of
		/// the related entity with name Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	
			{ 
				IEntityRelation relation = GetRelationsForField("Vessel")[0];
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVCalculationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>A property is prefixed with a padlock ('<img src="padlock.gif"/>') in the Object Browser when it is read-only.<br/>
		/// These properties are useful for retrieving information about the mapping of this type of entity onto the DataSource, so the developer can
		/// create models based on the entity structure itself and doesn't have to set up the mapping model by hand.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return EUMRVCalculationEntity.CustomProperties; } }
		/// <summary>Gets the custom properties for the fields of this entity type. The outer dictionary has the field name
		/// as the key, the value Dictionary contains per custom property name the value.</summary>
		/// <remarks>A property is prefixed with a padlock ('<img src="padlock.gif"/>') in the Object Browser when it is read-only.<br/>
		/// These properties are useful for retrieving information about the mapping of this type of entity onto the DataSource, so the developer can
		/// create models based on the entity structure itself and doesn't have to set up the mapping model by hand.</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary>Gets the custom properties for the fields of this entity type. The outer dictionary has the field name
		/// as the key, the value Dictionary contains per custom property name the value.</summary>
		/// <remarks>A property is prefixed with a padlock ('<img src="padlock.gif"/>') in the Object Browser when it is read-only.<br/>
		/// These properties are useful for retrieving information about the mapping of this type of entity onto the DataSource, so the developer can
		/// create models based on the entity structure itself and doesn't have to set up the mapping model by hand.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EUMRVCalculationEntity.FieldsCustomProperties;}}

		
		#region Nested type: MemberNames
		/// <summary>Member names as public static readonly strings, so it's refactoring friendly.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EUMRVVoyageHeader </summary>
			public static readonly string EUMRVVoyageHeader = "EUMRVVoyageHeader";

			/// <summary>Member name Vessel </summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion

		/// <summary> The AnchorHSHFOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."AnchorHSHFOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcAnchorHshfoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcAnchorHshfoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcAnchorHshfoemission, value); }
		}

		/// <summary> The AnchorLNGEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."AnchorLNGEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcAnchorLngemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcAnchorLngemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcAnchorLngemission, value); }
		}

		/// <summary> The AnchorLSHFOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."AnchorLSHFOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcAnchorLshfoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcAnchorLshfoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcAnchorLshfoemission, value); }
		}

		/// <summary> The AnchorMDOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."AnchorMDOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcAnchorMdoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcAnchorMdoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcAnchorMdoemission, value); }
		}

		/// <summary> The AnchorMGOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."AnchorMGOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcAnchorMgoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcAnchorMgoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcAnchorMgoemission, value); }
		}

		/// <summary> The Co2EmisPerTranspWorkInM3 property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."Co2EmisPerTranspWorkInM3".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcCo2EmisPerTranspWorkInM3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInM3, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInM3, value); }
		}

		/// <summary> The Co2EmisPerTranspWorkInMt property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."Co2EmisPerTranspWorkInMt".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcCo2EmisPerTranspWorkInMt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInMt, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInMt, value); }
		}

		/// <summary> The Co2EmisPerTranspWorkInPax property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."Co2EmisPerTranspWorkInPax".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcCo2EmisPerTranspWorkInPax
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInPax, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInPax, value); }
		}

		/// <summary> The Co2EmissionPerDistance property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."Co2EmissionPerDistance".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcCo2EmissionPerDistance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmissionPerDistance, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcCo2EmissionPerDistance, value); }
		}

		/// <summary> The CreatedBy property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 36.</remarks>
		public virtual System.String EvcCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVCalculationFieldIndex.EvcCreatedBy, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcCreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.</remarks>
		public virtual System.DateTime EvcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVCalculationFieldIndex.EvcCreatedOn, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcCreatedOn, value); }
		}

		/// <summary> The FuelConsPerDistance property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."FuelConsPerDistance".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcFuelConsPerDistance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerDistance, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerDistance, value); }
		}

		/// <summary> The FuelConsPerTranspWorkInM3 property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."FuelConsPerTranspWorkInM3".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcFuelConsPerTranspWorkInM3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInM3, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInM3, value); }
		}

		/// <summary> The FuelConsPerTranspWorkInMt property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."FuelConsPerTranspWorkInMt".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcFuelConsPerTranspWorkInMt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInMt, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInMt, value); }
		}

		/// <summary> The FuelConsPerTranspWorkInPax property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."FuelConsPerTranspWorkInPax".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcFuelConsPerTranspWorkInPax
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInPax, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInPax, value); }
		}

		/// <summary> The HSHFOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."HSHFOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcHshfoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcHshfoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcHshfoemission, value); }
		}

		/// <summary> The Id property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 36.</remarks>
		public virtual System.String EvcId
		{
			get { return (System.String)GetValue((int)EUMRVCalculationFieldIndex.EvcId, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcId, value); }
		}

		/// <summary> The LNGEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."LNGEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcLngemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcLngemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcLngemission, value); }
		}

		/// <summary> The LSHFOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."LSHFOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcLshfoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcLshfoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcLshfoemission, value); }
		}

		/// <summary> The MDOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."MDOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcMdoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcMdoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcMdoemission, value); }
		}

		/// <summary> The MGOEMISSION property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."MGOEMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcMgoemission
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcMgoemission, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcMgoemission, value); }
		}

		/// <summary> The TransportWorkInM3 property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."TransportWorkInM3".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcTransportWorkInM3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcTransportWorkInM3, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcTransportWorkInM3, value); }
		}

		/// <summary> The TransportWorkInMt property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."TransportWorkInMt".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcTransportWorkInMt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcTransportWorkInMt, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcTransportWorkInMt, value); }
		}

		/// <summary> The TransportWorkInPax property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."TransportWorkInPax".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.<br/>Property type characteristics (type, precision, scale, length): Decimal, 28, 8, 0.</remarks>
		public virtual System.Nullable<System.Decimal> EvcTransportWorkInPax
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVCalculationFieldIndex.EvcTransportWorkInPax, false); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcTransportWorkInPax, value); }
		}

		/// <summary> The UpdatedBy property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 36.</remarks>
		public virtual System.String EvcUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVCalculationFieldIndex.EvcUpdatedBy, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcUpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.</remarks>
		public virtual System.DateTime EvcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVCalculationFieldIndex.EvcUpdatedOn, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvcUpdatedOn, value); }
		}

		/// <summary> The EvhId property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."EVH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 36.</remarks>
		public virtual System.String EvhId
		{
			get { return (System.String)GetValue((int)EUMRVCalculationFieldIndex.EvhId, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.EvhId, value); }
		}

		/// <summary> The Rowguid property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVCalculationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity EUMRVCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVCalculation"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 36, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 36.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVCalculationFieldIndex.VesId, true); }
			set	{ SetValue((int)EUMRVCalculationFieldIndex.VesId, value); }
		}
		/// <summary> Gets / sets related entity of type 'EUMRVVoyageHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is
		/// returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual EUMRVVoyageHeaderEntity EUMRVVoyageHeader
		{
			get { return _eUMRVVoyageHeader; }
			// During deserialization the link is wired directly, because the navigator logic would
			// treat restored state as a user change.
			set { if(this.IsDeserializing)
				{
					SetupSyncEUMRVVoyageHeader(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the voyage header's
					// EUMRVCalculations collection, keeping both sides of the relation in step.
					SetSingleRelatedEntityNavigator(value, "EUMRVCalculations", "EUMRVVoyageHeader", _eUMRVVoyageHeader, true);
							}
				}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is
		/// returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Same as the voyage header setter: the vessel's EUMRVCalculations collection
					// is kept in step.
					SetSingleRelatedEntityNavigator(value, "EUMRVCalculations", "Vessel", _vessel, true);
							}
				}
		}

		/// <summary>Returns the hierarchy type of this entity, which represents this entity's role in the hierarchy (None, Root, SubType). </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}				
		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}
		/// <summary>Gets the entity type value for this entity, which is stored in the field mapped onto the inheritance type field</summary>
		/// <remarks>Type value is the name of the typename of this type of entity</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVCalculationEntity; }
		}


		/// <summary>Performs additional initialization steps after components have been added to the container.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	public event EventHandler ValidationChanged;

	private bool _isValid;
	public bool IsValidEntity
	{
		get { return _isValid; }
		set
		{
			// The event fires only when validity actually flips, so repeated validations with the
			// same outcome raise no notifications.
			if (_isValid != value)
			{
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Validates this entity based on <see cref="_validationRules"/>
	/// </summary>
	/// <returns>True is all rules are met, otherwise false</returns>
	public bool ValidateThis()
	{
		// Each rule returns an error text, or null or empty when it passes. A failing rule records
		// its error under the rule's key and raises a change for that name so bound views refresh;
		// a passing rule clears nothing, so errors recorded earlier remain.
		foreach (var rule in _validationRules)
		{
			string result = rule.Value();
			if (!string.IsNullOrEmpty(result))
			{
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}
		}

		// Validity comes from the entity's whole field error set, not only from the rules run
		// here, so an error set earlier through SetRelatedEntityFieldError also marks the entity
		// invalid.
		IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		return IsValidEntity;
	}

	/// <summary>
	/// Some entities has CreatedUser, CreatedOn, UpdatedUser, UpdatedOn and if a flag is set, they will update accordingly.
	/// </summary>
	private void SetAuditFields()
	{
		// The user service is resolved from the service locator on every save, so a registration
		// for IContextUserService must exist before any save without ByPassAutoAuditing.
		var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
		IEnumerable<string> fields = Fields.GetFieldNames();
		// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
		foreach (string field in fields)
		{
			// Creation fields are stamped only for a new entity; update fields are stamped on
			// every save, so a new row gets the same user and a near-equal time in both pairs.
			if (IsNew)
			{
				if (field.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the By fields keep whatever value they
					// already hold.
					if (contextService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("CreatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}

			if (field.EndsWith("UpdatedBy"))
			{
				if (contextService.GetCurrentUser().UserId != null)
					Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
			}

			if (field.EndsWith("UpdatedOn"))
				Fields[field].CurrentValue = DateTime.Now;
		}
	}

	/// <summary>
	/// When true, OnBeforeEntitySave leaves all four audit fields as the caller set them.
	/// </summary>
	public bool ByPassAutoAuditing
	{
		get;
		set;
	}

	/// <summary>
	/// Called before the entity is saved to the database, base method will check the results from the derived entities validate.
	/// </summary>
	/// <exception cref="ORMEntityValidationException">Thrown if the entity fails validation.</exception>
	protected override void OnBeforeEntitySave()
	{
		// The base check runs first, then audit stamping, so validation rules see the final
		// CreatedBy/UpdatedBy values; a failure below still leaves those fields stamped in memory.
		base.OnBeforeEntitySave();
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// Validation happens before key generation, so a rejected entity never consumes a
		// generated primary key.
		if (!ValidateThis())
		{
			var sb = new StringBuilder();
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach (KeyValuePair<string, string> errors in DataErrorInfoErrorsPerField)
				{
					sb.Append(Environment.NewLine);
					sb.Append(errors.Value);
				}
			}
			// Every recorded field error is listed on its own line after the fixed message, so the
			// caller sees all failures from one save attempt rather than only the first.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
		}

		// A key is generated only for a new entity with a single string key that is still null; a
		// composite key, a non-string key or a key the caller already set is left untouched.
		if (IsNew)
		{
			if (PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof (string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// Even when the key is null, a key is generated only when the key service
						// accepts this entity; otherwise the save goes on with a null key.
						if (keyService.IsEvraToStandardIdentifier(this))
						{
							var key = keyService.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}
	}

		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			// Lets outside code record an error on this entity, which makes the next ValidateThis
			// report it invalid; the change notification makes bound views show it.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	
	}
}
