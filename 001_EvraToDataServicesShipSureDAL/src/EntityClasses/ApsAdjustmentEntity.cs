using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsAdjustment'.<br/><br/></summary>
	[Serializable]
	public class ApsAdjustmentEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFailedBankTxEntity> _apsFailedBankTxes;

		private ApsCrewAllotmentEntity _apsCrewAllotment;
		private ApsCrewArEntity _apsCrewAr;

		private static Dictionary<string, string> _customProperties;

		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		static ApsAdjustmentEntity()
		{
			// The static tables are built once per type and shared by all instances, so changes to
			// them affect every entity.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public ApsAdjustmentEntity() : base("ApsAdjustmentEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsAdjustmentEntity(IEntityFields2 fields) : base("ApsAdjustmentEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApsAdjustmentEntity</param>
		public ApsAdjustmentEntity(IValidator validator) : base("ApsAdjustmentEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="aadId">PK value for ApsAdjustment which data should be fetched into this ApsAdjustment object</param>
		public ApsAdjustmentEntity(System.String aadId) : base("ApsAdjustmentEntity")
		{
			this.InitClassEmpty(null, null);
			// Setting the key here also makes save skip key generation, because the key is no
			// longer null.
			this.AadId = aadId;
		}

		/// <summary>CTor</summary>
		/// <param name="aadId">PK value for ApsAdjustment which data should be fetched into this ApsAdjustment object</param>
		/// <param name="validator">The custom validator object for this ApsAdjustmentEntity</param>
		public ApsAdjustmentEntity(System.String aadId, IValidator validator) : base("ApsAdjustmentEntity")
		{
			this.InitClassEmpty(validator, null);
			this.AadId = aadId;
		}


		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsAdjustmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization related members are not in the info bag; they come back
			// through the member-collection queue methods instead.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			
			this._apsFailedBankTxes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFailedBankTxEntity>)info.GetValue("_apsFailedBankTxes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFailedBankTxEntity>));

			this._apsCrewAllotment = (ApsCrewAllotmentEntity)info.GetValue("_apsCrewAllotment", typeof(ApsCrewAllotmentEntity));
			// The related entities are subscribed again so this entity hears when they are saved.
			if(_apsCrewAllotment!=null)
			{
				_apsCrewAllotment.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._apsCrewAr = (ApsCrewArEntity)info.GetValue("_apsCrewAr", typeof(ApsCrewArEntity));
			if(_apsCrewAr!=null)
			{
				_apsCrewAr.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Fixup must run after all members are restored, so the base class sees the full
			// related graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

		}
		#endregion


		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a key field detaches the cached related entity without resetting key
			// fields, so the newly assigned key value is kept and the stale object no longer
			// stands for it.
			switch((ApsAdjustmentFieldIndex)fieldIndex)
			{
				case ApsAdjustmentFieldIndex.AarIdCrewAr:
					DesetupSyncApsCrewAr(true, false);
					break;
				case ApsAdjustmentFieldIndex.AcaIdCrewAllotment:
					DesetupSyncApsCrewAllotment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					// Any other field falls through to the base class.
					break;
			}
		}
		


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsCrewAllotment":
					this.ApsCrewAllotment = (ApsCrewAllotmentEntity)entity;
					break;
				case "ApsCrewAr":
					this.ApsCrewAr = (ApsCrewArEntity)entity;
					break;
				case "ApsFailedBankTxes":
					// Prefetch adds to the collection rather than replacing it, so repeated
					// fetches can add the same transfer more than once.
					this.ApsFailedBankTxes.Add((ApsFailedBankTxEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets an instance of the RelationCollection which represents the relations this entity has to other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with the relations this entity has with other entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsAdjustmentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets an instance of the RelationCollection which represents the relations this entity has to other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with the relations this entity has with other entities</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					relations.Add(Relations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment);
					break;
				case "ApsCrewAr":
					relations.Add(Relations.ApsCrewArEntityUsingAarIdCrewAr);
					break;
				case "ApsFailedBankTxes":
					relations.Add(Relations.ApsFailedBankTxEntityUsingAadIdAdjustment);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Returns whether the entity has the one-way relation specified by the property name passed in</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a one-way relation is present</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is fixed at zero, so the answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal reference to the passed in relatedEntity using the field name passed in.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					SetupSyncApsCrewAllotment(relatedEntity);
					break;
				case "ApsCrewAr":
					SetupSyncApsCrewAr(relatedEntity);
					break;
				case "ApsFailedBankTxes":
					this.ApsFailedBankTxes.Add((ApsFailedBankTxEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which is the one-on-one related entity for this entity as well as the relation with the entity passed in and the field name passed in.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the method on the related entity instead.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Explicit removal resets the key field too, because the link itself is being
				// dropped rather than repointed.
				case "ApsCrewAllotment":
					DesetupSyncApsCrewAllotment(false, true);
					break;
				case "ApsCrewAr":
					DesetupSyncApsCrewAr(false, true);
					break;
				case "ApsFailedBankTxes":
					base.PerformRelatedEntityRemoval(this.ApsFailedBankTxes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this instance is related to, which means, of which this instance is a dependent entity.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a reference it holds; failed bank transfers
			// point here through their own AadIdAdjustment field.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities this instance is depending on, which means, entities which should be persisted before this entity.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The allotment and receivable are persisted before this entity, since this entity
			// holds their keys. Null links are skipped.
			if(_apsCrewAllotment!=null)
			{
				toReturn.Add(_apsCrewAllotment);
			}
			if(_apsCrewAr!=null)
			{
				toReturn.Add(_apsCrewAr);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all collections this entity instance relates to. </summary>
		/// <returns>List of IEntityCollection2 objects this entity has a relation to</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsFailedBankTxes);
			return toReturn;
		}

		/// <summary>Gets the data of this entity for serialization purposes</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity, or an empty or absent collection, serializes as null, which
				// keeps payloads small and stops deleted links from travelling.
				info.AddValue("_apsFailedBankTxes", ((_apsFailedBankTxes!=null) && (_apsFailedBankTxes.Count>0) && !this.MarkedForDeletion)?_apsFailedBankTxes:null);

				// Related entities of a deleted entity are not serialized.
				info.AddValue("_apsCrewAllotment", (!this.MarkedForDeletion?_apsCrewAllotment:null));
				info.AddValue("_apsCrewAr", (!this.MarkedForDeletion?_apsCrewAr:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns an instance of the persistence info related to the EntityRelation objects the entity specified is TargetEntity in. The EntityRelation objects are defined on the entities which form the source of these relations, so to be able to get these relations, an entity is required with the relation defined in it. An example: the OrderEntity has a relation to the OrderDetailEntity, namely in property 'OrderDetails'. This information can't be obtained from this class, which represents the OrderDetailEntity.So to be able to get this information, we create an instance of OrderEntity instead and ask it for its relation info via this method.</summary>
		/// <returns>IList of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsAdjustmentRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info (predicate expression bucket) which represents the relation ApsAdjustment.ApsFailedBankTxes - ApsFailedBankTx.ApsAdjustment (1:n)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsFailedBankTxes()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The filter uses the current AadId, so a new entity without a generated key matches
			// no rows.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFailedBankTxFields.AadIdAdjustment, null, ComparisonOperator.Equal, this.AadId));
			return relationPredicateBucket;
		}
		/// <summary>Gets the relation info (predicate expression bucket) which represents the relation ApsAdjustment.ApsCrewAllotment - ApsCrewAllotment.ApsAdjustments (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotment()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The filter uses the current foreign key value, not the loaded related object.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AcaId, null, ComparisonOperator.Equal, this.AcaIdCrewAllotment));
			return relationPredicateBucket;
		}
		/// <summary>Gets the relation info (predicate expression bucket) which represents the relation ApsAdjustment.ApsCrewAr - ApsCrewAr.ApsAdjustments (m:1)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAr()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewArFields.AarId, null, ComparisonOperator.Equal, this.AarIdCrewAr));
			return relationPredicateBucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsAdjustmentEntityFactory));
		}

		/// <summary>Adds the member collections to the queue</summary>
		/// <param name="collectionsQueue">Queue to enqueue subMemberEntityCollections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections must be queued, dequeued and created in the same order in all three
			// queue methods, or one collection is read back as another.
			collectionsQueue.Enqueue(_apsFailedBankTxes);
		}

		/// <summary>Gets the member collections from the queue</summary>
		/// <param name="collectionsQueue">Queue to dequeue subMemberEntityCollections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_apsFailedBankTxes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFailedBankTxEntity>)collectionsQueue.Dequeue();

		}

		/// <summary>Determines whether the entity has populated members</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated.
			toReturn = toReturn || (_apsFailedBankTxes!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue for member EntityCollections</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read per collection. False leaves the slot null instead of
			// creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFailedBankTxEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFailedBankTxEntityFactory))) : null);
		}

		/// <summary>Returns a dictionary with the remaining entity contents which are related to this entity. This is used for entity cloning.</summary>
		/// <returns>Key is the fieldname, value is the collection or entity object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsCrewAllotment", _apsCrewAllotment);
			toReturn.Add("ApsCrewAr", _apsCrewAr);
			toReturn.Add("ApsFailedBankTxes", _apsFailedBankTxes);
			return toReturn;
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The keys must match the field names
			// exactly, as lookups are by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadAdjustmentInBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadAdjustmentInInputCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadAdjustmentInWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadXrateInputCurToBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadXrateWageCurToBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarIdCrewAr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaIdCrewAllotment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdInput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsCrewAllotment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsCrewAllotment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsCrewAllotment, new PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsAdjustmentRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, signalRelatedEntity, "ApsAdjustments", resetFKFields, new int[] { (int)ApsAdjustmentFieldIndex.AcaIdCrewAllotment } );
			// The field is cleared only after the base call, which still needs the old instance to
			// unhook the handler and signal it.
			_apsCrewAllotment = null;
		}

		/// <summary>setups the sync logic for member _apsCrewAllotment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAllotment(IEntityCore relatedEntity)
		{
			// The identity check stops a reassignment of the same instance from detaching and
			// reattaching it, which would reset its key field.
			if(_apsCrewAllotment!=relatedEntity)
			{		
				// The old entity is signalled and the key field reset before the new one is
				// stored, so the previous allotment drops this adjustment from its ApsAdjustments.
				DesetupSyncApsCrewAllotment(true, true);
				_apsCrewAllotment = (ApsCrewAllotmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsCrewAllotment, new PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsAdjustmentRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity. Will set fields on the base entity which are related to properties on the related entity.</summary>
		private void OnApsCrewAllotmentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _apsCrewAr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsCrewAr(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsCrewAr, new PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsAdjustmentRelations.ApsCrewArEntityUsingAarIdCrewArStatic, true, signalRelatedEntity, "ApsAdjustments", resetFKFields, new int[] { (int)ApsAdjustmentFieldIndex.AarIdCrewAr } );
			_apsCrewAr = null;
		}

		/// <summary>setups the sync logic for member _apsCrewAr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAr(IEntityCore relatedEntity)
		{
			// Same rule as for the allotment: only a different instance triggers the detach and
			// reattach.
			if(_apsCrewAr!=relatedEntity)
			{		
				DesetupSyncApsCrewAr(true, true);
				_apsCrewAr = (ApsCrewArEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsCrewAr, new PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsAdjustmentRelations.ApsCrewArEntityUsingAarIdCrewArStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity. Will set fields on the base entity which are related to properties on the related entity.</summary>
		private void OnApsCrewArPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsAdjustmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before fields exist and OnInitialized after members are set up,
			// so overrides must not read fields in the first one.
			OnInitializing();
			// Framework-supplied fields are used as they are; only when none are passed is a fresh
			// field set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets the relations of this entity, from the point of view of this entity</summary>
		public static ApsAdjustmentRelations Relations { get { return new ApsAdjustmentRelations(); } }


		/// <summary>Gets the custom properties defined on the entity level</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }


		/// <summary>Gets the custom properties of a collection of fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		#region Custom Entity event handling code

		#endregion



		#region Custom Entity methods



		#endregion

		#region Included Code

		#endregion
		/// <summary>Gets the PrefetchPathElement to traverse from entitytype ApsAdjustmentEntity to EntityCollection ApsFailedBankTxEntity, using relation ApsAdjustmentEntity.ApsFailedBankTxEntityUsingAadIdAdjustment (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathApsFailedBankTxes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFailedBankTxEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFailedBankTxEntityFactory))),  (IEntityRelation)GetRelationsForField("ApsFailedBankTxes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsAdjustmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFailedBankTxEntity, 0, null, null, null, null, "ApsFailedBankTxes", RelationType.OneToMany);}}


		/// <summary>Gets the PrefetchPathElement to traverse from entitytype ApsAdjustmentEntity to related entity ApsCrewAllotmentEntity, using the relationship ApsAdjustmentEntity.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotment { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsCrewAllotmentEntityFactory))),  (IEntityRelation)GetRelationsForField("ApsCrewAllotment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsAdjustmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotment", RelationType.ManyToOne); } }


		/// <summary>Gets the PrefetchPathElement to traverse from entitytype ApsAdjustmentEntity to related entity ApsCrewArEntity, using the relationship ApsAdjustmentEntity.ApsCrewArEntityUsingAarIdCrewAr</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAr { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsCrewArEntityFactory))),  (IEntityRelation)GetRelationsForField("ApsCrewAr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsAdjustmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity, 0, null, null, null, null, "ApsCrewAr", RelationType.ManyToOne); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ApsFailedBankTxEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ApsFailedBankTxEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFailedBankTxEntity> ApsFailedBankTxes
		{
			// The collection is created on first access, so reading this property alone makes
			// HasPopulatedMemberEntityCollections true.
			get	{ return GetOrCreateEntityCollection<ApsFailedBankTxEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFailedBankTxEntityFactory>("ApsAdjustment", true, false, ref _apsFailedBankTxes);	}
		}

		/// <summary>Gets / sets related entity of type 'ApsCrewAllotmentEntity', using the relation 'ApsAdjustmentEntity.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment'</summary>
		[Browsable(false)]
		public virtual ApsCrewAllotmentEntity ApsCrewAllotment
		{
			get { return _apsCrewAllotment; }
			set {
						// During deserialization the graph is rebuilt directly, without the
						// navigator signalling the other side, which may not be complete yet.
						if(IsDeserializing)
						{
							SetupSyncApsCrewAllotment(value);
						}
						else
						{
							SetSingleRelatedEntityNavigator(value, "ApsAdjustments", "ApsCrewAllotment", _apsCrewAllotment, true);
						}
					}
		}
		/// <summary>Gets / sets related entity of type 'ApsCrewArEntity', using the relation 'ApsAdjustmentEntity.ApsCrewArEntityUsingAarIdCrewAr'</summary>
		[Browsable(false)]
		public virtual ApsCrewArEntity ApsCrewAr
		{
			get { return _apsCrewAr; }
			set {
						// Same deserialization bypass as for ApsCrewAllotment.
						if(IsDeserializing)
						{
							SetupSyncApsCrewAr(value);
						}
						else
						{
							SetSingleRelatedEntityNavigator(value, "ApsAdjustments", "ApsCrewAr", _apsCrewAr, true);
						}
					}
		}

		/// <summary> Gets the InheritanceInfoProvider instance which is the container of the inheritance info for all classes in the inheritance hierarchy of this type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type value of this entity.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsAdjustmentEntity; } }


		#region Included code

		#endregion

		/// <summary>Contains the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApsAdjustmentEntity.CustomProperties; } }

		/// <summary>Contains the custom properties per field for this entity type</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApsAdjustmentEntity.FieldsCustomProperties; } }



		/// <summary>The AadAdjustmentInBenCur property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadAdjustmentInBenCur".<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal AadAdjustmentInBenCur
		{
			get { return (System.Decimal)GetValue((int)ApsAdjustmentFieldIndex.AadAdjustmentInBenCur, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadAdjustmentInBenCur, value);}
		}

		/// <summary>The AadAdjustmentInInputCur property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadAdjustmentInInputCur".<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal AadAdjustmentInInputCur
		{
			get { return (System.Decimal)GetValue((int)ApsAdjustmentFieldIndex.AadAdjustmentInInputCur, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadAdjustmentInInputCur, value);}
		}

		/// <summary>The AadAdjustmentInWageCur property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadAdjustmentInWageCur".<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal AadAdjustmentInWageCur
		{
			get { return (System.Decimal)GetValue((int)ApsAdjustmentFieldIndex.AadAdjustmentInWageCur, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadAdjustmentInWageCur, value);}
		}

		/// <summary>The AadCancelled property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadCancelled".<br/>Table field type characteristics (type, precision, scale, length): bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean AadCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsAdjustmentFieldIndex.AadCancelled, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadCancelled, value);}
		}

		/// <summary>The AadId property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadId".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly, Mandatory</remarks>
		public virtual System.String AadId
		{
			get { return (System.String)GetValue((int)ApsAdjustmentFieldIndex.AadId, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadId, value);}
		}

		/// <summary>The AadUpdatedBy property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AadUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsAdjustmentFieldIndex.AadUpdatedBy, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadUpdatedBy, value);}
		}

		/// <summary>The AadUpdatedOn property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime AadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsAdjustmentFieldIndex.AadUpdatedOn, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadUpdatedOn, value);}
		}

		/// <summary>The AadXrateInputCurToBenCur property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadXrateInputCurToBenCur".<br/>Table field type characteristics (type, precision, scale, length): decimal, 35, 17, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal AadXrateInputCurToBenCur
		{
			get { return (System.Decimal)GetValue((int)ApsAdjustmentFieldIndex.AadXrateInputCurToBenCur, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadXrateInputCurToBenCur, value);}
		}

		/// <summary>The AadXrateWageCurToBenCur property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AadXrateWageCurToBenCur".<br/>Table field type characteristics (type, precision, scale, length): decimal, 35, 17, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal AadXrateWageCurToBenCur
		{
			get { return (System.Decimal)GetValue((int)ApsAdjustmentFieldIndex.AadXrateWageCurToBenCur, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.AadXrateWageCurToBenCur, value);}
		}

		/// <summary>The AarIdCrewAr property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AarIdCrewAr".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AarIdCrewAr
		{
			get { return (System.String)GetValue((int)ApsAdjustmentFieldIndex.AarIdCrewAr, true); }
			set	{ SetValue((int)ApsAdjustmentFieldIndex.AarIdCrewAr, value); }
		}

		/// <summary>The AcaIdCrewAllotment property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."AcaIdCrewAllotment".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AcaIdCrewAllotment
		{
			get { return (System.String)GetValue((int)ApsAdjustmentFieldIndex.AcaIdCrewAllotment, true); }
			set	{ SetValue((int)ApsAdjustmentFieldIndex.AcaIdCrewAllotment, value); }
		}

		/// <summary>The CurIdBeneficiary property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."CurIdBeneficiary".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CurIdBeneficiary
		{
			get { return (System.String)GetValue((int)ApsAdjustmentFieldIndex.CurIdBeneficiary, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.CurIdBeneficiary, value);}
		}

		/// <summary>The CurIdInput property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."CurIdInput".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CurIdInput
		{
			get { return (System.String)GetValue((int)ApsAdjustmentFieldIndex.CurIdInput, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.CurIdInput, value);}
		}

		/// <summary>The CurIdWage property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."CurIdWage".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CurIdWage
		{
			get { return (System.String)GetValue((int)ApsAdjustmentFieldIndex.CurIdWage, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.CurIdWage, value);}
		}

		/// <summary>The Rowguid property of the Entity ApsAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsAdjustment"."RowGuid".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly, ConcurrencyCheck</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a concurrency-check field, so an update whose value no longer matches the
			// stored row is treated as a conflict.
			get { return (System.Guid)GetValue((int)ApsAdjustmentFieldIndex.Rowguid, true); }
			set { SetValue((int)ApsAdjustmentFieldIndex.Rowguid, value);}
		}

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Member for custom events</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Entity validity state</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// validation.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}
		/// <summary>Validation implementation</summary>
		public bool ValidateThis()
		{
			// Rule errors are added but never cleared here, so an error set earlier, including one
			// from SetRelatedEntityFieldError, keeps the entity invalid until the base class
			// removes it.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (string.IsNullOrEmpty(error)) continue;
				SetEntityFieldError(rule.Key, error, false);
				OnPropertyChanged(rule.Key);
			}
			// Validity comes from the whole per-field error table, not only from the rules run
			// above. With no table or an empty one the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ? true : false;
			return IsValidEntity;
		}
		

		/// <summary>
		/// Class to contain strings of member names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// These names must match the strings used in the relation switch statements in this
			/// class.
			/// </summary>
			public static readonly string ApsCrewAllotment = "ApsCrewAllotment";
			public static readonly string ApsCrewAr = "ApsCrewAr";
			public static readonly string ApsFailedBankTxes = "ApsFailedBankTxes";
		}

		/// <summary>
		/// Gets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		/// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so a service
			// must be registered before any entity is saved, even when no field matches a suffix.
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by exact name. On this entity only
			// AadUpdatedBy and AadUpdatedOn match, so a field added later with one of these
			// endings will also be overwritten.
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew && field.EndsWith("CreatedBy"))
				{
					// A null user id leaves the field as it is, so on a new entity AadUpdatedBy
					// keeps whatever the caller put there.
					if (cus.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                    }
				}
				if (IsNew && field.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                    }
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Handles the <see cref="E:BeforeEntitySave" /> event.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules and error checks see the stamped
			// AadUpdatedBy and AadUpdatedOn values. Setting ByPassAutoAuditing leaves both fields
			// exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
                        
            // Validation runs before key generation, so an invalid new entity throws without
            // taking a generated key. Every field error message is joined into one exception
            // message, one per line, and the save is abandoned.
            if (!ValidateThis())
			{
			    var stringBuilder = new StringBuilder();
			    if (DataErrorInfoErrorsPerField != null)
			    {
			        foreach (var error in DataErrorInfoErrorsPerField)
			        {
			            stringBuilder.Append(Environment.NewLine);
			            stringBuilder.Append(error.Value);
			        }
			    }

			    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}
			
			if (IsNew)
			{
				// Only auto-set if there is a PK, and it's a single string field type.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Only auto-set if PK is not already set.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator decides per entity whether it issues the key. When it
                        // declines, the key stays null and the save goes on without one.
                        if (idGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var idString = idGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = idString;
                        }
                    }
				}
			}
			
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is kept until cleared, so every later ValidateThis and save fails while it
			// stands.
			SetEntityFieldError(fieldname, result, false);
			// Raising the change makes bound views re-read the field error at once.
			OnPropertyChanged(fieldname);
		}
	}
}
