using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfMappingMgmtService'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfMappingMgmtServiceEntity : CommonEntityBase
	{
		private BudgetSfMgmtServiceEntity _budgetSfMgmtService;
		private RalriRiaServiceEntity _ralriRiaService;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetSfMappingMgmtServiceEntity()
		{
			// The static tables are filled before any instance or derived class exists.
			// CustomProperties is therefore never null when read.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public BudgetSfMappingMgmtServiceEntity():base("BudgetSfMappingMgmtServiceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingMgmtServiceEntity(IEntityFields2 fields):base("BudgetSfMappingMgmtServiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMappingMgmtServiceEntity</param>
		public BudgetSfMappingMgmtServiceEntity(IValidator validator):base("BudgetSfMappingMgmtServiceEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetSfMappingMgmtServiceEntity"/> class.</summary>
		/// <param name="mgsId">PK value for BudgetSfMappingMgmtService which data should be fetched into this BudgetSfMappingMgmtService object</param>
		public BudgetSfMappingMgmtServiceEntity(System.String mgsId):base("BudgetSfMappingMgmtServiceEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the PK value on a new, empty entity. Nothing is fetched here.
			this.MgsId = mgsId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="mgsId">PK value for BudgetSfMappingMgmtService which data should be fetched into this BudgetSfMappingMgmtService object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMappingMgmtServiceEntity</param>
		public BudgetSfMappingMgmtServiceEntity(System.String mgsId, IValidator validator):base("BudgetSfMappingMgmtServiceEntity")
		{
			InitClassEmpty(validator, null);
			this.MgsId = mgsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMappingMgmtServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when the serializer is not in Fast mode. This
			// must match GetObjectData, which writes them under the same condition. Reading a key
			// that was never written would fail.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfMgmtService = (BudgetSfMgmtServiceEntity)info.GetValue("_budgetSfMgmtService", typeof(BudgetSfMgmtServiceEntity));
				if(_budgetSfMgmtService!=null)
				{
					// Event subscriptions are not carried through serialization. This re-attaches
					// the AfterSave handler so this entity still reacts when the deserialized
					// related entity is saved.
					_budgetSfMgmtService.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ralriRiaService = (RalriRiaServiceEntity)info.GetValue("_ralriRiaService", typeof(RalriRiaServiceEntity));
				if(_ralriRiaService!=null)
				{
					_ralriRiaService.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The field and state fixup runs only on the non-Fast path, together with the
				// related-entity restore above.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// An FK field was changed directly. The matching navigator is detached and the related
			// side is signalled, but the FK fields are not reset, because resetting them would
			// wipe the value that was just assigned.
			switch((BudgetSfMappingMgmtServiceFieldIndex)fieldIndex)
			{
				case BudgetSfMappingMgmtServiceFieldIndex.BmsId:
					DesetupSyncBudgetSfMgmtService(true, false);
					break;
				case BudgetSfMappingMgmtServiceFieldIndex.VmsId:
					DesetupSyncRalriRiaService(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfMgmtService":
					this.BudgetSfMgmtService = (BudgetSfMgmtServiceEntity)entity;
					break;
				case "RalriRiaService":
					this.RalriRiaService = (RalriRiaServiceEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <inheritdoc/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the RelationCollection with a relations to the FK fields in this Entity. Will be an empty collection if no FK fields are present</summary>
		/// <param name="fieldName">Name of the field of which we need to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfMgmtService":
					// Each navigator name maps to exactly one relation. The prefetch paths below
					// rely on that through the [0] index.
					relations.Add(BudgetSfMappingMgmtServiceEntity.Relations.BudgetSfMgmtServiceEntityUsingBmsId);
					break;
				case "RalriRiaService":
					relations.Add(BudgetSfMappingMgmtServiceEntity.Relations.RalriRiaServiceEntityUsingVmsId);
					break;
			}
			// An unknown field name returns an empty collection, not null.
			return relations;
		}

		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var missingRelations=0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the result comes from
					// the base class alone.
					return missingRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfMgmtService":
					this.SetupSyncBudgetSfMgmtService(relatedEntity);
					break;
				case "RalriRiaService":
					this.SetupSyncRalriRiaService(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfMgmtService":
					// Unsetting from the related side does the reverse. The related entity is not
					// signalled again, since it started the change, but the FK field is reset so
					// it no longer points at the removed entity.
					DesetupSyncBudgetSfMgmtService(false, true);
					break;
				case "RalriRiaService":
					DesetupSyncRalriRiaService(false, true);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so nothing needs to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These are the entities this one depends on, because they hold the keys that BmsId
			// and VmsId refer to. The framework saves them before this entity. Null navigators are
			// skipped.
			if(_budgetSfMgmtService != null)
			{
				toReturn.Add(_budgetSfMgmtService);
			}
			if(_ralriRiaService != null)
			{
				toReturn.Add(_ralriRiaService);
			}
			return toReturn;
		}


		/// <inheritdoc/>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so it
				// does not drag them along. On deserialization, both navigators then come back as
				// null.
				info.AddValue("_budgetSfMgmtService", (!this.MarkedForDeletion?_budgetSfMgmtService:null));
				info.AddValue("_ralriRiaService", (!this.MarkedForDeletion?_ralriRiaService:null));
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMappingMgmtServiceRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, based on the specified relation. No filter is specified, so all
		/// related data is retrieved.</summary>
		/// <returns>Bucket object with all the information to retrieve all relations for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMgmtService()
		{
			var bucket = new RelationPredicateBucket();
			// The filter uses this entity's BmsId. If BmsId is null, the predicate compares to
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMgmtServiceFields.BmsId, null, ComparisonOperator.Equal, this.BmsId));
			return bucket;
		}


		/// <summary>Gets all related data objects, based on the specified relation. No filter is specified, so all
		/// related data is retrieved.</summary>
		/// <returns>Bucket object with all the information to retrieve all relations for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRalriRiaService()
		{
			var bucket = new RelationPredicateBucket();
			// The filter uses this entity's VmsId, with the same null behaviour as BmsId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RalriRiaServiceFields.VmsId, null, ComparisonOperator.Equal, this.VmsId));
			return bucket;
		}



		/// <summary>Creates a new entity factory for this entity</summary>
		/// <returns>a new entity factory which can be used for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingMgmtServiceEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue to fetch it in the same unit of work as where this entity is fetched in.</summary>
		/// <param name="collectionsQueue">Queue with entity collections to fetch</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue which were fetched in the unit of work where this entity was part of.</summary>
		/// <param name="collectionsQueue">Queue with entity collections which have been fetched</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary>Returns true if this Entity has any MemberEntityCollections populated. Used by AggregateElementFactory implementations.</summary>
		/// <returns>true if at least one member entity collection is populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var populated=false;
			return populated || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the related data queue for related data in the entity 'this' entity has. Used by AggregateElementFactory implementations.</summary>
		/// <param name="collectionsQueue">Queue with entity collections which has to be filled with the entity collections this entity requires</param>
		/// <param name="requiredQueue">Queue which has to be filled with booleans indicating whether the entity collection was required</param>
		/// <remarks>Not all entity collections are filled, only the ones which are populated in this entity instance</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary containing all entity related references. The key is the name of the navigator property,
		/// the value the corresponding (country/clustername etc.)</summary>
		/// <returns>A dictionary containing all entity related references</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both entries are always present, even when the navigator is null.
			toReturn.Add("BudgetSfMgmtService", _budgetSfMgmtService);
			toReturn.Add("RalriRiaService", _ralriRiaService);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding Properties feature.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once, from the static constructor. Every field gets an empty property
			// dictionary, so lookups by field name find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldOneProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BmsId", fieldOneProperties);
			Dictionary<string, string> fieldTwoProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MgsCreatedBy", fieldTwoProperties);
			Dictionary<string, string> fieldThreeProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MgsCreatedOn", fieldThreeProperties);
			Dictionary<string, string> fieldFourProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MgsId", fieldFourProperties);
			Dictionary<string, string> fieldFiveProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MgsUpdatedBy", fieldFiveProperties);
			Dictionary<string, string> fieldSixProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MgsUpdatedOn", fieldSixProperties);
			Dictionary<string, string> fieldSevenProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldSevenProperties);
			Dictionary<string, string> fieldEightProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsId", fieldEightProperties);
		}



		/// <summary>Desynchronizes the with the related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the foreign key fields that are mapped onto the primary key fields of this entity.</param>
		private void DesetupSyncBudgetSfMgmtService(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the framework has used the current reference to
			// unhook the handler and the relation.
			this.PerformDesetupSyncRelatedEntity( _budgetSfMgmtService, new PropertyChangedEventHandler( OnBudgetSfMgmtServicePropertyChanged ), "BudgetSfMgmtService", StaticBudgetSfMappingMgmtServiceRelations.BudgetSfMgmtServiceEntityUsingBmsIdStatic, true, signalRelatedEntity, "BudgetSfMappingMgmtServices", resetFKFields, new int[] { (int)BudgetSfMappingMgmtServiceFieldIndex.BmsId } );		
			_budgetSfMgmtService = null;
		}
		
		/// <summary>setups the sync logic for member _budgetSfMgmtService</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfMgmtService(IEntityCore relatedEntity)
		{
			if(_budgetSfMgmtService!=relatedEntity)
			{
				// The old related entity is detached first, with signalling and FK reset, before
				// the new one is stored and wired up. Without this, the old entity would keep this
				// one in its collection and keep its property-change handler. The reference check
				// above means assigning the same instance twice does nothing.
				DesetupSyncBudgetSfMgmtService(true, true);
				_budgetSfMgmtService = (BudgetSfMgmtServiceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetSfMgmtService, new PropertyChangedEventHandler( OnBudgetSfMgmtServicePropertyChanged ), "BudgetSfMgmtService", StaticBudgetSfMappingMgmtServiceRelations.BudgetSfMgmtServiceEntityUsingBmsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up by the related entity</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetSfMgmtServicePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Desynchronizes the with the related entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the foreign key fields that are mapped onto the primary key fields of this entity.</param>
		private void DesetupSyncRalriRiaService(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ralriRiaService, new PropertyChangedEventHandler( OnRalriRiaServicePropertyChanged ), "RalriRiaService", StaticBudgetSfMappingMgmtServiceRelations.RalriRiaServiceEntityUsingVmsIdStatic, true, signalRelatedEntity, "BudgetSfMappingMgmtServices", resetFKFields, new int[] { (int)BudgetSfMappingMgmtServiceFieldIndex.VmsId } );		
			_ralriRiaService = null;
		}
		
		/// <summary>setups the sync logic for member _ralriRiaService</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRalriRiaService(IEntityCore relatedEntity)
		{
			if(_ralriRiaService!=relatedEntity)
			{
				// Same order as for BudgetSfMgmtService: detach the old entity with signal and FK
				// reset, then attach the new one.
				DesetupSyncRalriRiaService(true, true);
				_ralriRiaService = (RalriRiaServiceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ralriRiaService, new PropertyChangedEventHandler( OnRalriRiaServicePropertyChanged ), "RalriRiaService", StaticBudgetSfMappingMgmtServiceRelations.RalriRiaServiceEntityUsingVmsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up by the related entity</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRalriRiaServicePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfMappingMgmtServiceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh, empty field set is created,
			// which makes the entity new.
			Fields = fields ?? CreateFields();

			// This is assigned after Fields, so the validator sees the final field set.
			Validator = validator;
			InitClassMembers();
			OnInitialized();

		}

				
		/// <summary>Gets a new set of relation objects which define all relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingMgmtServiceRelations Relations
		{
			  // A new relations object is returned on every access.
			  get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingMgmtServiceRelations(); }
		}



		
		/// <summary>Gets a dictionary with the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetSfMgmtService' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetchpath</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMgmtService
		{
			// The [0] index needs "BudgetSfMgmtService" to stay a case in GetRelationsForField,
			// otherwise this getter throws. A new element is built on every access.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMgmtServiceEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetSfMgmtService")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingMgmtServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMgmtServiceEntity, 0, null, null, null, null, "BudgetSfMgmtService", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
	
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'RalriRiaService' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetchpath</returns>
		public static IPrefetchPathElement2 PrefetchPathRalriRiaService
		{
			// Same reliance on "RalriRiaService" in GetRelationsForField.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RalriRiaServiceEntityFactory)))), (IEntityRelation)GetRelationsForField("RalriRiaService")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingMgmtServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RalriRiaServiceEntity, 0, null, null, null, null, "RalriRiaService", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
	
		/// <summary>Override of the dictionary telling this entity's member fields which custom properties they've got.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
	
		/// <summary>Gets a dictionary with the field names and their property values for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Override of the dictionary telling this entity's fields which custom properties they've got.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }






		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.BmsId'.<br/><br/>Character</summary>
		public virtual System.String BmsId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.BmsId, true); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.BmsId, value); }
		}

		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.MgsCreatedBy'.<br/><br/>Varchar(100)</summary>
		public virtual System.String MgsCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsCreatedBy, value); }
		}

		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.MgsCreatedOn'.<br/><br/>Datetime</summary>
		public virtual System.Nullable<System.DateTime> MgsCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsCreatedOn, value); }
		}

		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.MgsId'.<br/><br/>Character</summary>
		public virtual System.String MgsId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsId, true); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsId, value); }
		}

		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.MgsUpdatedBy'.<br/><br/>Varchar(100)</summary>
		public virtual System.String MgsUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsUpdatedBy, value); }
		}

		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.MgsUpdatedOn'.<br/><br/>Datetime</summary>
		public virtual System.Nullable<System.DateTime> MgsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.MgsUpdatedOn, value); }
		}

		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.Rowguid'.<br/><br/>Guid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the value of the field mapped onto data base field 'BudgetSfMappingMgmtService.VmsId'.<br/><br/>Character</summary>
		public virtual System.String VmsId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingMgmtServiceFieldIndex.VmsId, true); }
			set	{ SetValue((int)BudgetSfMappingMgmtServiceFieldIndex.VmsId, value); }
		}


		/// <summary>Gets / sets related entity of type 'BudgetSfMgmtServiceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetSfMgmtServiceEntity BudgetSfMgmtService
		{
			get { return _budgetSfMgmtService; }
			// While deserializing, the sync is set up directly. This skips the navigator logic,
			// which would otherwise signal the related entity and touch the FK fields during
			// reconstruction.
			set { if(IsDeserializing)
					{
						SetupSyncBudgetSfMgmtService(value);
					}
					else
					{
						// Outside deserialization, assignment goes through the framework
						// navigator. It updates the "BudgetSfMappingMgmtServices" collection on
						// the other side and syncs BmsId from the related entity.
						SetSingleRelatedEntityNavigator(value, "BudgetSfMappingMgmtServices", "BudgetSfMgmtService", _budgetSfMgmtService, true);
					}
				}
		}
		/// <summary>Gets / sets related entity of type 'RalriRiaServiceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RalriRiaServiceEntity RalriRiaService
		{
			get { return _ralriRiaService; }
			set { if(IsDeserializing)
					{
						SetupSyncRalriRiaService(value);
					}
					else
					{
						// Same as BudgetSfMgmtService, but the FK synced from the related entity
						// is VmsId.
						SetSingleRelatedEntityNavigator(value, "BudgetSfMappingMgmtServices", "RalriRiaService", _ralriRiaService, true);
					}
				}
		}

	
		/// <summary> Gets the inheritance hierarchy type this instance is part of.</summary>
		/// <value>ActualType if it's in an hierarchy. NoTypeHierarchy if it's not in a hierarchy.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary> Gets if this entity is actually a subtype or not. </summary>
		/// <value>Always false, as this entity is not a subtype.</value>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary> Gets the field index coupled to the PK field of a hierarchy or just the PK field.</summary>
		/// <value>The index of the hierarchy field</value>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingMgmtServiceEntity; } }

	
		/// <summary>Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>Used to notify listeners that this entity has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Public setter to indicate if this entity is valid. Used by GUI to show some ok/not ok mechanism of the entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually flips. Setting the same value again
				// notifies no one.
				if (_isValid != value)
				{
					_isValid = value;


					if (ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>
		/// boolean indicating if this instance is valid or not
		/// </returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value(); //validator execution
				if (!string.IsNullOrEmpty(result))
				{
					// Each failing rule records its message under the rule key, which is expected
					// to be a field name. OnPropertyChanged then lets bound UI show the error.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on every field error currently recorded, not just on errors from
			// the rules above. Errors set through SetRelatedEntityFieldError also make the entity
			// invalid. With no rules and no recorded errors, the result is true.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			/*---Audit info setup,if value is not set then it will be BCL min value, DateTime.MinValue in our case and if a DateTime is bigger than sqlmax the few milisec will be rounded to the ms below. Example: 9999-12-31 23:59:59:998 will become 9999-12-31 23:59:59:997---*/
			var cs = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix. Here that means MgsCreatedBy, MgsCreatedOn,
			// MgsUpdatedBy and MgsUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save. Updated fields are stamped on
				// every save, including the first, so a new row gets identical created and updated
				// times.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field is left at its existing
						// value rather than set to null.
						if (cs.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = cs.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						/*---Set CreatedOn to now---*/
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cs.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = cs.GetCurrentUser().UserId;
					}

				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// This is local time as well, taken separately from CreatedOn, so the two
					// values can differ by a few ticks.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// NotifiableEntity.OnBeforeEntitySave
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters here. Audit fields are filled first, so validation sees the final
			// values. Validation runs before key generation, so an invalid entity throws without
			// ever getting a key.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever the
			// caller set.
			if (!ByPassAutoAuditing){SetAuditFields();}
			if (ValidateThis() == false)
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
				foreach (var item in this.DataErrorInfoErrorsPerField )
				{
					sb.Append(Environment.NewLine);
					sb.Append(item.Value);
				}
				}
				// Each field error is placed on its own line after the header. For example, two
				// errors "A" and "B" give the header, a blank line, then "A" and "B" on separate
				// lines. The entity itself travels with the exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			/*---Identifier generation for new entities with a single string primary key---*/
			if (this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one PK field, that field is a string, and its value is null. An empty
				// string is not null, so it is kept as the key.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it says no, the PK stays null and the save proceeds
							// as is.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								// The generated key is written straight into the PK field, before
								// the insert.
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// hook method to be able to set error from outside bridge project
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// Errors set here count toward ValidateThis, because they go into the same per-field
			// error store.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of related entities of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetSfMgmtService</summary>
			public static readonly string BudgetSfMgmtService = "BudgetSfMgmtService";
			/// <summary>Member name RalriRiaService</summary>
			public static readonly string RalriRiaService = "RalriRiaService";
		}
	}
}
