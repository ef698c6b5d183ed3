using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPeriodInput'.<br/><br/></summary>
	[Serializable]
	public class PRLPeriodInputEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<PrlTransactionCommentEntity> _prlTransactionComments;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLPeriodTranHeaderEntity _pRLPeriodTranHeader;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PRLPeriodInputEntity()
		{
			// Runs once per type, so all instances share the same property tables.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Starts empty in every constructor, so ValidateThis then judges validity only from field
		/// errors recorded elsewhere. Rules are not serialized.
		/// </summary>
		private readonly Dictionary<string, Func<String>> _validationRules = new Dictionary<string, Func<String>>();
		/// <summary>Initializes a new instance of the <see cref="PRLPeriodInputEntity"/> class.</summary>
		public PRLPeriodInputEntity()
			: base("PRLPeriodInputEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodInputEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodInputEntity(IEntityFields2 fields)
			: base("PRLPeriodInputEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodInputEntity"/> class.</summary>
		/// <param name="validator">The validator object for this PRLPeriodInputEntity</param>
		public PRLPeriodInputEntity(IValidator validator)
			: base("PRLPeriodInputEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodInputEntity"/> class.</summary>
		/// <param name="ppiId">PK value for PRLPeriodInput which data should be fetched into this PRLPeriodInput object</param>
		public PRLPeriodInputEntity(System.String ppiId):base("PRLPeriodInputEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned; nothing is fetched here.
			PpiId = ppiId;
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodInputEntity"/> class.</summary>
		/// <param name="ppiId">PK value for PRLPeriodInput which data should be fetched into this PRLPeriodInput object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodInputEntity</param>
		public PRLPeriodInputEntity(System.String ppiId, IValidator validator):base("PRLPeriodInputEntity")
		{
			InitClassEmpty(validator, null);
			// The key is only assigned; nothing is fetched here.
			PpiId = ppiId;
		}

		/// <summary>
		/// Required for Serialization support.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		/// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected PRLPeriodInputEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set is rebuilt empty after deserialization; any rules added before
			// serializing are not carried across.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related objects are neither written nor read here. Only
			// the base fields cross the boundary, and the navigators come back null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_prlTransactionComments = (EntityCollection<PrlTransactionCommentEntity>)info.GetValue("_prlTransactionComments", typeof(EntityCollection<PrlTransactionCommentEntity>));
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				// Related objects may be absent from the stream, so handlers are hooked only when
				// one was restored.
				if(_crewPayScaleItemName!=null)
				{
					// The AfterSave hook lets this entity react when the related pay item is
					// saved, for example to pick up key values.
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)info.GetValue("_pRLPeriodTranHeader", typeof(PRLPeriodTranHeaderEntity));
				if(_pRLPeriodTranHeader!=null)
				{
					_pRLPeriodTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion


		/// <summary>Performs the desync setup when a FK field of this entity is changed. This method is called from within the individual FK property setters of this entity.</summary>
		/// <param name="fieldIndex">FieldIndex which FK field was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing PpcId or PsnId directly detaches the cached related object so it cannot
			// disagree with the new key. The FK fields are not reset, because the new value has
			// just been written.
			switch((PRLPeriodInputFieldIndex)fieldIndex)
			{
				case PRLPeriodInputFieldIndex.PpcId:
					// Signals the old header so it drops this input from its PRLPeriodInputs side.
					DesetupSyncPRLPeriodTranHeader(true, false);
					break;
				case PRLPeriodInputFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLPeriodTranHeader":
					PRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)entity;
					break;
				case "PrlTransactionComments":
					this.PrlTransactionComments.Add((PrlTransactionCommentEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Returns the RelationCollection which is related to the property with the string name specified. Only properties which represent collections are checked.
		/// </summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>A relationcollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}



		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection, not null.
			RelationCollection toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLPeriodTranHeader":
					toReturn.Add(Relations.PRLPeriodTranHeaderEntityUsingPpcId);
					break;
				case "PrlTransactionComments":
					toReturn.Add(Relations.PrlTransactionCommentEntityUsingPpiId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is one to one.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is 1:1</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so the answer always comes from the base class.
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified if the mappings in this entity indicate it should be set. If so, it also calls SetRelatedEntity for syncing both sides of the relation with the related entity and it's inverse related properties (if any).</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLPeriodTranHeader":
					SetupSyncPRLPeriodTranHeader(relatedEntity);
					break;
				case "PrlTransactionComments":
					this.PrlTransactionComments.Add((PrlTransactionCommentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// Unlinking from the related side clears the PsnId FK as well, but does not
					// signal back, because that side started the unlink.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLPeriodTranHeader":
					DesetupSyncPRLPeriodTranHeader(false, true);
					break;
				case "PrlTransactionComments":
					// The comment is only removed from this entity's collection here;
					// signalRelatedEntityManyToOne decides whether the comment is told.
					base.PerformRelatedEntityRemoval(PrlTransactionComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references through its FK fields.</summary>
		/// <returns>List of entities this instance references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This input has no rows that depend on it through its own FK fields, so the list is
			// always empty.
			List<IEntity2> toReturn=new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity via its FK fields (so all entities of which this entity is a dependent). The entities are gotten through FK referencing pairs which are present in m_relatedDataAndCollections</summary>
		/// <returns>List with all entities referencing this instance (so all entities of which this entity is a dependent)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn=new List<IEntity2>();
			// The pay item and the header are the rows this input depends on, so they are listed
			// for saving ahead of it.
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLPeriodTranHeader!=null)
			{
				toReturn.Add(_pRLPeriodTranHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>List with all entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn=new List<IEntityCollection2>();
			toReturn.Add(PrlTransactionComments);
			return toReturn;
		}




		/// <summary>Initializes all member variables and related entity variables in this instance.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The comment collection is written only when it has items and this entity is not
				// marked for deletion; otherwise null is stored and the collection is recreated
				// lazily on access.
				info.AddValue("_prlTransactionComments", ((_prlTransactionComments!=null) && (_prlTransactionComments.Count>0) && !this.MarkedForDeletion)?_prlTransactionComments:null);
				// An entity marked for deletion is serialized without its related objects.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLPeriodTranHeader", (!this.MarkedForDeletion?_pRLPeriodTranHeader:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodInputRelations().GetAllRelations();
		}

		/// <summary>Gets the related entity through a relation which is mapped specifically on the FK field for the relation as being present on this entity. Used by IEntity2.GetRelationInfo()</summary>
		/// <returns>Relation object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlTransactionComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PpiId. For a new entity that has no key yet, the value
			// compared is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlTransactionCommentFields.PpiId, null, ComparisonOperator.Equal, this.PpiId));
			return bucket;
		}

			
		/// <summary>Gets the related entity through a relation which is mapped specifically on the FK field for the relation as being present on this entity. Used by IEntity2.GetRelationInfo()</summary>
		/// <returns>Relation object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PsnId value, not the loaded pay item object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}
	
		/// <summary>Gets the related entity through a relation which is mapped specifically on the FK field for the relation as being present on this entity. Used by IEntity2.GetRelationInfo()</summary>
		/// <returns>Relation object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PpcId value, not the loaded header object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

	
		/// <summary>Creates the entity factory related to the entity of this instance</summary>
		/// <returns>Entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodInputEntityFactory));
		}

		/// <summary>Adds the member collections to the queue specified, so they will be persisted when the entity is saved. This method should only be called inside a transaction.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must mirror the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// entries come first, then the comments.
			collectionsQueue.Enqueue(_prlTransactionComments);
		}

		/// <summary>Gets the member collections from the queue specified, so they will be populated when the entity is refetched. This method should only be called inside a transaction.</summary>
		/// <param name="collectionsQueue">Queue to remove the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position where AddToMemberEntityCollectionsQueue enqueued the
			// comments.
			_prlTransactionComments = (EntityCollection<PrlTransactionCommentEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Checks if any of the fields have been modified from their original value.</summary>
		/// <returns>true if the fields of the entity have been modified from their original value.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Non-null counts as populated even when the collection is empty.
			toReturn |= (_prlTransactionComments != null);
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}


		/// <summary>Creates the new member entity collections and put them into the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue for the comments. When the flag is false,
			// null is queued so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlTransactionCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlTransactionCommentEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with as value a member variable related entity or a member variable related collection, with as key a RelationType ultimately pointing to this entity. The member variable related entity or members of the member variable related collection point to this entity through the relation specified by the related edge.</summary>
		/// <returns>A Dictionary with relation to member variable mappings. The value in the dictionary points to the member variable which represents the related data related to this instance with the specified relationType.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLPeriodTranHeader", _pRLPeriodTranHeader);
			toReturn.Add("PrlTransactionComments", _prlTransactionComments);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiEstContractualEarningValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiIsManualInput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpiValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Custom Relation Event Handlers
		/// <summary>Performs the desync setup required, when the CrewPayScaleItemName entity changes.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPRLPeriodInputRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLPeriodInputs", resetFKFields, new int[] { (int)PRLPeriodInputFieldIndex.PsnId } );		
			_crewPayScaleItemName = null;
		}

		/// <summary>Sets up the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no handler is unhooked and
			// rehooked.
			if(_crewPayScaleItemName!=relatedEntity)
			{		
				// The previous pay item is detached first, with its FK reset and its side
				// signalled, before the new one is hooked. Without this, the old object would keep
				// this input in its collection and keep its change handler.
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPRLPeriodInputRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which where notified by an related entity via it's PropertyChanged event so this entity can update itself with data which was changed by the related entity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}
		}
		/// <summary>Performs the desync setup required, when the PRLPeriodTranHeader entity changes.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", StaticPRLPeriodInputRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, signalRelatedEntity, "PRLPeriodInputs", resetFKFields, new int[] { (int)PRLPeriodInputFieldIndex.PpcId } );		
			_pRLPeriodTranHeader = null;
		}

		/// <summary>Sets up the sync logic for member _pRLPeriodTranHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodTranHeader(IEntityCore relatedEntity)
		{
			// Same guard as for the pay item: re-assigning the current header does nothing.
			if(_pRLPeriodTranHeader!=relatedEntity)
			{		
				// Detach before attach, so the old header loses this input and the PpcId link is
				// cleared before the new header sets it.
				DesetupSyncPRLPeriodTranHeader(true, true);
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", StaticPRLPeriodInputRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which where notified by an related entity via it's PropertyChanged event so this entity can update itself with data which was changed by the related entity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPRLPeriodTranHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}
		}
		#endregion
		


		/// <summary>Initializes this entity and the member variables/related entities of this entity.</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodInputEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; only a null argument gets a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			// Members are set up after Fields and Validator are assigned, so that dependency
			// injection and the completion hook see a usable entity.
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Included Code

		#endregion

		/// <summary>Gets the relations of this entity, using the relations factory.</summary>
		public static PRLPeriodInputRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new PRLPeriodInputRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type, i.e. the properties set by the user in Entity.user extended properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the field FieldIndex.xxx</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlTransactionComment' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlTransactionComments { get { return new PrefetchPathElement2(new EntityCollection<PrlTransactionCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlTransactionCommentEntityFactory))), (IEntityRelation)GetRelationsForField("PrlTransactionComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlTransactionCommentEntity, 0, null, null, null, null, "PrlTransactionComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodTranHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

			
		/// <summary>Gets the custom properties for this entity type, i.e. the properties set by the user in Entity.user extended properties.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the any field FieldIndex.xxx</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
				
		/// <summary>The PpcId property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpcId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PpcId
		{
			get
			{
				// PpcId is Char(7) and non-nullable, so a shorter value is stored padded by the
				// database.
				return (System.String)GetValue((int)PRLPeriodInputFieldIndex.PpcId, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpcId, value);
			}
		}

		/// <summary>The PpiCancelled property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: ((0))</remarks>
		public virtual System.Boolean PpiCancelled
		{
			get
			{
				return (System.Boolean)GetValue((int)PRLPeriodInputFieldIndex.PpiCancelled, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiCancelled, value);
			}
		}

		/// <summary>The PpiCreatedBy property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 101.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PpiCreatedBy
		{
			get
			{
				return (System.String)GetValue((int)PRLPeriodInputFieldIndex.PpiCreatedBy, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiCreatedBy, value);
			}
		}

		/// <summary>The PpiCreatedOn property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: (getdate())</remarks>
		public virtual System.DateTime PpiCreatedOn
		{
			get
			{
				return (System.DateTime)GetValue((int)PRLPeriodInputFieldIndex.PpiCreatedOn, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiCreatedOn, value);
			}
		}

		/// <summary>The PpiEstContractualEarningValue property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiEstContractualEarningValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> PpiEstContractualEarningValue
		{
			get
			{
				// Same Decimal(9,4) range as PpiValue; a null value means no estimate is set.
				return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodInputFieldIndex.PpiEstContractualEarningValue, false);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiEstContractualEarningValue, value);
			}
		}

		/// <summary>The PpiId property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PpiId
		{
			get
			{
				// PpiId is the sole key, Char(14). It is filled by the key generator on insert
				// when it is left null.
				return (System.String)GetValue((int)PRLPeriodInputFieldIndex.PpiId, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiId, value);
			}
		}

		/// <summary>The PpiIsManualInput property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiIsManualInput".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: ((0))</remarks>
		public virtual System.Boolean PpiIsManualInput
		{
			get
			{
				return (System.Boolean)GetValue((int)PRLPeriodInputFieldIndex.PpiIsManualInput, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiIsManualInput, value);
			}
		}

		/// <summary>The PpiUpdatedBy property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 101.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PpiUpdatedBy
		{
			get
			{
				return (System.String)GetValue((int)PRLPeriodInputFieldIndex.PpiUpdatedBy, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiUpdatedBy, value);
			}
		}

		/// <summary>The PpiUpdatedOn property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: (getdate())</remarks>
		public virtual System.DateTime PpiUpdatedOn
		{
			get
			{
				return (System.DateTime)GetValue((int)PRLPeriodInputFieldIndex.PpiUpdatedOn, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiUpdatedOn, value);
			}
		}

		/// <summary>The PpiValue property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PpiValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> PpiValue
		{
			// Decimal(9,4) holds up to 5 integer digits and 4 decimal places, so 99999.9999 is the
			// largest value that can be stored. The getter returns null for an unset value instead
			// of a default.
			get
			{
				return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodInputFieldIndex.PpiValue, false);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PpiValue, value);
			}
		}

		/// <summary>The PsnId property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."PsnId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PsnId
		{
			get
			{
				return (System.String)GetValue((int)PRLPeriodInputFieldIndex.PsnId, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.PsnId, value);
			}
		}

		/// <summary>The Rowguid property of the Entity PRLPeriodInput<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PeriodInput"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: (newid())</remarks>
		public virtual System.Guid Rowguid
		{
			get
			{
				return (System.Guid)GetValue((int)PRLPeriodInputFieldIndex.Rowguid, true);
			}
			set	
			{
				SetValue((int)PRLPeriodInputFieldIndex.Rowguid, value);
			}
		}
		/// <summary>Gets / sets related entity of type 'PrlTransactionCommentEntity' which has a 1:n relation with this entity. (one PRLPeriodInput 'has' zero or more related PrlTransactionComments)<br/><br/></summary>
		[TypeContainedAttribute(typeof(PrlTransactionCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlTransactionCommentEntity> PrlTransactionComments
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections true even when no comments exist.
			get { return GetOrCreateEntityCollection<PrlTransactionCommentEntity, PrlTransactionCommentEntityFactory>("PRLPeriodInput", true, false, ref _prlTransactionComments); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has a m:1 relation with this entity. (many PRLPeriodInputs 'has' one related CrewPayScaleItemName).<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set	
			{
				// While deserializing, the navigator is wired directly without the
				// change-notification path, because the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// Outside deserialization, the navigator syncs both sides: the pay item's
					// PRLPeriodInputs collection and this entity's PsnId.
					SetSingleRelatedEntityNavigator(value, "PRLPeriodInputs", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PRLPeriodTranHeaderEntity' which has a m:1 relation with this entity. (many PRLPeriodInputs 'has' one related PRLPeriodTranHeader).<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLPeriodTranHeaderEntity PRLPeriodTranHeader
		{
			get { return _pRLPeriodTranHeader; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriodTranHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodInputs", "PRLPeriodTranHeader", _pRLPeriodTranHeader, true);
				}
			}
		}
		
		/// <summary>Returns true if this entity is somewhere in an inheritance hierarchy, false otherwise</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Returns true if the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Returns the value of the entity's discriminator field, if the entity is in an hierarchy. Otherwise it will return 0.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodInputEntity;} }

		#region Custom Entity Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Called when the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Raised when the validity of the entity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// gets or sets the boolean field tracking wheter the entity satisfies all validation rules
		/// </summary>
		private bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of state, not on every
				// validation run.
				if (_isValid == value) 
					return;
				_isValid = value;

				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}

		}
		/// <summary>
		/// Runs all validation logic, returns true if the entity has no field errors
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns null or an empty string when it passes. Any other text is recorded
			// as the error for the field named by the rule's key. This loop only adds errors; it
			// does not remove errors set on earlier runs.
			foreach (var item in _validationRules)
			{
				string result = item.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
                    this.SetEntityFieldError(item.Key, result, false);
                    // Raising PropertyChanged for the key lets bound UI re-read the per-field
                    // error.
                    this.OnPropertyChanged(item.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only from the rules run
			// above. Errors set through SetRelatedEntityFieldError or by other code also make the
			// entity invalid. Both a null and an empty error map count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Cross entity auditing
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a locator with
			// IContextUserService registered must be set before any entity is saved.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Fields are matched by name suffix. "PpiCreatedBy" matches "CreatedBy" and
			// "PpiUpdatedOn" matches "UpdatedOn", so any field renamed away from these suffixes
			// stops being stamped.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save, so a new row gets both.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy/UpdatedBy value already
						// on the entity is left untouched.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// Local server time is used, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Intercepts the save for client side , set auditing data and validate the object if failed throw , 
		/// in order to use fluent validation instead of implement the Validator interface , 
		/// concret service object try to save the lower level ORM entity has to call entity.ValidateThis() method 
		/// call this overload when there is lazy loading scenario to call validation failed exception 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit stamps go on first so the created/updated fields hold
			// values before validation runs. Key generation comes after validation, so an entity
			// that fails validation is rejected by the throw below and never gets a key.
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing skips only the stamping. Validation and key generation below
			// still run, so a caller that sets it must fill PpiCreatedBy/PpiUpdatedBy
			// (non-nullable NVarChar(101)) itself.
			if (!ByPassAutoAuditing)
			{
				//automatic cross entity auditing
				SetAuditFields();
			}

			//validates the entity and refuses to save invalid data
			if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(error.Value);
					}
				}
				// The message lists one error per line after the heading, e.g. two failing fields
				// give the heading, a blank line, then the two error texts. The entity itself
				// travels with the exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}
			//Generate the Primary key for the new entity based on the Entity Integrity rules

			if (IsNew)
            {
                if (PrimaryKeyFields.Count==1)
                {
                    var primaryKeyFieldInfo = PrimaryKeyFields[0];
                    if (primaryKeyFieldInfo.DataType == typeof(string))
                    {
                        if (primaryKeyFieldInfo.CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its identifier
                            // scheme. When it does not, PpiId stays null and the save proceeds
                            // without a generated key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                // PpiId is Char(14), so the generated value must fit 14
                                // characters.
                                primaryKeyFieldInfo.CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
		}
		
		/// <summary>
		/// Supporting added mothod for setting the validation error
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// Records an error that ValidateThis will then count, making the next save fail until
			// the error is removed.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Member names of the elements in this entity. Can be used to executed functions in a polymorphic manner. Is useful in combination with the EntityFields
		/// </summary>
		public static class MemberNames
		{															
			/// <summary>The CrewPayScaleItemName member of the entity</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>The PRLPeriodTranHeader member of the entity</summary>
			public static readonly string PRLPeriodTranHeader = "PRLPeriodTranHeader";
			/// <summary>The PrlTransactionComments member of the entity</summary>
			public static readonly string PrlTransactionComments = "PrlTransactionComments";
		}
		#endregion
	}
}
