using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnbankPaymentType'.<br/><br/></summary>
	[Serializable]
	public partial class FnbankPaymentTypeEntity : CommonEntityBase
	{
		private EntityCollection<FnbankChrgesPayableEntity> _fnbankChrgesPayables;
		private EntityCollection<FNEPaymentBatchProcessRequestEntity> _fNEPaymentBatchProcessRequests;
		private EntityCollection<FnmappedPaymentTagEntity> _fnmappedPaymentTags;
		private EntityCollection<MappedDmetagEntity> _mappedDmetags;
		private FnaccBankGroupEntity _fnaccBankGroup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FnbankPaymentTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		private bool _isValid;

		/// <summary> CTor</summary>
		public FnbankPaymentTypeEntity()
			: base("FnbankPaymentTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		public FnbankPaymentTypeEntity(IEntityFields2 fields)
			: base("FnbankPaymentTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnbankPaymentTypeEntity</param>
		public FnbankPaymentTypeEntity(IValidator validator)
			: base("FnbankPaymentTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="bptId">PK value for FnbankPaymentType which data should be fetched into this FnbankPaymentType object</param>
		public FnbankPaymentTypeEntity(System.String bptId) : base("FnbankPaymentTypeEntity")
		{
			InitClassEmpty(null, null);
			this.BptId = bptId;
		}

		/// <summary> CTor</summary>
		/// <param name="bptId">PK value for FnbankPaymentType which data should be fetched into this FnbankPaymentType object</param>
		/// <param name="validator">The custom validator object for this FnbankPaymentTypeEntity</param>
		public FnbankPaymentTypeEntity(System.String bptId, IValidator validator) : base("FnbankPaymentTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.BptId = bptId;
		}

		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnbankPaymentTypeEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._fnbankChrgesPayables = (EntityCollection<FnbankChrgesPayableEntity>)info.GetValue("_fnbankChrgesPayables", typeof(EntityCollection<FnbankChrgesPayableEntity>));
				this._fNEPaymentBatchProcessRequests = (EntityCollection<FNEPaymentBatchProcessRequestEntity>)info.GetValue("_fNEPaymentBatchProcessRequests", typeof(EntityCollection<FNEPaymentBatchProcessRequestEntity>));
				this._fnmappedPaymentTags = (EntityCollection<FnmappedPaymentTagEntity>)info.GetValue("_fnmappedPaymentTags", typeof(EntityCollection<FnmappedPaymentTagEntity>));
				this._mappedDmetags = (EntityCollection<MappedDmetagEntity>)info.GetValue("_mappedDmetags", typeof(EntityCollection<MappedDmetagEntity>));
				this._fnaccBankGroup = (FnaccBankGroupEntity)info.GetValue("_fnaccBankGroup", typeof(FnaccBankGroupEntity));
				if(this._fnaccBankGroup!=null)
				{
					this._fnaccBankGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		
		}
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field to setup the FK for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnbankPaymentTypeFieldIndex)fieldIndex)
			{
				case FnbankPaymentTypeFieldIndex.AbgId:
					DesetupSyncFnaccBankGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a reference to the new, related Entity for the property indicated by the passed name.:<br/>
		/// - FnaccBankGroup<br/>
		/// - FnbankChrgesPayables<br/>
		/// - FNEPaymentBatchProcessRequests<br/>
		/// - FnmappedPaymentTags<br/>
		/// - MappedDmetags<br/>
		/// </summary>
		/// <param name="propertyName">Property which is set.</param>
		/// <param name="entity">Entity which is to be assigned to the Property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "FnaccBankGroup":
					this.FnaccBankGroup = (FnaccBankGroupEntity)entity;
					break;
				case "FnbankChrgesPayables":
					this.FnbankChrgesPayables.Add((FnbankChrgesPayableEntity)entity);
					break;
				case "FNEPaymentBatchProcessRequests":
					this.FNEPaymentBatchProcessRequests.Add((FNEPaymentBatchProcessRequestEntity)entity);
					break;
				case "FnmappedPaymentTags":
					this.FnmappedPaymentTags.Add((FnmappedPaymentTagEntity)entity);
					break;
				case "MappedDmetags":
					this.MappedDmetags.Add((MappedDmetagEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a property name. This Method called by GetRelationsForField, should always be overriden by the subclass in the inheritance hierarchy where
		/// the lowest FieldNames are defined.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnbankPaymentTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a property name.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FnaccBankGroup":
					relations.Add(FnbankPaymentTypeEntity.Relations.FnaccBankGroupEntityUsingAbgId);
					break;
				case "FnbankChrgesPayables":
					relations.Add(FnbankPaymentTypeEntity.Relations.FnbankChrgesPayableEntityUsingBptId);
					break;
				case "FNEPaymentBatchProcessRequests":
					relations.Add(FnbankPaymentTypeEntity.Relations.FNEPaymentBatchProcessRequestEntityUsingBptId);
					break;
				case "FnmappedPaymentTags":
					relations.Add(FnbankPaymentTypeEntity.Relations.FnmappedPaymentTagEntityUsingBptId);
					break;
				case "MappedDmetags":
					relations.Add(FnbankPaymentTypeEntity.Relations.MappedDmetagEntityUsingBptId);
					break;
			}

			return relations;
		}

		/// <summary>Checks (one-way) relations and will throw an exception if there are relations which will block the save / delete action which will follow.</summary>
		/// <param name="propertyName">Name of the navigator property to check the one-way relations for, or null to check all. </param>
		/// <returns>true if a check should be done in the parent DAO further, false if no other checks beyond this check are necessary.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnaccBankGroup":
					SetupSyncFnaccBankGroup(relatedEntity);
					break;
				case "FnbankChrgesPayables":
					this.FnbankChrgesPayables.Add((FnbankChrgesPayableEntity)relatedEntity);
					break;
				case "FNEPaymentBatchProcessRequests":
					this.FNEPaymentBatchProcessRequests.Add((FNEPaymentBatchProcessRequestEntity)relatedEntity);
					break;
				case "FnmappedPaymentTags":
					this.FnmappedPaymentTags.Add((FnmappedPaymentTagEntity)relatedEntity);
					break;
				case "MappedDmetags":
					this.MappedDmetags.Add((MappedDmetagEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity is unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will perform the unset logic for the related entity's ManyToOne related entities. This should always be true when you
		/// call this method from user code. This parameter is mainly used by sync logic.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnaccBankGroup":
					DesetupSyncFnaccBankGroup(false, true);
					break;

				case "FnbankChrgesPayables":
					base.PerformRelatedEntityRemoval(this.FnbankChrgesPayables, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNEPaymentBatchProcessRequests":
					base.PerformRelatedEntityRemoval(this.FNEPaymentBatchProcessRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnmappedPaymentTags":
					base.PerformRelatedEntityRemoval(this.FnmappedPaymentTags, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MappedDmetags":
					base.PerformRelatedEntityRemoval(this.MappedDmetags, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns all Entities of the type 'dependent' on this Entity, related over the internal resolved relations.</summary>
		/// <returns>All Entities of the type 'dependent' on this Entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns all IEntity2 instances which are depending on this Entity instance.</summary>
		/// <returns>All IEntity2 instances which are depending on this Entity instance, related over the internal resolved relations.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fnaccBankGroup!=null)
			{
				toReturn.Add(_fnaccBankGroup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>The member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnbankChrgesPayables);
			toReturn.Add(this.FNEPaymentBatchProcessRequests);
			toReturn.Add(this.FnmappedPaymentTags);
			toReturn.Add(this.MappedDmetags);
			return toReturn;
		}

#if !CF
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fnbankChrgesPayables", ((_fnbankChrgesPayables!=null) && (_fnbankChrgesPayables.Count>0) && !this.MarkedForDeletion)?_fnbankChrgesPayables:null);
				info.AddValue("_fNEPaymentBatchProcessRequests", ((_fNEPaymentBatchProcessRequests!=null) && (_fNEPaymentBatchProcessRequests.Count>0) && !this.MarkedForDeletion)?_fNEPaymentBatchProcessRequests:null);
				info.AddValue("_fnmappedPaymentTags", ((_fnmappedPaymentTags!=null) && (_fnmappedPaymentTags.Count>0) && !this.MarkedForDeletion)?_fnmappedPaymentTags:null);
				info.AddValue("_mappedDmetags", ((_mappedDmetags!=null) && (_mappedDmetags.Count>0) && !this.MarkedForDeletion)?_mappedDmetags:null);
				info.AddValue("_fnaccBankGroup", (!this.MarkedForDeletion?_fnaccBankGroup:null));
			}
			base.GetObjectData(info, context);
		}
#endif	

		/// <summary>Gets all relations of the FnbankPaymentType entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnbankPaymentTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new predicate bucket to fetch the related entities of type 'FnbankChrgesPayableEntity' of this entity (1:n).</summary>
		/// <returns>A bucket filtering on this entity's BptId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnbankChrgesPayables()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnbankChrgesPayableFields.BptId, null, ComparisonOperator.Equal, this.BptId));
			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related entities of type 'FNEPaymentBatchProcessRequestEntity' of this entity (1:n).</summary>
		/// <returns>A bucket filtering on this entity's BptId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNEPaymentBatchProcessRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNEPaymentBatchProcessRequestFields.BptId, null, ComparisonOperator.Equal, this.BptId));
			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related entities of type 'FnmappedPaymentTagEntity' of this entity (1:n).</summary>
		/// <returns>A bucket filtering on this entity's BptId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnmappedPaymentTags()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnmappedPaymentTagFields.BptId, null, ComparisonOperator.Equal, this.BptId));
			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related entities of type 'MappedDmetagEntity' of this entity (1:n).</summary>
		/// <returns>A bucket filtering on this entity's BptId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMappedDmetags()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MappedDmetagFields.BptId, null, ComparisonOperator.Equal, this.BptId));
			return bucket;
		}


			/// <summary>Creates a new predicate bucket to fetch the related entity of type 'FnaccBankGroupEntity' of this entity (n:1).</summary>
			/// <returns>A bucket filtering on this entity's AbgId.</returns>
			public virtual IRelationPredicateBucket GetRelationInfoFnaccBankGroup()
			{
				IRelationPredicateBucket bucket = new RelationPredicateBucket();
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnaccBankGroupFields.AbgId, null, ComparisonOperator.Equal, this.AbgId));
				return bucket;
			}

		/// <summary>Gets the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnbankPaymentTypeEntityFactory));
		}

	#region Class Property Declarations

		/// <summary>Adds the member collections of the entity FnbankPaymentType to the Queue specified</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue )
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			collectionsQueue.Enqueue(this._fnbankChrgesPayables);
			collectionsQueue.Enqueue(this._fNEPaymentBatchProcessRequests);
			collectionsQueue.Enqueue(this._fnmappedPaymentTags);
			collectionsQueue.Enqueue(this._mappedDmetags);
		}

		/// <summary>Gets the member collections of type EntityCollection which were fetched. Is used in virtual Fetch() method.</summary>
		/// <param name="collectionsQueue">Queue with entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue )
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fnbankChrgesPayables = (EntityCollection<FnbankChrgesPayableEntity>)collectionsQueue.Dequeue();
			this._fNEPaymentBatchProcessRequests = (EntityCollection<FNEPaymentBatchProcessRequestEntity>)collectionsQueue.Dequeue();
			this._fnmappedPaymentTags = (EntityCollection<FnmappedPaymentTagEntity>)collectionsQueue.Dequeue();
			this._mappedDmetags = (EntityCollection<MappedDmetagEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populatedmember entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._fnbankChrgesPayables!=null;
			toReturn |= this._fNEPaymentBatchProcessRequests!=null;
			toReturn |= this._fnmappedPaymentTags!=null;
			toReturn |= this._mappedDmetags!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the new member collections of the enties referenced by this entity which are bound the the queue specified</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue containing booleans for each member collection, if true, the collection should be created, otherwise not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnbankChrgesPayableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnbankChrgesPayableEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNEPaymentBatchProcessRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnmappedPaymentTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnmappedPaymentTagEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MappedDmetagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MappedDmetagEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the data of this entity which is contained in related entities. Used for SetRelatedEntityProperty().</summary>
		/// <returns>Dictionary with [key]=fieldname, [value]=value of that field</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnaccBankGroup", _fnaccBankGroup);
			toReturn.Add("FnbankChrgesPayables", _fnbankChrgesPayables);
			toReturn.Add("FNEPaymentBatchProcessRequests", _fNEPaymentBatchProcessRequests);
			toReturn.Add("FnmappedPaymentTags", _fnmappedPaymentTags);
			toReturn.Add("MappedDmetags", _mappedDmetags);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the dictionary for custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptAcceptedCharacterSet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptFileFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptIsBatchProcess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptXmlDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptXmlType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptXmlVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fnaccBankGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnaccBankGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnaccBankGroup, new PropertyChangedEventHandler( OnFnaccBankGroupPropertyChanged ), "FnaccBankGroup", StaticFnbankPaymentTypeRelations.FnaccBankGroupEntityUsingAbgIdStatic, true, signalRelatedEntity, "FnbankPaymentTypes", resetFKFields, new int[] { (int)FnbankPaymentTypeFieldIndex.AbgId } );
			_fnaccBankGroup = null;
		}

		/// <summary>setups the sync logic for member _fnaccBankGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFnaccBankGroup(IEntityCore relatedEntity)
		{
			if(_fnaccBankGroup!=relatedEntity)
			{
				DesetupSyncFnaccBankGroup(true, true);
				_fnaccBankGroup = (FnaccBankGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnaccBankGroup, new PropertyChangedEventHandler( OnFnaccBankGroupPropertyChanged ), "FnaccBankGroup", StaticFnbankPaymentTypeRelations.FnaccBankGroupEntityUsingAbgIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property changed events of referenced entity FnaccBankGroup. These events are fowarded.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The eventargs of the event.</param>
		private void OnFnaccBankGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnbankPaymentTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}


		/// <summary>Returns a new FnbankPaymentTypeRelations object which provides the relations of this entity.</summary>
		public static FnbankPaymentTypeRelations Relations
		{
			get	{ return new FnbankPaymentTypeRelations(); }
		}

		/// <summary>Returns the custom properties of this entity in a Dictionary instance. Custom proeprties are user specified tags which mean nothing to the
		/// framework but are available in code to the user. The propertynames are keys into the hashtable, the properties are the corresponding values.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'FnbankChrgesPayableEntity' (1:n).</summary>
		public static IPrefetchPathElement2 PrefetchPathFnbankChrgesPayables
		{
			get { return new PrefetchPathElement2(new EntityCollection<FnbankChrgesPayableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnbankChrgesPayableEntityFactory))), (IEntityRelation)GetRelationsForField("FnbankChrgesPayables")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankChrgesPayableEntity, 0, null, null, null, null, "FnbankChrgesPayables", RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'FNEPaymentBatchProcessRequestEntity' (1:n).</summary>
		public static IPrefetchPathElement2 PrefetchPathFNEPaymentBatchProcessRequests
		{
			get { return new PrefetchPathElement2(new EntityCollection<FNEPaymentBatchProcessRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessRequestEntityFactory))), (IEntityRelation)GetRelationsForField("FNEPaymentBatchProcessRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessRequestEntity, 0, null, null, null, null, "FNEPaymentBatchProcessRequests", RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'FnmappedPaymentTagEntity' (1:n).</summary>
		public static IPrefetchPathElement2 PrefetchPathFnmappedPaymentTags
		{
			get { return new PrefetchPathElement2(new EntityCollection<FnmappedPaymentTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnmappedPaymentTagEntityFactory))), (IEntityRelation)GetRelationsForField("FnmappedPaymentTags")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnmappedPaymentTagEntity, 0, null, null, null, null, "FnmappedPaymentTags", RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'MappedDmetagEntity' (1:n).</summary>
		public static IPrefetchPathElement2 PrefetchPathMappedDmetags
		{
			get { return new PrefetchPathElement2(new EntityCollection<MappedDmetagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MappedDmetagEntityFactory))), (IEntityRelation)GetRelationsForField("MappedDmetags")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedDmetagEntity, 0, null, null, null, null, "MappedDmetags", RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'FnaccBankGroupEntity' (n:1).</summary>
		public static IPrefetchPathElement2 PrefetchPathFnaccBankGroup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnaccBankGroupEntityFactory))), (IEntityRelation)GetRelationsForField("FnaccBankGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnaccBankGroupEntity, 0, null, null, null, null, "FnaccBankGroup", RelationType.ManyToOne);}
		}
		
		/// <summary>Returns the _customProperties member so it can be overwritten in a subclass</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnbankPaymentTypeEntity.CustomProperties; }
		}

		/// <summary>Returns the field custom properties of this instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the _fieldsCustomProperties member so it can be overwritten in a subclass</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnbankPaymentTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>The AbgId property of the Entity FnbankPaymentType</summary>
		public virtual System.String AbgId
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.AbgId, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.AbgId, value); }
		}

		/// <summary>The BptAcceptedCharacterSet property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptAcceptedCharacterSet
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptAcceptedCharacterSet, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptAcceptedCharacterSet, value); }
		}

		/// <summary>The BptActive property of the Entity FnbankPaymentType</summary>
		public virtual Nullable<System.Boolean> BptActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnbankPaymentTypeFieldIndex.BptActive, false); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptActive, value); }
		}

		/// <summary>The BptCreatedBy property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptCreatedBy
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptCreatedBy, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptCreatedBy, value); }
		}

		/// <summary>The BptCreatedOn property of the Entity FnbankPaymentType</summary>
		public virtual Nullable<System.DateTime> BptCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnbankPaymentTypeFieldIndex.BptCreatedOn, false); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptCreatedOn, value); }
		}

		/// <summary>The BptDescription property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptDescription
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptDescription, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptDescription, value); }
		}

		/// <summary>The BptFileFormat property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptFileFormat
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptFileFormat, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptFileFormat, value); }
		}

		/// <summary>The BptId property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptId
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptId, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptId, value); }
		}

		/// <summary>The BptIsBatchProcess property of the Entity FnbankPaymentType</summary>
		public virtual Nullable<System.Boolean> BptIsBatchProcess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnbankPaymentTypeFieldIndex.BptIsBatchProcess, false); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptIsBatchProcess, value); }
		}

		/// <summary>The BptShortCode property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptShortCode
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptShortCode, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptShortCode, value); }
		}

		/// <summary>The BptUpdatedBy property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptUpdatedBy
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptUpdatedBy, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptUpdatedBy, value); }
		}

		/// <summary>The BptUpdatedOn property of the Entity FnbankPaymentType</summary>
		public virtual Nullable<System.DateTime> BptUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnbankPaymentTypeFieldIndex.BptUpdatedOn, false); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptUpdatedOn, value); }
		}

		/// <summary>The BptXmlDocument property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptXmlDocument
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptXmlDocument, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptXmlDocument, value); }
		}

		/// <summary>The BptXmlType property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptXmlType
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptXmlType, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptXmlType, value); }
		}

		/// <summary>The BptXmlVersion property of the Entity FnbankPaymentType</summary>
		public virtual System.String BptXmlVersion
		{
			get { return (System.String)GetValue((int)FnbankPaymentTypeFieldIndex.BptXmlVersion, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.BptXmlVersion, value); }
		}

		/// <summary>The Rowguid property of the Entity FnbankPaymentType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnbankPaymentTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)FnbankPaymentTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FnbankChrgesPayableEntity' (1:n). If it hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(FnbankChrgesPayableEntity))]
		public virtual EntityCollection<FnbankChrgesPayableEntity> FnbankChrgesPayables
		{
			get { return GetOrCreateEntityCollection<FnbankChrgesPayableEntity, FnbankChrgesPayableEntityFactory>("FnbankPaymentType", true, false, ref _fnbankChrgesPayables); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FNEPaymentBatchProcessRequestEntity' (1:n). If it hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(FNEPaymentBatchProcessRequestEntity))]
		public virtual EntityCollection<FNEPaymentBatchProcessRequestEntity> FNEPaymentBatchProcessRequests
		{
			get { return GetOrCreateEntityCollection<FNEPaymentBatchProcessRequestEntity, FNEPaymentBatchProcessRequestEntityFactory>("FnbankPaymentType", true, false, ref _fNEPaymentBatchProcessRequests); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FnmappedPaymentTagEntity' (1:n). If it hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(FnmappedPaymentTagEntity))]
		public virtual EntityCollection<FnmappedPaymentTagEntity> FnmappedPaymentTags
		{
			get { return GetOrCreateEntityCollection<FnmappedPaymentTagEntity, FnmappedPaymentTagEntityFactory>("FnbankPaymentType", true, false, ref _fnmappedPaymentTags); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MappedDmetagEntity' (1:n). If it hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(MappedDmetagEntity))]
		public virtual EntityCollection<MappedDmetagEntity> MappedDmetags
		{
			get { return GetOrCreateEntityCollection<MappedDmetagEntity, MappedDmetagEntityFactory>("FnbankPaymentType", true, false, ref _mappedDmetags); }
		}

		/// <summary>Gets / sets the value of the (N:1) related entity of type 'FnaccBankGroupEntity' which is related to this entity via the relation 'FnaccBankGroup_'. Due to the fact that the property targets a single Entity, the
		/// value might not reflect the changes made to the database since the pk and fk fields are nullable and the targeted entity might not be loaded. </summary>
		[Browsable(false)]
		public virtual FnaccBankGroupEntity FnaccBankGroup
		{
			get { return _fnaccBankGroup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFnaccBankGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnbankPaymentTypes", "FnaccBankGroup", _fnaccBankGroup, true);
				}
			}
		}
	
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating if this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the Entity. Required by the entity designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity; }
		}

#endregion

		/// <summary>Initialization of event Initialized.</summary>
		/// <remarks>If overriden, make sure you call the base class method first.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();










		}

		/// <summary>Occurs when validation changed.</summary>
		public event EventHandler ValidationChanged = delegate { };

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if(_isValid != value) 
				{
					_isValid = value;

					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

        /// <summary>Check for the validation rules of every property.</summary>
        /// <returns><c>true</c> if the instance of  this View Model has no validation errors; otherwise, <c>false</c>.</returns>
        public bool ValidateThis()
		{
			foreach(var rule in this._validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.AppendLine();
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}

            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primarykeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (primarykeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var primaryKeyValue = primarykeyGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                        }
                    }
                }
            }
        }

		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the member names of the members of this class</summary>
		public static class MemberNames
		{
			/// <summary>Member name FnaccBankGroup</summary>
			public static readonly string FnaccBankGroup = "FnaccBankGroup";
			/// <summary>Member name FnbankChrgesPayables</summary>
			public static readonly string FnbankChrgesPayables = "FnbankChrgesPayables";
			/// <summary>Member name FNEPaymentBatchProcessRequests</summary>
			public static readonly string FNEPaymentBatchProcessRequests = "FNEPaymentBatchProcessRequests";
			/// <summary>Member name FnmappedPaymentTags</summary>
			public static readonly string FnmappedPaymentTags = "FnmappedPaymentTags";
			/// <summary>Member name MappedDmetags</summary>
			public static readonly string MappedDmetags = "MappedDmetags";
		}
	}
}
