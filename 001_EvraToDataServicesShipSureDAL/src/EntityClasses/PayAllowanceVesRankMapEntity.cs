using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PayAllowanceVesRankMap'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PayAllowanceVesRankMapEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private CrewVesselListEntity _crewVesselList;
		private PayAllowanceDetailEntity _payAllowanceDetail;
		private PayAllowanceVesselEntity _payAllowanceVessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		static PayAllowanceVesRankMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public PayAllowanceVesRankMapEntity() : base("PayAllowanceVesRankMapEntity")
		{
			InitClassEmpty(null, null);
		}
				
		public PayAllowanceVesRankMapEntity(IEntityFields2 fields) : base("PayAllowanceVesRankMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		public PayAllowanceVesRankMapEntity(IValidator validator) : base("PayAllowanceVesRankMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PayAllowanceVesRankMapEntity"/> class. PK Constructor</summary>
		public PayAllowanceVesRankMapEntity(System.String avrId) : base("PayAllowanceVesRankMapEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because the fields do not exist before it.
			// Presetting the key means no key is generated when the record is first saved.
			this.AvrId = avrId;
		}

		/// <summary> Initializes a new instance of the <see cref="PayAllowanceVesRankMapEntity"/> class. PK Constructor with validator</summary>
		public PayAllowanceVesRankMapEntity(System.String avrId, IValidator validator) : base("PayAllowanceVesRankMapEntity")
		{
			InitClassEmpty(validator, null);
			this.AvrId = avrId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PayAllowanceVesRankMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimisation, GetObjectData writes no related entities, so
			// they are read back only under the same condition. The keys read here must match the
			// names written there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Event handlers are not carried through serialization, so AfterSave is hooked
					// up again on each restored related entity.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_payAllowanceDetail = (PayAllowanceDetailEntity)info.GetValue("_payAllowanceDetail", typeof(PayAllowanceDetailEntity));
				if(_payAllowanceDetail!=null)
				{
					_payAllowanceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_payAllowanceVessel = (PayAllowanceVesselEntity)info.GetValue("_payAllowanceVessel", typeof(PayAllowanceVesselEntity));
				if(_payAllowanceVessel!=null)
				{
					_payAllowanceVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after the related members are restored, so field fix-ups see the complete
				// object.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the cached related object no longer matches it, so
			// it is dropped. The other side is told, but the key field is not reset, because it
			// already holds the new value.
			switch((PayAllowanceVesRankMapFieldIndex)fieldIndex)
			{
				case PayAllowanceVesRankMapFieldIndex.AdtId:
					DesetupSyncPayAllowanceDetail(true, false);
					break;
				case PayAllowanceVesRankMapFieldIndex.PavId:
					DesetupSyncPayAllowanceVessel(true, false);
					break;
				case PayAllowanceVesRankMapFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case PayAllowanceVesRankMapFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					// The cast throws if the entity passed in is of another type.
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "PayAllowanceDetail":
					this.PayAllowanceDetail = (PayAllowanceDetailEntity)entity;
					break;
				case "PayAllowanceVessel":
					this.PayAllowanceVessel = (PayAllowanceVesselEntity)entity;
					break;
				// Names other than the four links are handed to the user hook.
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START OnSetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relations of type the calling entity has with other entity types. Used by DataAccessAdapter.FetchRelatedEntitiesCollection</summary>
		/// <param name="fieldName">Name of the relation the property is mapped onto</param>
		/// <returns>List with relations</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type the calling entity has with other entity types. Used by DataAccessAdapter.FetchRelatedEntitiesCollection</summary>
		/// <param name="fieldName">Name of the relation the property is mapped onto</param>
		/// <returns>List with relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for names it does not know, rather than throwing.
			var toReturn = new RelationCollection();
			
				switch(fieldName)
				{
					case "CrewRank":
						toReturn.Add(Relations.CrewRankEntityUsingRnkId);
						break;
					case "CrewVesselList":
						toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
						break;
					case "PayAllowanceDetail":
						toReturn.Add(Relations.PayAllowanceDetailEntityUsingAdtId);
						break;
					case "PayAllowanceVessel":
						toReturn.Add(Relations.PayAllowanceVesselEntityUsingPavId);
						break;
					default:
						break;
				}
			return toReturn;
		}
		
		/// <summary>
		/// Checks if a property is a one way relation, and if so, will return true, otherwise false. Used by prefetch path logic.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it's a one way relation, otherwise false</returns>
		
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity adds no one-way relations of its own, so the answer comes only from the
			// base class.
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "PayAllowanceDetail":
					SetupSyncPayAllowanceDetail(relatedEntity);
					break;
				case "PayAllowanceVessel":
					SetupSyncPayAllowanceVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{ 
			// This is called back from the related side, so it does not signal that side again. It
			// also resets the matching key field, because the link is being removed.
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "PayAllowanceDetail":
					DesetupSyncPayAllowanceDetail(false, true);
					break;
				case "PayAllowanceVessel":
					DesetupSyncPayAllowanceVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities that this entity depends on. (entities which are referenced by this entity)</summary>
		/// <returns>List with 0..n IEntity2 instances</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities that depend on this entity via delete rules with cascading as their action. 
		/// (entities which are referenced by this entity via delete rule). Only the directly related entities are returned, not any possible deeper graph.</summary>
		/// <returns>List with 0..n IEntity2 instances</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Adds only the related entities that are currently set, in a fixed order: rank,
			// vessel list, allowance detail, allowance vessel.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_payAllowanceDetail!=null)
			{
				toReturn.Add(_payAllowanceDetail);
			}
			if(_payAllowanceVessel!=null)
			{
				toReturn.Add(_payAllowanceVessel);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections that store entities of the currently running entity. </summary>
		/// <returns>List with 0..n IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization process.</summary>
		/// <param name="info">Serialization Info.</param>
		/// <param name="context">Serialization Context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so they
				// are not carried along with it.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_payAllowanceDetail", (!this.MarkedForDeletion?_payAllowanceDetail:null));
				info.AddValue("_payAllowanceVessel", (!this.MarkedForDeletion?_payAllowanceVessel:null));
			
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
			// Base fields are always written, whatever the optimisation setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PayAllowanceVesRankMapRelations().GetAllRelations();
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' using the relations between the Entities. Due to performance reasons, only set properties are used in the filter, all other properties are ignored.
		/// </summary>
		/// <returns>IRelationPredicateBucket instance</returns>

		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current RnkId value. Changing RnkId afterwards does not change a
			// bucket that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewVesselList' using the relations between the Entities. Due to performance reasons, only set properties are used in the filter, all other properties are ignored.
		/// </summary>
		/// <returns>IRelationPredicateBucket instance</returns>

		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));

			return bucket;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PayAllowanceDetail' using the relations between the Entities. Due to performance reasons, only set properties are used in the filter, all other properties are ignored.
		/// </summary>
		/// <returns>IRelationPredicateBucket instance</returns>

		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceDetailFields.AdtId, null, ComparisonOperator.Equal, this.AdtId));

			return bucket;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PayAllowanceVessel' using the relations between the Entities. Due to performance reasons, only set properties are used in the filter, all other properties are ignored.
		/// </summary>
		/// <returns>IRelationPredicateBucket instance</returns>

		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceVesselFields.PavId, null, ComparisonOperator.Equal, this.PavId));

			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is tailored for creating instances of entity classes of this type.</summary>
		/// <returns>found IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesRankMapEntityFactory));
		}

		/// <summary> Adds the member entity collections to queue which will be processed by the DataAccessAdapter when the dependents of this entity are saved </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this instance has populated member entity collections. </summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>	Gets all related data objects, related to this entity.  </summary>
		/// <returns>Related EntityBase (and/or collection) object, if available in a hashtable. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All four keys are always present. A link that has not been set is stored as null.
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("PayAllowanceDetail", _payAllowanceDetail);
			toReturn.Add("PayAllowanceVessel", _payAllowanceVessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called once from the static constructor. Each mapped field gets its own empty
			// dictionary, so the field-name keys must match the entity's field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvrActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the handler, optionally signals the related side and clears RnkId when
			// asked, then drops the reference.
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "PayAllowanceVesRankMaps", resetFKFields, new int[] { (int)PayAllowanceVesRankMapFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reference comparison makes assigning the same instance a no-op. The old link is
			// removed first, so its property-changed handler is detached and its side is notified
			// before the new entity is wired up.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				// The empty array means no related property changes are forwarded here. The
				// handler below only serves as a user-code hook.
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a PropertyChanged event is raised from the current set of related entities referenced by member _crewRank </summary>
		/// <param name="sender">The object which raised the event</param>
		/// <param name="e">Parameter for the event</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CrewRankPropertyChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as for the rank link, keyed on SvlId.
			this.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "PayAllowanceVesRankMaps", resetFKFields, new int[] { (int)PayAllowanceVesRankMapFieldIndex.SvlId } );
			_crewVesselList = null;
		}

		/// <summary> setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList!=relatedEntity)
			{		
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a PropertyChanged event is raised from the current set of related entities referenced by member _crewVesselList </summary>
		/// <param name="sender">The object which raised the event</param>
		/// <param name="e">Parameter for the event</param>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CrewVesselListPropertyChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		/// <summary> Removes the sync logic for member _payAllowanceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPayAllowanceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as for the rank link, keyed on AdtId.
			this.PerformDesetupSyncRelatedEntity( _payAllowanceDetail, new PropertyChangedEventHandler( OnPayAllowanceDetailPropertyChanged ), "PayAllowanceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.PayAllowanceDetailEntityUsingAdtIdStatic, true, signalRelatedEntity, "PayAllowanceVesRankMaps", resetFKFields, new int[] { (int)PayAllowanceVesRankMapFieldIndex.AdtId } );
			_payAllowanceDetail = null;
		}

		/// <summary> setups the sync logic for member _payAllowanceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPayAllowanceDetail(IEntityCore relatedEntity)
		{
			if(_payAllowanceDetail!=relatedEntity)
			{		
				DesetupSyncPayAllowanceDetail(true, true);
				_payAllowanceDetail = (PayAllowanceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _payAllowanceDetail, new PropertyChangedEventHandler( OnPayAllowanceDetailPropertyChanged ), "PayAllowanceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.PayAllowanceDetailEntityUsingAdtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a PropertyChanged event is raised from the current set of related entities referenced by member _payAllowanceDetail </summary>
		/// <param name="sender">The object which raised the event</param>
		/// <param name="e">Parameter for the event</param>
		private void OnPayAllowanceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START PayAllowanceDetailPropertyChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		/// <summary> Removes the sync logic for member _payAllowanceVessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPayAllowanceVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as for the rank link, keyed on PavId.
			this.PerformDesetupSyncRelatedEntity( _payAllowanceVessel, new PropertyChangedEventHandler( OnPayAllowanceVesselPropertyChanged ), "PayAllowanceVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.PayAllowanceVesselEntityUsingPavIdStatic, true, signalRelatedEntity, "PayAllowanceVesRankMaps", resetFKFields, new int[] { (int)PayAllowanceVesRankMapFieldIndex.PavId } );
			_payAllowanceVessel = null;
		}

		/// <summary> setups the sync logic for member _payAllowanceVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPayAllowanceVessel(IEntityCore relatedEntity)
		{
			if(_payAllowanceVessel!=relatedEntity)
			{		
				DesetupSyncPayAllowanceVessel(true, true);
				_payAllowanceVessel = (PayAllowanceVesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _payAllowanceVessel, new PropertyChangedEventHandler( OnPayAllowanceVesselPropertyChanged ), "PayAllowanceVessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesRankMapRelations.PayAllowanceVesselEntityUsingPavIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called when a PropertyChanged event is raised from the current set of related entities referenced by member _payAllowanceVessel </summary>
		/// <param name="sender">The object which raised the event</param>
		/// <param name="e">Parameter for the event</param>
		private void OnPayAllowanceVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START PayAllowanceVesselPropertyChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}






		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PayAllowanceVesRankMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh set is created, as for a
			// new record.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can use them.
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Included Code

		#endregion

		#region Custom Properties

		/// <summary>
		/// Gets the PayAllowanceVesRankMapRelations relations object.
		/// </summary>
		public static PayAllowanceVesRankMapRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new PayAllowanceVesRankMapRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unknown name would return an empty collection and make this access fail.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayAllowanceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceDetailEntity, 0, null, null, null, null, "PayAllowanceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayAllowanceVessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesselEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesselEntity, 0, null, null, null, null, "PayAllowanceVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		/// <returns>A Dictionary with the custom properties for this entity type</returns>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return CustomProperties;
			}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of custom properties.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties for the fields for this entity type. The Dictionary returned contains per fieldname a hashtable of custom properties. Take into account that the user can
		/// add his/her own fields to an entity in the domain, these fields will return an empty hashtable.
		/// </summary>
		/// <returns>A Dictionary with per fieldname a hashtable of custom properties</returns>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return FieldsCustomProperties;
			}
		}

		/// <summary> The AdtId property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."AdtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String AdtId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesRankMapFieldIndex.AdtId, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.AdtId, value); }
		}

		/// <summary> The AvrActive property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."AvrActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean AvrActive
		{
			get { return (System.Boolean)GetValue((int)PayAllowanceVesRankMapFieldIndex.AvrActive, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.AvrActive, value); }
		}

		/// <summary> The AvrCreatedBy property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."AvrCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.</remarks>
		public virtual System.String AvrCreatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceVesRankMapFieldIndex.AvrCreatedBy, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.AvrCreatedBy, value); }
		}

		/// <summary> The AvrCreatedOn property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."AvrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime AvrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceVesRankMapFieldIndex.AvrCreatedOn, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.AvrCreatedOn, value); }
		}

		/// <summary> The AvrId property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."AvrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String AvrId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesRankMapFieldIndex.AvrId, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.AvrId, value); }
		}

		/// <summary> The AvrUpdatedBy property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."AvrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.</remarks>
		public virtual System.String AvrUpdatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceVesRankMapFieldIndex.AvrUpdatedBy, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.AvrUpdatedBy, value); }
		}

		/// <summary> The AvrUpdatedOn property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."AvrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime AvrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceVesRankMapFieldIndex.AvrUpdatedOn, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.AvrUpdatedOn, value); }
		}

		/// <summary> The PavId property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."PavId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String PavId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesRankMapFieldIndex.PavId, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.PavId, value); }
		}

		/// <summary> The RnkId property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesRankMapFieldIndex.RnkId, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PayAllowanceVesRankMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.Rowguid, value); }
		}

		/// <summary> The SvlId property of the Entity PayAllowanceVesRankMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVesRankMap"."SvlId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesRankMapFieldIndex.SvlId, true); }
			set	{ SetValue((int)PayAllowanceVesRankMapFieldIndex.SvlId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has a 1:n relation with the current Entity (one CrewRank to many PayAllowanceVesRankMap). Due to performance reasons, setting a new related entity of type 'CrewRankEntity' will
		/// not automatically unset the property in the previously referenced entity (if there was any).
		/// This has to be done manually by the programmer if relations are to be kept in sync while executing persistence logic. See also: <a href="http://www.llblgen.com/documentation/3.0 Final/LLBLGen_Pro_UsersManual.chm#Design_Editors/Gen/Derived_concepts.htm#2" target="_blank">Derived Concepts</a></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// While deserializing, the link is wired directly and the navigator is bypassed,
				// so the related side is not told about a relation it already holds in the
				// serialized graph.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					// The navigator keeps both sides in step. It passes "PayAllowanceVesRankMaps"
					// as the name of the collection on the related entity.
					SetSingleRelatedEntityNavigator(value, "PayAllowanceVesRankMaps", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewVesselListEntity' which has a 1:n relation with the current Entity (one CrewVesselList to many PayAllowanceVesRankMap). Due to performance reasons, setting a new related entity of type 'CrewVesselListEntity' will
		/// not automatically unset the property in the previously referenced entity (if there was any).
		/// This has to be done manually by the programmer if relations are to be kept in sync while executing persistence logic. See also: <a href="http://www.llblgen.com/documentation/3.0 Final/LLBLGen_Pro_UsersManual.chm#Design_Editors/Gen/Derived_concepts.htm#2" target="_blank">Derived Concepts</a></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PayAllowanceVesRankMaps", "CrewVesselList", _crewVesselList, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PayAllowanceDetailEntity' which has a 1:n relation with the current Entity (one PayAllowanceDetail to many PayAllowanceVesRankMap). Due to performance reasons, setting a new related entity of type 'PayAllowanceDetailEntity' will
		/// not automatically unset the property in the previously referenced entity (if there was any).
		/// This has to be done manually by the programmer if relations are to be kept in sync while executing persistence logic. See also: <a href="http://www.llblgen.com/documentation/3.0 Final/LLBLGen_Pro_UsersManual.chm#Design_Editors/Gen/Derived_concepts.htm#2" target="_blank">Derived Concepts</a></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PayAllowanceDetailEntity PayAllowanceDetail
		{
			get { return _payAllowanceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPayAllowanceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PayAllowanceVesRankMaps", "PayAllowanceDetail", _payAllowanceDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PayAllowanceVesselEntity' which has a 1:n relation with the current Entity (one PayAllowanceVessel to many PayAllowanceVesRankMap). Due to performance reasons, setting a new related entity of type 'PayAllowanceVesselEntity' will
		/// not automatically unset the property in the previously referenced entity (if there was any).
		/// This has to be done manually by the programmer if relations are to be kept in sync while executing persistence logic. See also: <a href="http://www.llblgen.com/documentation/3.0 Final/LLBLGen_Pro_UsersManual.chm#Design_Editors/Gen/Derived_concepts.htm#2" target="_blank">Derived Concepts</a></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PayAllowanceVesselEntity PayAllowanceVessel
		{
			get { return _payAllowanceVessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPayAllowanceVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PayAllowanceVesRankMaps", "PayAllowanceVessel", _payAllowanceVessel, true); 
				}
			}
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if this entity is a subtype, which means the entity is in an inheritance hierarchy and has a super type. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the value for this entity object if it represented by a typed entity, otherwise default(int). If subtypes have a typed enum value, that value is returned,
		/// otherwise the typed enum value of this entity is returned. </summary>
		/// <remarks>No remarks</remarks>    
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity; }
		}

		#endregion

		#region Custom Entity Code
		#region EntityInitialized
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Methods Implement Validation
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the flag actually flips. Setting the same
                // value twice raises it once.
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
                var message = rule.Value();
                // A rule that returns null or an empty string passes and records nothing.
                if (!string.IsNullOrEmpty(message))
                {
                    // The error is stored against the rule's key, which is taken as a field name.
                    // The property-changed notice lets bound views show the new error.
                    this.SetEntityFieldError(rule.Key, message, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when the per-field error store is null or empty.
            // Errors added through SetRelatedEntityFieldError therefore also make it invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		#endregion

		#region SetAuditFields
        /// <summary>
        /// Fills audit fields by matching the end of each field name, so AvrCreatedBy,
        /// AvrCreatedOn, AvrUpdatedBy and AvrUpdatedOn are picked up without being named. Created
        /// fields are written only while the record is new. Updated fields are written on every
        /// save, including the first one.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on each save, so a locator
            // must be configured before any audited save.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already had instead of being set to null.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now. Each timestamp comes from its own call, so
                        // on a first save the created and updated times can differ by a few ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // This check sits outside the IsNew test, so every save overwrites the updater
                // with the current user whenever that user has an id.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }
		#endregion

		#region ByPassAutoAuditing

        public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region OnBeforeEntitySave
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing to true leaves every creator, updater and timestamp field
            // exactly as the caller set it. Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules see the creator, updater
            // and timestamps this save will write. The key is generated only after validation
            // passes, so an invalid record never takes a key from the generator.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                // Throwing here aborts the save. The message lists each field error on its own
                // line, after a fixed heading line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

            // A key is generated only when all of these hold: the record is new, the key is a
            // single field, that field is a string and it is still null. A key set beforehand, for
            // example through the key constructor, is kept as it is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes on without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newValue = (string)primaryKeyGenerator.GeneratePrimaryKey(this);
                                // The key is written straight into the key field after validation,
                                // so no validation rule ever sees the generated value.
                                PrimaryKeyFields[0].CurrentValue = newValue;
                            }
                        }
                    }
                }
            }
        }
		#endregion
        /// <summary>
        /// Lets outside code record an error on a field. That error then makes the entity invalid
        /// at the next ValidateThis, and so blocks the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        } 
		#endregion

		#region MemberNames
		/// <summary>Holds the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewVesselList</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			/// <summary>Member name PayAllowanceDetail</summary>
			public static readonly string PayAllowanceDetail = "PayAllowanceDetail";
			/// <summary>Member name PayAllowanceVessel</summary>
			public static readonly string PayAllowanceVessel = "PayAllowanceVessel";
		}
		#endregion
	}
}
