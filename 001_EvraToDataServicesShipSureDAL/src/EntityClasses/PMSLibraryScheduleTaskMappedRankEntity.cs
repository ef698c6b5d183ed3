using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PMSLibraryScheduleTaskMappedRank'.<br/><br/></summary>
	[Serializable]
	public class PMSLibraryScheduleTaskMappedRankEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private CurrencyEntity _currency;
		private PMSLibraryScheduleTaskEntity _pMSLibraryScheduleTask;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PMSLibraryScheduleTaskMappedRankEntity()
		{
			// The static constructor runs once per type, before the first instance is built, so
			// the static dictionaries are always set before use.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// The deserialization constructor creates its own dictionary, because field initializers
		/// are the same for every constructor but the rules must exist after deserializing.
		/// </summary>
		private readonly Dictionary<string,Func<string> > _validationRules = new Dictionary<string,Func<string>>();
 

		/// <summary> CTor</summary>
		public PMSLibraryScheduleTaskMappedRankEntity():base("PMSLibraryScheduleTaskMappedRankEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryScheduleTaskMappedRankEntity(IEntityFields2 fields):base("PMSLibraryScheduleTaskMappedRankEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskMappedRankEntity</param>
		public PMSLibraryScheduleTaskMappedRankEntity(IValidator validator):base("PMSLibraryScheduleTaskMappedRankEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tmrId">PK value for PMSLibraryScheduleTaskMappedRank which data should be fetched into this PMSLibraryScheduleTaskMappedRank object</param>
		public PMSLibraryScheduleTaskMappedRankEntity(System.String tmrId):base("PMSLibraryScheduleTaskMappedRankEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field. No fetch happens here.
			this.TmrId = tmrId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="tmrId">PK value for PMSLibraryScheduleTaskMappedRank which data should be fetched into this PMSLibraryScheduleTaskMappedRank object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskMappedRankEntity</param>
		public PMSLibraryScheduleTaskMappedRankEntity(System.String tmrId, IValidator validator):base("PMSLibraryScheduleTaskMappedRankEntity")
		{
			InitClassEmpty(validator, null);
            this.TmrId = tmrId;

		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PMSLibraryScheduleTaskMappedRankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization the related entities are not written, so they
			// are not read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// The AfterSave handler is reattached so this entity is notified when the
					// restored related entity is saved.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)info.GetValue("_pMSLibraryScheduleTask", typeof(PMSLibraryScheduleTaskEntity));
				if(_pMSLibraryScheduleTask!=null)
				{
					_pMSLibraryScheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three related references are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will unset related entities based on the FK constraints of the fields passed.
		/// This method doesn't set the FK fields to null</summary>
		/// <param name="fieldIndex">The index of the FK field which has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK field detaches the matching related entity but leaves the FK value
			// that was just set. The second argument, false, means the FK fields are not reset.
			switch((PMSLibraryScheduleTaskMappedRankFieldIndex)fieldIndex)
			{
				case PMSLibraryScheduleTaskMappedRankFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case PMSLibraryScheduleTaskMappedRankFieldIndex.PstId:
					DesetupSyncPMSLibraryScheduleTask(true, false);
					break;
				case PMSLibraryScheduleTaskMappedRankFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				// Fields that are not FKs fall through to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "PMSLibraryScheduleTask":
					this.PMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets all related data objects, related to this entity with a relation of the type passed.</summary>
		/// <remarks>As all relations are specified in the RelationFactory, only relations with the same mapped fields are possible. Retrieved objects are to be cast to the proper type before being used.</remarks>
		/// <param name="fieldName">Name of the fieldname to get the relations for.</param>
		/// <returns>RelationCollection with all relations for the field name passed.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName) 
			{
				case "CrewRank":
					toReturn.Add(PMSLibraryScheduleTaskMappedRankEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Currency":
					toReturn.Add(PMSLibraryScheduleTaskMappedRankEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "PMSLibraryScheduleTask":
					toReturn.Add(PMSLibraryScheduleTaskMappedRankEntity.Relations.PMSLibraryScheduleTaskEntityUsingPstId);
					break;
				// An unknown name yields an empty collection, not an error.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity with a relation of the type passed. Helper method for GetRelated()</summary>
		/// <param name="fieldName">Name of the related entity to retrieve</param>
		/// <returns>RelationCollection with all relations for the field name passed.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PMSLibraryScheduleTaskMappedRankEntity.GetRelationsForField(fieldName);
		}
	
		/// <summary>
		/// Determines whether a navigator must be set as Delete rule is In-direction / cascade
		/// </summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>true if the passed in property requires a set-action for delete rule is indirecting/cascade </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int breakVar = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// No property here needs a one-way set action, so the result comes only from the base.
			return breakVar > 0 || base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity is set</param>
		/// <remarks>Should not be used for internal set actions</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "PMSLibraryScheduleTask":
					SetupSyncPMSLibraryScheduleTask(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity is to be removed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Unsetting clears the reference and resets the FK field, but does not signal
					// the related entity back. The signal would otherwise loop, because the
					// related entity starts this call.
					DesetupSyncCrewRank(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "PMSLibraryScheduleTask":
					DesetupSyncPMSLibraryScheduleTask(false, true);
					break;
				default:
					break;
			}
		}

		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities referenced by this entity as a 1:1 or m:1 relation with the current transaction, therefore the returned list
		/// contains entities that depend on this entity being saved, before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These related entities must be saved before this one, because its RnkId, CurId and
			// PstId point to them.
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_pMSLibraryScheduleTask!=null)
			{
				toReturn.Add(_pMSLibraryScheduleTask);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all the EntityCollections this entity instance has. Mainly used by the ToString() method.</summary>
		/// <returns>Collection with 0 or more IEntityCollections, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Creates an info structure with all Non-public member variables, required for proper serialization.</summary>
		/// <remarks>Only called if the optimization level is set to <i>not</i> Full.</remarks>
		/// <param name="info">Serialization info object to add the information to.</param>
		/// <param name="context">Context of the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so they
				// are not carried along with it.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_pMSLibraryScheduleTask", (!this.MarkedForDeletion?_pMSLibraryScheduleTask:null));
			}
			base.GetObjectData(info, context);
		}
			
		/// <summary>Returns the list of all Relation objects which are contained in the RelationFactory which are used by this Entity Type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryScheduleTaskMappedRankRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate bucket which filters the related CrewRank entity of this entity.</summary>
		/// <returns>PredicateExpressionBucket with the specified relationInfo for this type of entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current RnkId, so a null RnkId filters on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related Currency entity of this entity.</summary>
		/// <returns>PredicateExpressionBucket with the specified relationInfo for this type of entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}
		
		/// <summary>Gets a predicate bucket which filters the related PMSLibraryScheduleTask entity of this entity.</summary>
		/// <returns>PredicateExpressionBucket with the specified relationInfo for this type of entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}
	
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskMappedRankEntityFactory));
		}

		/// <summary>Adds the member entity collections with a reference to this entity to the queue specified</summary>
		/// <param name="collectionsQueue">Queue to add the Lists to which hold a reference to this entity.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from the queue the next IEntityCollection instance with a reference to this entity.</summary>
		/// <param name="collectionsQueue">Queue to retrieve the next Lists from which hold a reference to this entity.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member collections containing references to this entity
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections with a reference to this entity to the queue specified, if the entity needs them.</summary>
		/// <param name="collectionsQueue">Queue to add the Lists to which hold a reference to this entity. </param>
		/// <param name="requiredQueue">Queue to add booleans which represent wether the entity collection has to be stored in the defaultEntityCollectionFactoryAssemblies or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all related data objects.</summary>
		/// <returns>Dictionary with related entities together with their relation name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Currency", _currency);
			toReturn.Add("PMSLibraryScheduleTask", _pMSLibraryScheduleTask);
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
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrManHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrThirdPartyPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmrUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPMSLibraryScheduleTaskMappedRankRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTaskMappedRanks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskMappedRankFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, signalling it and resetting the FK, before the new one is wired up.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				// The base call hooks the property-changed handler and syncs RnkId from the
				// related entity.
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPMSLibraryScheduleTaskMappedRankRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events of the related entity of type CrewRankEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName ) 
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPMSLibraryScheduleTaskMappedRankRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTaskMappedRanks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskMappedRankFieldIndex.CurId } );
			_currency = null;
		}

		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				// The base call hooks the property-changed handler and syncs CurId from the
				// related entity.
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPMSLibraryScheduleTaskMappedRankRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events of the related entity of type CurrencyEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName ) 
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pMSLibraryScheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPMSLibraryScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pMSLibraryScheduleTask, new PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", StaticPMSLibraryScheduleTaskMappedRankRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTaskMappedRanks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskMappedRankFieldIndex.PstId } );
			_pMSLibraryScheduleTask = null;
		}

		/// <summary> setups the sync logic for member _pMSLibraryScheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryScheduleTask(IEntityCore relatedEntity)
		{
			if(_pMSLibraryScheduleTask!=relatedEntity)
			{		
				DesetupSyncPMSLibraryScheduleTask(true, true);
				_pMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)relatedEntity;
				// The base call hooks the property-changed handler and syncs PstId from the
				// related entity.
				base.PerformSetupSyncRelatedEntity( _pMSLibraryScheduleTask, new PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", StaticPMSLibraryScheduleTaskMappedRankRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events of the related entity of type PMSLibraryScheduleTaskEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnPMSLibraryScheduleTaskPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName ) 
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryScheduleTaskMappedRankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is. Otherwise a fresh set is created, which
			// makes the entity new.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

		
			
			OnInitialized();
		}


		/// <summary>Gets the PMSLibraryScheduleTaskMappedRankRelations relations object, which contains all relations of this type of entity to other entity types in the DataAccessAdapter it was created with. </summary>
		public static PMSLibraryScheduleTaskMappedRankRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new PMSLibraryScheduleTaskMappedRankRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned doesn't represent actual entity properties, but custom properties not related to the entity itself.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary> Returns prefetch path elements pointing to related entities to this entity. They are added to the IPrefetchPath implementation that's passed in.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "CrewRank".
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskMappedRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns prefetch path elements pointing to related entities to this entity. They are added to the IPrefetchPath implementation that's passed in.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "Currency".
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskMappedRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns prefetch path elements pointing to related entities to this entity. They are added to the IPrefetchPath implementation that's passed in.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTask
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "PMSLibraryScheduleTask".
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskMappedRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PMSLibraryScheduleTaskMappedRankEntity.CustomProperties;} }
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned doesn't represent actual entity properties. This property will be hidden in a databound grid.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PMSLibraryScheduleTaskMappedRankEntity.FieldsCustomProperties;} }

		/// <summary> Gets or sets the CurId field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.CurId</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.CurId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.CurId, value); }
		}

		/// <summary> Gets or sets the PstId field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.PstId</summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.PstId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.PstId, value); }
		}

		/// <summary> Gets or sets the RnkId field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.RnkId</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.RnkId, value); }
		}

		/// <summary> Gets or sets the Rowguid field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.Rowguid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets or sets the TmrCost field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrCost</summary>
		public virtual Nullable<System.Decimal> TmrCost
		{
			// Passing false returns null for an unset value instead of a type default, so a
			// missing cost stays null.
			get { return (Nullable<System.Decimal>)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCost, false); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCost, value); }
		}

		/// <summary> Gets or sets the TmrCreatedBy field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrCreatedBy</summary>
		public virtual System.String TmrCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedBy, value); }
		}

		/// <summary> Gets or sets the TmrCreatedOn field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrCreatedOn</summary>
		public virtual System.DateTime TmrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedOn, value); }
		}

		/// <summary> Gets or sets the TmrDeleted field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrDeleted</summary>
		public virtual System.Boolean TmrDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrDeleted, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrDeleted, value); }
		}

		/// <summary> Gets or sets the TmrId field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrId</summary>
		public virtual System.String TmrId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrId, value); }
		}

		/// <summary> Gets or sets the TmrManHours field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrManHours</summary>
		public virtual Nullable<System.Int32> TmrManHours
		{
			// Passing false returns null for unset man-hours instead of 0.
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrManHours, false); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrManHours, value); }
		}

		/// <summary> Gets or sets the TmrThirdPartyPosition field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrThirdPartyPosition</summary>
		public virtual System.String TmrThirdPartyPosition
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrThirdPartyPosition, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrThirdPartyPosition, value); }
		}


		/// <summary> Gets or sets the TmrUpdatedBy field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrUpdatedBy</summary>
		public virtual System.String TmrUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedBy, value); }
		}

		/// <summary> Gets or sets the TmrUpdatedOn field. Mapped on target field: PMSLibraryScheduleTaskMappedRank.TmrUpdatedOn</summary>
		public virtual System.DateTime TmrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedOn, value); }
		}

		/// <summary> Gets or sets related entity of type 'CrewRankEntity', with 'CrewRankEntity.RnkId' as the referenced, related field.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// While deserializing, the reference is wired directly. The navigator logic, which
				// also updates the reverse side, is used only for normal assignments.
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTaskMappedRanks", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary> Gets or sets related entity of type 'CurrencyEntity', with 'CurrencyEntity.CurId' as the referenced, related field.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTaskMappedRanks", "Currency", _currency, true); 
				}
			}
		}

		/// <summary> Gets or sets related entity of type 'PMSLibraryScheduleTaskEntity', with 'PMSLibraryScheduleTaskEntity.PstId' as the referenced, related field.</summary>
		[Browsable(false)]
		public virtual PMSLibraryScheduleTaskEntity PMSLibraryScheduleTask
		{
			get { return _pMSLibraryScheduleTask; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPMSLibraryScheduleTask(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTaskMappedRanks", "PMSLibraryScheduleTask", _pMSLibraryScheduleTask, true); 
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets if an entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity's Discriminator column (which defines the type of the entity)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskMappedRankEntity;}
		}

		/// <summary> Code which is executed when an entity is in the Initialized state.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Code

		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// assignment.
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
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				// A rule reports failure by returning a non-empty message. A null or empty result
				// leaves that field's error state untouched.
				if (!String.IsNullOrEmpty(result))
				{
				    SetEntityFieldError(rule.Key, result, false);
				    // Raising property changed for the field lets bound UI pick up the new error.
				    OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid only when no per-field errors remain. That includes
			// errors set through SetRelatedEntityFieldError or by other code, not only errors from
			// the rules above.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			IContextUserService loggedInUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here that covers TmrCreatedBy, TmrCreatedOn,
			// TmrUpdatedBy and TmrUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The created fields are stamped only on the first save of a new entity. The
				// updated fields below are stamped on every save, including the first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value of the field is
						// kept rather than cleared.
						if (loggedInUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = loggedInUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time (DateTime.Now), not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (loggedInUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = loggedInUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set this to true when the audit fields must not be overwritten on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			// Validation runs after the audit fields are stamped, so any rule that checks them
			// sees the values about to be saved. A failed validation throws and aborts the save
			// before a primary key is generated.
			if (!ValidateThis())
			{
				var errorstring = new StringBuilder();
			    // The per-field error collection can be null, so the message is built only from
			    // errors that exist.
			    if (DataErrorInfoErrorsPerField != null)
			    {
			        foreach (var error in DataErrorInfoErrorsPerField)
			        {
			            errorstring.Append(Environment.NewLine);
			            errorstring.Append(error.Value);
			        }
			    }
			    throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorstring, this);
			}

			//If this is a new entity with a single string primary key that has no value yet.....
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String) && PrimaryKeyFields[0].CurrentValue == null)
			{
				//.... try to generate a value for the PrimaryKey
				IPrimaryKeyGenerator _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// A key is generated only for a new entity with exactly one string primary key
				// that is still null, and only when the generator accepts this entity type.
				// Entities with composite, non-string or already-filled keys keep the key they
				// have.
				if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					var key = _primaryKeyGenerator.GeneratePrimaryKey(this);
					// Writing the key here, before the save continues, means the insert carries
					// the generated value.
					PrimaryKeyFields[0].CurrentValue = key;
				}
			}
		}

		/// <summary>
		/// This lets outside code attach an error to a field, for example a related-entity check,
		/// with the same notification as a rule failure. The error then makes ValidateThis report
		/// the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// These strings must match the related-entity names used in the switch statements and
		/// prefetch paths in this class.
		/// </summary>
		public static class MemberNames
		{
		    public static readonly string CrewRank = "CrewRank";
		    public static readonly string Currency = "Currency";
		    public static readonly string PMSLibraryScheduleTask = "PMSLibraryScheduleTask";
		}
		#endregion
	}
}
