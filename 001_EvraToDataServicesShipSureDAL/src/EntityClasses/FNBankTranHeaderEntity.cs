using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNBankTranHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FNBankTranHeaderEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranDetailEntity> _fNBankTranDetails;
		private FNBankSettleInBatchReqEntity _fNBankSettleInBatchReq;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FNBankTranHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="FNBankTranHeaderEntity"/>.
		/// </summary>
		public FNBankTranHeaderEntity() : base("FNBankTranHeaderEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FNBankTranHeaderEntity"/>.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks for the Fields property on IEntityCore for more information about this constructor.</remarks>
		public FNBankTranHeaderEntity(IEntityFields2 fields) : base("FNBankTranHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FNBankTranHeaderEntity"/>.
		/// </summary>
		/// <param name="validator">The custom validator object for this FNBankTranHeaderEntity</param>
		public FNBankTranHeaderEntity(IValidator validator) : base("FNBankTranHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="FNBankTranHeaderEntity"/>.
		/// </summary>
		/// <param name="bthId">PK value for FNBankTranHeader which data should be fetched into this FNBankTranHeader object</param>
		public FNBankTranHeaderEntity(System.String bthId) : base("FNBankTranHeaderEntity")
		{
			InitClassEmpty(null, null);
			BthId = bthId;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FNBankTranHeaderEntity"/>.
		/// </summary>
		/// <param name="bthId">PK value for FNBankTranHeader which data should be fetched into this FNBankTranHeader object</param>
		/// <param name="validator">The custom validator object for this FNBankTranHeaderEntity</param>
		public FNBankTranHeaderEntity(System.String bthId, IValidator validator) : base("FNBankTranHeaderEntity")
		{
			InitClassEmpty(validator, null);
			BthId = bthId;
		}
		
		/// <summary>Protected constructor for deserialization.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FNBankTranHeaderEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNBankTranDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranDetailEntity>)info.GetValue("_fNBankTranDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranDetailEntity>));
				_fNBankSettleInBatchReq = (FNBankSettleInBatchReqEntity)info.GetValue("_fNBankSettleInBatchReq", typeof(FNBankSettleInBatchReqEntity));
				if(_fNBankSettleInBatchReq!=null)
				{
					_fNBankSettleInBatchReq.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex)fieldIndex)
			{
				case EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BsrId:
					DesetupSyncFNBankSettleInBatchReq(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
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
				case "FNBankSettleInBatchReq":
					FNBankSettleInBatchReq = (FNBankSettleInBatchReqEntity)entity;
					break;
				case "FNBankTranDetails":
					this.FNBankTranDetails.Add((FNBankTranDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>
		/// Gets the relations of this entity with a particular fieldname.
		/// </summary>
		/// <param name="fieldName">Name of the fieldname.</param>
		/// <returns>Relations for this fieldname.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations of this entity with a particular fieldname. Static version, which enables disambiguation between factories for the same entity.
		/// </summary>
		/// <param name="fieldName">Name of the fieldname.</param>
		/// <remarks>Is also the static implementation called by _GetRelationsForFieldOfType</remarks>
		/// <returns>Relations for this fieldname.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNBankSettleInBatchReq":
					toReturn.Add(Relations.FNBankSettleInBatchReqEntityUsingBsrId);
					break;
				case "FNBankTranDetails":
					toReturn.Add(Relations.FNBankTranDetailEntityUsingBthId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>
		/// Check if one to one related entities have been fetched, which aren't referenced by FK on this entity. Only then it's necessary to move them.
		/// </summary>
		/// <returns>True if the entities need to be moved, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0)?true:base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property name which is specified.</param>
		/// <remarks>Will not fetch RelatedEntity if IsDeserializing</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNBankSettleInBatchReq":
					SetupSyncFNBankSettleInBatchReq(relatedEntity);
					break;
				case "FNBankTranDetails":
					this.FNBankTranDetails.Add((FNBankTranDetailEntity)relatedEntity);
					break;
			}
		}
		

		/// <summary>Unsets the related entity property if it's set to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property name which is specified.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity for this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNBankSettleInBatchReq":
					DesetupSyncFNBankSettleInBatchReq(false, true);
					break;
				case "FNBankTranDetails":
					this.PerformRelatedEntityRemoval(this.FNBankTranDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which are depending on this entity, these are entities which will be changed when a field in this entity is changed.</summary>
		/// <returns>A list of related entities</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which this entity depends on, these are entities which this entity needs changes in for his own save action.</summary>
		/// <remarks>Only called when the entity will be saved and checks if the entities returned are new</remarks>
		/// <returns>A list of related entities</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_fNBankSettleInBatchReq!=null)
			{
				toReturn.Add(_fNBankSettleInBatchReq);
			}
			return toReturn;
		}
		
		
		/// <summary> Gets the member entity collections.</summary>
		/// <returns>A list of entity collections</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(FNBankTranDetails);
			return toReturn;
		}
		
		/// <summary>Gets the object data for serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNBankTranDetails", ((_fNBankTranDetails!=null) && (_fNBankTranDetails.Count>0) && !this.MarkedForDeletion)?_fNBankTranDetails:null);
				info.AddValue("_fNBankSettleInBatchReq", (!this.MarkedForDeletion?_fNBankSettleInBatchReq:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Creates a predicate expression to filter out entities based on the values of the current entity, which should be unique on the database.</summary>
		/// <returns>Ready to use predicate expression</returns>
		public IPredicateExpression ConstructFilterForUCBthAccNoBthSenderRefNo()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(FNBankTranHeaderFields.BthAccNo == this.Fields.GetCurrentValue((int)FNBankTranHeaderFieldIndex.BthAccNo));
			filter.Add(FNBankTranHeaderFields.BthSenderRefNo == this.Fields.GetCurrentValue((int)FNBankTranHeaderFieldIndex.BthSenderRefNo));
			return filter;
		}
		
		/// <summary> Gets a list of all entity relations of the type contained in this entity, for all entities directly related to this entity</summary>
		/// <returns>A list of all relations for this entity, including relations of type "TargetPerEntity"</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new FNBankTranHeaderRelations().GetAllRelations();
		}
		
		/// <summary> Gets the relation information for the FNBankTranDetails collection</summary>
		/// <returns>A valid IRelationPredicateBucket instance</returns>
		/// <remarks>Use this method to find out how two entities are related to each other.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFNBankTranDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNBankTranDetailFields.BthId, null, ComparisonOperator.Equal, this.BthId));
			return bucket;
		}

		/// <summary> Gets the relation information for the FNBankSettleInBatchReq entity</summary>
		/// <returns>A valid IRelationPredicateBucket instance</returns>
		/// <remarks>Use this method to find out how two entities are related to each other.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFNBankSettleInBatchReq()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNBankSettleInBatchReqFields.BsrId, null, ComparisonOperator.Equal, this.BsrId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of this entity.</summary>
		/// <remarks>Is used in deserialization, and can be used to create factory objects without the need to share a singleton.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNBankTranHeaderEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections with their filters, with no special PrefetchPath to a collections queue (used by prefetch).
		/// <br/><b>Important: LLBLGen Pro system use only. Don't use in your own code.</b>
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNBankTranDetails);
		}

		/// <summary>
		/// Gets the member entity collections with their filters, with no special PrefetchPath from a collections queue (used by prefetch) and adds them to this entity.
		/// <br/><b>Important: LLBLGen Pro system use only. Don't use in your own code.</b>
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNBankTranDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this entity has m:n related entities fetched. Used by EntityFactories to recycle objects, for example.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool fetchedSomething = false;
			fetchedSomething |= (_fNBankTranDetails != null);
			return fetchedSomething || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member entity collections with their filters, with no special PrefetchPath to a collections queue (used by prefetch).
		/// <br/><b>Important: LLBLGen Pro system use only. Don't use in your own code.</b>
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNBankTranDetailEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary with the name of the member entity collection or member entity object in this class as the key value, and the related data as the value, as an object array.</summary>
		/// <returns>a dictionary with at the key the referencing member field name as a string and at the value the related data as an object array, or null</returns>
		/// <remarks>Used by generic syncing logic. Only directly referencing FK fields are synced (so, no m:n)</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FNBankSettleInBatchReq", _fNBankSettleInBatchReq);
			toReturn.Add("FNBankTranDetails", _fNBankTranDetails);
			return toReturn;
		}

		
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initialize IntelliPropmt custom properties and fields custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthAccNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthBalance", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthBalanceDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthBookDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthClosingBal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthIsOpeningBal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthOpeningBal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthSenderBank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthSenderRefNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthStatementNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthValueDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic (performs a reset) for member _fNBankSettleInBatchReq</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedData for that entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNBankSettleInBatchReq(bool signalRelatedEntity, bool resetFKFields)
		{
#if !CF
			base.PerformDesetupSyncRelatedEntity( _fNBankSettleInBatchReq, new PropertyChangedEventHandler( OnFNBankSettleInBatchReqPropertyChanged ), "FNBankSettleInBatchReq", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNBankTranHeaderRelations.FNBankSettleInBatchReqEntityUsingBsrIdStatic, true, signalRelatedEntity, "FNBankTranHeaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BsrId } );
			_fNBankSettleInBatchReq = null;
#endif
		}
		
		/// <summary>setups the sync logic for member _fNBankSettleInBatchReq</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNBankSettleInBatchReq(IEntityCore relatedEntity)
		{
			if(_fNBankSettleInBatchReq!=relatedEntity)
			{
				DesetupSyncFNBankSettleInBatchReq(true, true);
				_fNBankSettleInBatchReq = (FNBankSettleInBatchReqEntity)relatedEntity;
#if !CF
				base.PerformSetupSyncRelatedEntity( _fNBankSettleInBatchReq, new PropertyChangedEventHandler( OnFNBankSettleInBatchReqPropertyChanged ), "FNBankSettleInBatchReq", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNBankTranHeaderRelations.FNBankSettleInBatchReqEntityUsingBsrIdStatic, true, new string[] {  } );
#endif
			}
		}
		
		/// <summary>Handles property changed events which are bubbled up from a related entity of type FNBankSettleInBatchReqEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The actual event data</param>
		private void OnFNBankSettleInBatchReqPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName ) 
			{
				default: 
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNBankTranHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Gets the relations factory for new Relations instances. Not recommended for general use: it's a helper for the static property accessors inside field objects, use those instead.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNBankTranHeaderRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNBankTranHeaderRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in its sub-part the related entity objects (filtered), fetched using this prefetch path element.</summary>
		/// <returns>IPrefetchPathElement object to be used in a prefetch path.</returns>
		/// <remarks>Will only work if this entity object was fetched with a prefetch path, or is marked as new. If this is the case,
		/// it will return a new IPrefetchPathElement object with the meta-data to fetch all entities related to this object. If you want to 
		/// specify sorting/filter options, an overload is available which accepts them. <br/><b>If this entity objects is marked as deleted, it will throw a semantic exception.</b></remarks>
		public static IPrefetchPathElement2 PrefetchPathFNBankTranDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNBankTranDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNBankTranDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranDetailEntity, 0, null, null, null, null, "FNBankTranDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains in its sub-part the related entity object (filtered), fetched using this prefetch path element.</summary>
		/// <returns>IPrefetchPathElement object to be used in a prefetch path.</returns>
		/// <remarks>Will only work if this entity object was fetched with a prefetch path, or is marked as new. If this is the case,
		/// it will return a new IPrefetchPathElement object with the meta-data to fetch all entities related to this object. If you want to use filtering, an
		/// overload is available which accepts it. <br/><b>If this entity object is marked as deleted, it will throw a semantic exception.</b></remarks>
		public static IPrefetchPathElement2 PrefetchPathFNBankSettleInBatchReq
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNBankSettleInBatchReqEntityFactory))), (IEntityRelation)GetRelationsForField("FNBankSettleInBatchReq")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankSettleInBatchReqEntity, 0, null, null, null, null, "FNBankSettleInBatchReq", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Do not promote this property to IEntity. Interface promotion of this property is strongly discouraged and will not be supported.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNBankTranHeaderEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type. The outer dictionary has field names as its key and the value is a dictionary with customproperty - value pairs.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type. The outer dictionary has field names as its key and the value is a dictionary with customproperty - value pairs.</summary>
		/// <remarks>Do not promote this property to IEntity. Interface promotion of this property is strongly discouraged and will not be supported.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNBankTranHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary>The BsrId property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BsrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BsrId
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BsrId, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BsrId, value); }
		}

		/// <summary>The BthAccNo property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthAccNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BthAccNo
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BthAccNo, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthAccNo, value); }
		}

		/// <summary>The BthBalance property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthBalance".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 13, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> BthBalance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FNBankTranHeaderFieldIndex.BthBalance, false); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthBalance, value); }
		}

		/// <summary>The BthBalanceDate property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthBalanceDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BthBalanceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNBankTranHeaderFieldIndex.BthBalanceDate, false); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthBalanceDate, value); }
		}

		/// <summary>The BthBookDate property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthBookDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BthBookDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNBankTranHeaderFieldIndex.BthBookDate, false); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthBookDate, value); }
		}

		/// <summary>The BthClosingBal property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthClosingBal".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> BthClosingBal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FNBankTranHeaderFieldIndex.BthClosingBal, false); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthClosingBal, value); }
		}

		/// <summary>The BthCreatedBy property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BthCreatedBy
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BthCreatedBy, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthCreatedBy, value); }
		}

		/// <summary>The BthCreatedOn property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime BthCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNBankTranHeaderFieldIndex.BthCreatedOn, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthCreatedOn, value); }
		}

		/// <summary>The BthId property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BthId
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BthId, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthId, value); }
		}

		/// <summary>The BthIsOpeningBal property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthIsOpeningBal".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> BthIsOpeningBal
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FNBankTranHeaderFieldIndex.BthIsOpeningBal, false); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthIsOpeningBal, value); }
		}

		/// <summary>The BthOpeningBal property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthOpeningBal".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> BthOpeningBal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FNBankTranHeaderFieldIndex.BthOpeningBal, false); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthOpeningBal, value); }
		}

		/// <summary>The BthSenderBank property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthSenderBank".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BthSenderBank
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BthSenderBank, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthSenderBank, value); }
		}

		/// <summary>The BthSenderRefNo property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthSenderRefNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BthSenderRefNo
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BthSenderRefNo, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthSenderRefNo, value); }
		}

		/// <summary>The BthStatementNo property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthStatementNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BthStatementNo
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BthStatementNo, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthStatementNo, value); }
		}

		/// <summary>The BthUpdatedBy property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BthUpdatedBy
		{
			get { return (System.String)GetValue((int)FNBankTranHeaderFieldIndex.BthUpdatedBy, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthUpdatedBy, value); }
		}

		/// <summary>The BthUpdatedOn property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime BthUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNBankTranHeaderFieldIndex.BthUpdatedOn, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthUpdatedOn, value); }
		}

		/// <summary>The BthValueDate property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."BthValueDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BthValueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNBankTranHeaderFieldIndex.BthValueDate, false); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.BthValueDate, value); }
		}

		/// <summary>The Rowguid property of the Entity FNBankTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNBankTranHeader"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNBankTranHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNBankTranHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;FNBankTranDetailEntity&gt; instance referenced by this entity, using the relation FNBankTranHeaderEntity.FNBankTranDetailEntityUsingBthId, as a list of FNBankTranDetailEntity entities</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNBankTranDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranDetailEntity> FNBankTranDetails
		{
			get { return GetOrCreateEntityCollection<FNBankTranDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNBankTranDetailEntityFactory>("FNBankTranHeader", true, false, ref _fNBankTranDetails); }
		}

		/// <summary>Gets / sets related entity of type 'FNBankSettleInBatchReqEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNBankSettleInBatchReqEntity FNBankSettleInBatchReq
		{
			get { return _fNBankSettleInBatchReq;	}
			set { if(base.IsDeserializing) { SetupSyncFNBankSettleInBatchReq(value); } else { SetSingleRelatedEntityNavigator(value, "FNBankTranHeaders", "FNBankSettleInBatchReq", _fNBankSettleInBatchReq, true); } }
		}

		/// <summary>The InheritanceHierarchyType value which indicates which entity inheritance type this entity uses. This property is read-only. If this entity is in an inheritance hierarchy it is always the value of the TypeOfRoot enum member</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Indicates whether this entity is a subtype within an inheritance hierarchy. This property is read-only.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Property which always returns the EntityType value of this entity type, which is unique for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranHeaderEntity; }
		}

		/// <summary>
		/// Runs after the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>Boolean value.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				var fireEvent = _isValid != value;
				_isValid = value;
				if (fireEvent && ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Ensures that the object is valid and saveable
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var error = item.Value();
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(item.Key, error, false);
					OnPropertyChanged(item.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created by, created on, updated by and updated on fields for you to save time.
		/// </summary>
		private void SetAuditFields()
		{
			var securityProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (
				string field in this.Fields.GetFieldNames().Where(field => field.EndsWith("UpdatedBy")))
			{
				if (securityProvider.GetCurrentUser().UserId != null)
				{
					this.Fields[field].CurrentValue = securityProvider.GetCurrentUser().UserId;
				}
			}
			foreach (
				string field in this.Fields.GetFieldNames().Where(field => field.EndsWith("UpdatedOn")))
			{
				this.Fields[field].CurrentValue = DateTime.Now;
			}
			if (IsNew)
			{
				foreach (string field in this.Fields.GetFieldNames().Where(field => field.EndsWith("CreatedBy")))
				{
					if (securityProvider.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = securityProvider.GetCurrentUser().UserId;
					}
				}
				foreach (string field in this.Fields.GetFieldNames().Where(field => field.EndsWith("CreatedOn")))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the autoauditing stuff should be run or not.
		/// </summary>
		/// <value>if set to <c>true</c> [by pass automatic auditing].</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			if (ValidateThis() == false)
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException
				("An attempt to save invalid data was identified. Please review the following errors - "
				        + Environment.NewLine
				        + errors, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// ok it is a string, and and the primary key field is null. Time to call out helper.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
									<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Actual static list of member names of the relations of this entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name FNBankSettleInBatchReq</summary>
			public static readonly string FNBankSettleInBatchReq = "FNBankSettleInBatchReq";
			/// <summary>Member name FNBankTranDetails</summary>
			public static readonly string FNBankTranDetails = "FNBankTranDetails";
		}
	}
}
