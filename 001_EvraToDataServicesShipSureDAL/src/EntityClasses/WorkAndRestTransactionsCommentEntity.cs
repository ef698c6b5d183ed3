namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Text;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'WorkAndRestTransactionsComment'.<br /><br /></summary>
	[Serializable]
	public class WorkAndRestTransactionsCommentEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CrewRankEntity _crewRank;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private WorkAndRestTransactionsEntity _workAndRestTransaction;
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static WorkAndRestTransactionsCommentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public WorkAndRestTransactionsCommentEntity()
			: base("WorkAndRestTransactionsCommentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be associated with these fields.</param>
		public WorkAndRestTransactionsCommentEntity(IEntityFields2 fields)
			: base("WorkAndRestTransactionsCommentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAndRestTransactionsCommentEntity</param>
		public WorkAndRestTransactionsCommentEntity(IValidator validator)
			: base("WorkAndRestTransactionsCommentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="wrcId">PK value for WorkAndRestTransactionsComment which data should be fetched into this WorkAndRestTransactionsComment object</param>
		public WorkAndRestTransactionsCommentEntity(System.String wrcId):
			base("WorkAndRestTransactionsCommentEntity")
		{
			InitClassEmpty(null, null);
			WrcId = wrcId;
		}

		/// <summary> CTor</summary>
		/// <param name="wrcId">PK value for WorkAndRestTransactionsComment which data should be fetched into this WorkAndRestTransactionsComment object</param>
		/// <param name="validator">The custom validator object for this WorkAndRestTransactionsCommentEntity</param>
		public WorkAndRestTransactionsCommentEntity(System.String wrcId, IValidator validator):
			base("WorkAndRestTransactionsCommentEntity")
		{
			InitClassEmpty(validator, null);
			WrcId = wrcId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected WorkAndRestTransactionsCommentEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_workAndRestTransaction = (WorkAndRestTransactionsEntity)info.GetValue("_workAndRestTransaction", typeof(WorkAndRestTransactionsEntity));
				if(_workAndRestTransaction!=null)
				{
					_workAndRestTransaction.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to nested related entities, to be able to get notified when the PK field of the related entity has changed, so we can update the FK field here. This method overwrites the default, to make it specific for this type.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the event.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((WorkAndRestTransactionsCommentFieldIndex)fieldIndex)
			{
				case WorkAndRestTransactionsCommentFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case WorkAndRestTransactionsCommentFieldIndex.VlkSourceTypeId:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case WorkAndRestTransactionsCommentFieldIndex.WktId:
					DesetupSyncWorkAndRestTransaction(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the internal ORM related member which points to the entity related to this entity. If the passed in entity is the same as the already set related entity, nothing is set, except the IsDirty flag is set. If the passed in entity is not the same the current related entity, the current related entity is disjointed (see <see cref="EntityCore{TEntity}.Discard"/> for further details) and ClearRelatedData on the entity is called. Then the new related entity is set. Used by ORM logics; can be used publicly as well to fully discard a related entity. For debug versions of this framework adapter, the PropertyName is checked against available property names. </summary>
		/// <param name="relatedEntity">The related entity to set. If null, this call is the same as a call to DiscardRelatedEntityOfType</param>
		/// <param name="propertyName">Name of the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "WorkAndRestTransaction":
					this.WorkAndRestTransaction = (WorkAndRestTransactionsEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Returns the relations of this entity with the field name specified ('fieldName'). The fieldName specified has to be the same as the fieldname in the
		/// ORM Designer for the relation to return.</summary>
		/// <param name="fieldName">Name of the field which maps onto the relation to return. If no relation is found for this fieldname, the method will return an empty relationcollection</param>
		/// <returns>RelationCollection with the relations for the field specified, or an empty collection if no relations for that field were found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations of this instance with the field name specified ('fieldName'). The fieldName specified has to be the same as the fieldname in the
		/// ORM Designer for the relation to return.</summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkSourceTypeId);
					break;
				case "WorkAndRestTransaction":
					toReturn.Add(Relations.WorkAndRestTransactionsEntityUsingWktId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks actively if there are any EntityRelations in this instance which represent one way relations, and resets them as non-active (so they'll work as normal relations again).</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized, the foreign key field(s) of this entity
		/// which represent the related entity are updated as well. For debug builds, unrecognized property names will cause assertions.</summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "WorkAndRestTransaction":
					SetupSyncWorkAndRestTransaction(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		
		/// <summary>Unsets the related entity property to null. If the property name specified is recognized, the foreign key field(s) of this entity
		/// which represent the related entity are updated as well. For debug builds, unrecognized property names will cause assertions.</summary>
		/// <param name="relatedEntity">The entity to unset the related entity property.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "WorkAndRestTransaction":
					DesetupSyncWorkAndRestTransaction(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the current entity through entity relations marked as 'dependent'.</summary>
		/// <returns>List with zero or more IEntity objects which depend on the current entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
				
		/// <summary> Gets a list of all entities referenced as dependent child through entity relations marked as 'dependent'.</summary>
		/// <returns>List with zero or more IEntity objects which are marked as dependent child of the current entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_workAndRestTransaction!=null)
			{
				toReturn.Add(_workAndRestTransaction);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list with all member entity collections of this entity.</summary>
		/// <returns>A list with all references to entity collections which leads to member entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		


		/// <summary> Performs serialization routines which are optimized for the .NET Framework version used to compile the assembly. </summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_workAndRestTransaction", (!this.MarkedForDeletion?_workAndRestTransaction:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity, including any RelationshipOverloads defined in the designer.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkAndRestTransactionsCommentRelations().GetAllRelations();
		}
		
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and
		/// relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and
		/// relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkSourceTypeId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and
		/// relation collection to fetch the related entity of type 'WorkAndRestTransaction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestTransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestTransactionsFields.WktId, null, ComparisonOperator.Equal, this.WktId));
			return bucket;
		}


		/// <summary>Creates a new entity factory instance of the concrete factory for this type of entity.</summary>
		/// <returns>Typed entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsCommentEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the collectionQueue, so they will be saved</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queues from the collectionQueue, so they can be processed, after a save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if there are populatated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queues, which have to get saved, after this entity is saved (and the PK is updated in the FK fields pointing to this entity).</summary>
		/// <param name="collectionsQueue">The collections queue to fill with the member entity collections which have to be saved after this entity.</param>
		/// <param name="requiredQueue">A queue with required flags per entity collection to add to the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a dictionary with all values related to this entity which have to be persisted to the database. Used for refetch purposes.
		/// The related values can have been changed / set by related entities. The key is the name of the field, the value
		/// the new value to persist</summary>
		/// <returns>Dictionary with all related entity data which has to be persisted to the database.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("WorkAndRestTransaction", _workAndRestTransaction);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
					

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkSourceTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrcComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrcUpdatedOn", fieldHashtable);
		}
				
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestTransactionsCommentRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "WorkAndRestTransactionsComments", resetFKFields, new int[] { (int)WorkAndRestTransactionsCommentFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestTransactionsCommentRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which occur in related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestTransactionsCommentRelations.VesselAttributeLookupEntityUsingVlkSourceTypeIdStatic, true, signalRelatedEntity, "WorkAndRestTransactionsComments", resetFKFields, new int[] { (int)WorkAndRestTransactionsCommentFieldIndex.VlkSourceTypeId } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestTransactionsCommentRelations.VesselAttributeLookupEntityUsingVlkSourceTypeIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which occur in related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncWorkAndRestTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workAndRestTransaction, new PropertyChangedEventHandler( OnWorkAndRestTransactionPropertyChanged ), "WorkAndRestTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestTransactionsCommentRelations.WorkAndRestTransactionsEntityUsingWktIdStatic, true, signalRelatedEntity, "WorkAndRestTransactionsComments", resetFKFields, new int[] { (int)WorkAndRestTransactionsCommentFieldIndex.WktId } );
			_workAndRestTransaction = null;
		}
		
		/// <summary> setups the sync logic for member _workAndRestTransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkAndRestTransaction(IEntityCore relatedEntity)
		{
			if(_workAndRestTransaction!=relatedEntity)
			{		
				DesetupSyncWorkAndRestTransaction(true, true);
				_workAndRestTransaction = (WorkAndRestTransactionsEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workAndRestTransaction, new PropertyChangedEventHandler( OnWorkAndRestTransactionPropertyChanged ), "WorkAndRestTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWorkAndRestTransactionsCommentRelations.WorkAndRestTransactionsEntityUsingWktIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which occur in related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnWorkAndRestTransactionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}
	
		/// <summary>Returns the lightweight custom properties for this entity type. </summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the prefetch path element for the navigator 'CrewRank'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the prefetch path element for the navigator 'VesselAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the prefetch path element for the navigator 'WorkAndRestTransaction'</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransaction
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestTransaction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, 0, null, null, null, null, "WorkAndRestTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>CustomProperty objects are not type safe, and therefore less desirable to use than the strongly typed properties on this object.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the field custom properties for this entity type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The field custom properties for this entity type.</summary>
		/// <remarks>CustomProperty objects are not type safe, and therefore less desirable to use than the strongly typed properties on this object.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The RnkId property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.RnkId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.RnkId, value);	}
		}
		/// <summary>The Rowguid property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.Rowguid, value);	}
		}
		/// <summary>The SourceId property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."SourceId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.SourceId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.SourceId, value);	}
		}
		/// <summary>The VlkSourceTypeId property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."VlkSourceTypeId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlkSourceTypeId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.VlkSourceTypeId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.VlkSourceTypeId, value);	}
		}
		/// <summary>The WktId property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."WktId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WktId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.WktId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.WktId, value);	}
		}
		/// <summary>The WrcComment property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."WrcComment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WrcComment
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcComment, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcComment, value);	}
		}
		/// <summary>The WrcDeleted property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."WrcDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> WrcDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcDeleted, false); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcDeleted, value);	}
		}
		/// <summary>The WrcId property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."WrcId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WrcId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcId, value);	}
		}
		/// <summary>The WrcUpdatedBy property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."WrcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WrcUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedBy, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedBy, value);	}
		}
		/// <summary>The WrcUpdatedOn property of the Entity WorkAndRestTransactionsComment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestTransactionsComment"."WrcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime WrcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedOn, true); }
			set	{ SetValue((int)WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedOn, value);	}
		}
		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestTransactionsComments", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestTransactionsComments", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'WorkAndRestTransactionsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkAndRestTransactionsEntity WorkAndRestTransaction
		{
			get { return _workAndRestTransaction; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkAndRestTransaction(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestTransactionsComments", "WorkAndRestTransaction", _workAndRestTransaction, true); 
				}
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.WorkAndRestTransactionsCommentRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.WorkAndRestTransactionsCommentRelations(); }
		}
		

		/// <summary> The InheritanceHierarchyType value which indicates which kind of inheritance this entity uses. Read-only, set at construction time by the
		/// entity itself, defaults to None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary> The LLBLGenProEntityName property of this entity. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsCommentEntity; } 
		}
		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		#region Validation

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
				if (_isValid == value)
					return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public static class MemberNames
	{
			public static readonly string CrewRank = "CrewRank";
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			public static readonly string WorkAndRestTransaction = "WorkAndRestTransaction";
	}

		/// <summary>
		/// Execute all the rules required to determine if the entity is valid and can be
		/// saved.
		/// Return true if the Entity is valid otherwise false.
		/// </summary>
		public bool ValidateThis()
		{
			//Go through the dictionary and update the IDataErrorInfo so the WPF sees any errors
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();
				if (string.IsNullOrEmpty(validationResult)) continue;
				this.SetEntityFieldError(validationRule.Key, validationResult, false);
				this.OnPropertyChanged(validationRule.Key);
			}

			//Let's update the IsValid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			if ((this.IsNew) && PrimaryKeyFields.Count == 1)
			{
				// Perform automatic PK assignments
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						if (keyService.IsEvraToStandardIdentifier(this))
						{
							var id = keyService.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = id;
						}
					}
				}
			}
		}

		/// <summary>
		/// Exposes access to the protected entity method to set a validation error on a field
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion Validation
	// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
