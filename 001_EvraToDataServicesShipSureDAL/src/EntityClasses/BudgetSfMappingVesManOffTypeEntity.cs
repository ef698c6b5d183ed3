using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfMappingVesManOffType'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfMappingVesManOffTypeEntity : CommonEntityBase
	{
		private BudgetSfVesManOffTypeEntity _budgetSfVesManOffType;
		private VesselManagementOfficeTypeEntity _vesselManagementOfficeType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool		_isValid;
		# region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetSfMappingVesManOffTypeEntity()
		{
			// The custom property tables are built once for each AppDomain, before the first
			// instance is created. The static properties return these shared dictionaries, so
			// changing them affects every instance.
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Starts empty and is never filled in this class, so ValidateThis relies only on errors
		/// that were set through other paths. Deserialization creates it again, because readonly
		/// initializers do not run for that constructor.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
			/// <summary>Creates a new BudgetSfMappingVesManOffTypeEntity.</summary>
		public BudgetSfMappingVesManOffTypeEntity():base("BudgetSfMappingVesManOffTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new BudgetSfMappingVesManOffTypeEntity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingVesManOffTypeEntity(IEntityFields2 fields):base("BudgetSfMappingVesManOffTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new BudgetSfMappingVesManOffTypeEntity and validates the created entity using the passed IValidator implementation. If the entity is invalid according to the validator, the constructor will throw 
		/// an ORMEntityValidationException on which ValidationResults can be retrieved.</summary>
		/// <param name="validator">IValidator instance which validates this entity. Is stored so it can be re-used later.</param>
		public BudgetSfMappingVesManOffTypeEntity(IValidator validator):base("BudgetSfMappingVesManOffTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Creates a new BudgetSfMappingVesManOffTypeEntity with the primary key passed in.</summary>
		/// <param name="mmtId">PK value for BudgetSfMappingVesManOffType</param>
		public BudgetSfMappingVesManOffTypeEntity(System.String mmtId):base("BudgetSfMappingVesManOffTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces Fields and
			// would otherwise discard it.
			MmtId = mmtId;
		}

		/// <summary>Creates a new BudgetSfMappingVesManOffTypeEntity with the primary key passed in and the passed IValidator implementation.
		/// </summary>
		/// <param name="mmtId">PK value for BudgetSfMappingVesManOffType</param>
		/// <param name="validator">IValidator instance which validates this entity. Is stored so it can be re-used later.</param>
		public BudgetSfMappingVesManOffTypeEntity(System.String mmtId, IValidator validator):base("BudgetSfMappingVesManOffTypeEntity")
		{
			InitClassEmpty(validator, null);
			MmtId = mmtId;
		}
		/// <summary>Protected constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMappingVesManOffTypeEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not read back here, which mirrors
			// GetObjectData, where they are not written. Both sides must use the same setting, or
			// the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfVesManOffType = (BudgetSfVesManOffTypeEntity)info.GetValue("_budgetSfVesManOffType", typeof(BudgetSfVesManOffTypeEntity));
				if(_budgetSfVesManOffType!=null)
				{
					// Reattaches AfterSave handlers after deserialization, because GetObjectData
					// does not serialize event handlers.
					_budgetSfVesManOffType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)info.GetValue("_vesselManagementOfficeType", typeof(VesselManagementOfficeTypeEntity));
				if(_vesselManagementOfficeType!=null)
				{
					_vesselManagementOfficeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field component of the PK is modified: update FK targets, update internal caches/collections.</summary>
		/// <param name="fieldIndex">Index of the field which is modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
				// Changing an FK field on its own detaches the cached related entity so that the
				// navigator no longer points to the old target. It passes true to signal the other
				// side and false so that the FK value just set is kept.
				switch((BudgetSfMappingVesManOffTypeFieldIndex)fieldIndex)
				{
					case BudgetSfMappingVesManOffTypeFieldIndex.SmtId:
						DesetupSyncBudgetSfVesManOffType(true, false);
						break;
					case BudgetSfMappingVesManOffTypeFieldIndex.VmoId:
						DesetupSyncVesselManagementOfficeType(true, false);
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
				case "BudgetSfVesManOffType":
					this.BudgetSfVesManOffType = (BudgetSfVesManOffTypeEntity)entity;
					break;
				case "VesselManagementOfficeType":
					this.VesselManagementOfficeType = (VesselManagementOfficeTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are available for this entity type for the field of type fieldName. Used by 
		/// GetRelationsForField and GetDependentRelationsForField</summary>
		/// <param name="fieldName">The name of the field for which to retrieve the available relations</param>
		/// <returns>A collection of zero or more relations which are available for this entity type for the specified field. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which are available for this entity type for the field of type fieldName. Used by 
		/// GetRelationsForField and GetDependentRelationsForField</summary>
		/// <param name="fieldName">The name of the field for which to retrieve the available relations</param>
		/// <returns>A collection of zero or more relations which are available for this entity type for the specified field. </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfVesManOffType":
					relations.Add(BudgetSfMappingVesManOffTypeEntity.Relations.BudgetSfVesManOffTypeEntityUsingSmtId);
					break;
				case "VesselManagementOfficeType":
					relations.Add(BudgetSfMappingVesManOffTypeEntity.Relations.VesselManagementOfficeTypeEntityUsingVmoId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>returns true if the property should be seen as having a 1:1 relation via a reverse 1:1 relation on the 
		/// FK side. This is used when prefetch path is used so the entity instance fetched will be properly placed as related entity in related entity property,
		/// in other words not in a collection. This hint is required by the prefetch logic path code
		/// </summary>
		/// <param name="propertyName">name of the property to check for reverse 1:1 relation presence</param>
		/// <returns>true if the
		/// property named should be seen as having a 1:1 relation via a reverse 1:1 relation on the 
		/// FK side, false if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property on this entity has a reverse one-to-one relation, so the decision always
			// falls back to the base class.
			return (numberOfOneWayRelations>0 ? true : base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the property.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfVesManOffType":
					SetupSyncBudgetSfVesManOffType(relatedEntity);
					break;
				case "VesselManagementOfficeType":
					SetupSyncVesselManagementOfficeType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which should be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the other side of the relationship if it's a m:1 or 1:1 relation</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfVesManOffType":
					// Prefetch unsetting resets the FK field and does not signal back to the
					// related entity, which started the call.
					DesetupSyncBudgetSfVesManOffType(false, true);
					break;
				case "VesselManagementOfficeType":
					DesetupSyncVesselManagementOfficeType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity (have an FK into this entity).</summary>
		/// <returns>List with zero or more IEntity2 objects which depend on this object</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		

		/// <summary>Gets a list of all entities this entity depends on (this entity has an FK into them). </summary>
		/// <returns>List with zero or more IEntity2 objects this object depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetSfVesManOffType!=null)
			{
				toReturn.Add(_budgetSfVesManOffType);
			}
			if(_vesselManagementOfficeType!=null)
			{
				toReturn.Add(_vesselManagementOfficeType);
			}
			return toReturn;
		}


		/// <summary>Collects all IEntityCollection2 instances of all member entity collections, e.g. all relations of this entity which are 1:n.</summary>
		/// <returns>A list of all IEntityCollections this entity has a relation with.</returns>
		/// <remarks>Only used by prefetch path code</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so a
				// deleted graph is not carried along.
				info.AddValue("_budgetSfVesManOffType", (!this.MarkedForDeletion?_budgetSfVesManOffType:null));
				info.AddValue("_vesselManagementOfficeType", (!this.MarkedForDeletion?_vesselManagementOfficeType:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the BudgetSfMappingVesManOffTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMappingVesManOffTypeRelations().GetAllRelations();
		}



		/// <summary>Gets a filter bucket to fetch the related BudgetSfVesManOffType entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		/// <remarks>Only usefull for entity-queues, when fetching related data using an entity queue</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfVesManOffType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SmtId value. If that value is null, the equality
			// predicate is built with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfVesManOffTypeFields.SmtId, null, ComparisonOperator.Equal, this.SmtId));
			return bucket;
		}

		/// <summary>Gets a filter bucket to fetch the related VesselManagementOfficeType entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		/// <remarks>Only usefull for entity-queues, when fetching related data using an entity queue</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementOfficeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementOfficeTypeFields.VmoId, null, ComparisonOperator.Equal, this.VmoId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance, which is the entity factory for this type</summary>
		/// <returns>A newly created IEntityFactory2 instance, ready for use by this instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingVesManOffTypeEntityFactory));
		}

		/// <summary>Adds the entity to the member collections queue list.</summary>
		/// <param name="collectionsQueue">the queue list to add this instance to</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Takes instances from the member collections queue list.</summary>
		/// <param name="collectionsQueue">the queue to get the conents from</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity 'collections' (which go across m:1 relations) and thus needs to save / clean up the data inside the subgraph of member
		/// collections.</summary>
		/// <returns>True if there is sub-graph data populated and that sub-graph data has to saved/deleted, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a populated queue with instances of member collections. Instances of those members are put in the child graphs into the returned queue</summary>
		/// <param name="collectionsQueue">a list of collections into which all entity collections used to traverse to the entity graph are put. The queue is completely filled with all collections
		/// to get to the entity and in save / delete directions, the list can be reversed to obtain the collections in save / delete sequence.</param>
		/// <param name="requiredQueue">a list of bool values, used by deeper nestings of merges and delete logic. Has to have the same amount of queue elements as the collectionsQueue param</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the related data, stored in hierarchical Dictionaries, for this DTO and its related DTO's. Using the property name/field name
		/// of a related element as the key in this dictionary. </summary>
		/// <returns>A Dictionary with the related data, which is all element obtainable with this DTO object.</returns> 
		/// <remarks>Using hierarchical dictionaries is expensive. Only use this for partially fetched graphs, as this method is not needed
		/// for fully fetched graphs.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfVesManOffType", _budgetSfVesManOffType);
			toReturn.Add("VesselManagementOfficeType", _vesselManagementOfficeType);

			return toReturn;
		}

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoId", fieldHashtable);
		}
		#endregion

		#region Sync methods for related entity setup and removal

		/// <summary>Removes the sync logic for member _budgetSfVesManOffType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. </param>
		private void DesetupSyncBudgetSfVesManOffType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetSfVesManOffType, new PropertyChangedEventHandler( OnBudgetSfVesManOffTypePropertyChanged ), "BudgetSfVesManOffType", StaticBudgetSfMappingVesManOffTypeRelations.BudgetSfVesManOffTypeEntityUsingSmtIdStatic, true, signalRelatedEntity, "BudgetSfMappingVesManOffTypes", resetFKFields, new int[] { (int)BudgetSfMappingVesManOffTypeFieldIndex.SmtId } );		
			_budgetSfVesManOffType = null;
		}

		/// <summary>setups the sync logic for member _budgetSfVesManOffType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetSfVesManOffType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the handler would be removed
			// and added again, and the FK reset would clear a value that is still valid.
			if(_budgetSfVesManOffType==relatedEntity)
			{
				return;
			}
			// The old related entity is detached first, with signalling and FK reset, before the
			// new one is attached. Without this the old entity would keep a handler into this one.
			DesetupSyncBudgetSfVesManOffType(true, true);
			_budgetSfVesManOffType = (BudgetSfVesManOffTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_budgetSfVesManOffType, new PropertyChangedEventHandler( OnBudgetSfVesManOffTypePropertyChanged ), "BudgetSfVesManOffType", StaticBudgetSfMappingVesManOffTypeRelations.BudgetSfVesManOffTypeEntityUsingSmtIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a related Entity. (PropertyChanged event)</summary>
		/// <param name="sender">the object which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the properties whose value changed</param>
		private void OnBudgetSfVesManOffTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
					
		/// <summary>Removes the sync logic for member _vesselManagementOfficeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. </param>
		private void DesetupSyncVesselManagementOfficeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", StaticBudgetSfMappingVesManOffTypeRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, signalRelatedEntity, "BudgetSfMappingVesManOffTypes", resetFKFields, new int[] { (int)BudgetSfMappingVesManOffTypeFieldIndex.VmoId } );		
			_vesselManagementOfficeType = null;
		}

		/// <summary>setups the sync logic for member _vesselManagementOfficeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselManagementOfficeType(IEntityCore relatedEntity)
		{
			if(_vesselManagementOfficeType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselManagementOfficeType(true, true);
			_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", StaticBudgetSfMappingVesManOffTypeRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a related Entity. (PropertyChanged event)</summary>
		/// <param name="sender">the object which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the properties whose value changed</param>
		private void OnVesselManagementOfficeTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
					

		#endregion


		/// <summary>
		/// Initializes the class
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed fields are used as they are given; CreateFields runs only when none are
			// supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSfMappingVesManOffTypeRelations Relations
		{
			// A new relations object is returned on each access instead of a shared one.
			get { return new BudgetSfMappingVesManOffTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new RelationCollection instance which represents prefetch path elements.</summary>
		/// <returns>RelationCollection which has to be used in a prefetch path</returns>
		/// <remarks>Use the returned RelationCollection and create a PrefetchPathElement object for it, to add it to a prefetch path. When executing a query based on a prefetch path, the resulting entity
		/// will have all elements of this prefetch path pre-fetched. If you pass an entity along with a prefetch path to the FetchUsingPK() method, it will use the PK passed to fetch the entity and the prefetch path supplied to prefetch its related entities.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfVesManOffType
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name. A new instance is built on every get.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfVesManOffTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfVesManOffType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesManOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesManOffTypeEntity, 0, null, null, null, null, "BudgetSfVesManOffType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new RelationCollection instance which represents prefetch path elements.</summary>
		/// <returns>RelationCollection which has to be used in a prefetch path</returns>
		/// <remarks>Use the returned RelationCollection and create a PrefetchPathElement object for it, to add it to a prefetch path. When executing a query based on a prefetch path, the resulting entity
		/// will have all elements of this prefetch path pre-fetched. If you pass an entity along with a prefetch path to the FetchUsingPK() method, it will use the PK passed to fetch the entity and the prefetch path supplied to prefetch its related entities.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementOfficeType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementOfficeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementOfficeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesManOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, 0, null, null, null, null, "VesselManagementOfficeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> CustomProperties of the Type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetSfMappingVesManOffTypeEntity.CustomProperties; }
		}

		/// <summary> FieldsCustomProperties of the Type
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> FieldsCustomProperties of the Type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetSfMappingVesManOffTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the MmtCreatedBy field. </summary>
		public virtual System.String MmtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtCreatedBy, value); }
		}

		/// <summary>Gets or sets the MmtCreatedOn field. </summary>
		public virtual Nullable<System.DateTime> MmtCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtCreatedOn, value); }
		}

		/// <summary>Gets or sets the MmtId field. </summary>
		public virtual System.String MmtId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtId, true); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtId, value); }
		}

		/// <summary>Gets or sets the MmtUpdatedBy field. </summary>
		public virtual System.String MmtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtUpdatedBy, value); }
		}

		/// <summary>Gets or sets the MmtUpdatedOn field. </summary>
		public virtual Nullable<System.DateTime> MmtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.MmtUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the SmtId field. </summary>
		public virtual System.String SmtId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.SmtId, true); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.SmtId, value); }
		}

		/// <summary>Gets or sets the VmoId field. </summary>
		public virtual System.String VmoId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.VmoId, true); }
			set	{ SetValue((int)BudgetSfMappingVesManOffTypeFieldIndex.VmoId, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetSfVesManOffTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]		public virtual BudgetSfVesManOffTypeEntity BudgetSfVesManOffType
		{
			get	{ return _budgetSfVesManOffType; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator logic,
				// which would alter both sides of a graph that is still incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetSfVesManOffType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingVesManOffTypes", "BudgetSfVesManOffType", _budgetSfVesManOffType, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselManagementOfficeTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]		public virtual VesselManagementOfficeTypeEntity VesselManagementOfficeType
		{
			get	{ return _vesselManagementOfficeType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselManagementOfficeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingVesManOffTypes", "VesselManagementOfficeType", _vesselManagementOfficeType, true);
				}
			}
		}
	
		/// <summary>Gets the inheritance hierarchy type of this entity. Always returns None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType		{ get { return InheritanceHierarchyType.None; } }
		/// <summary>Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType		{ get { return false; } }

		/// <summary>ReadOnly property which returns the value of EntityType enum value for this entity. Currently returns EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesManOffTypeEntity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesManOffTypeEntity; }
		}



		/// <summary>
		/// OnInitialized override
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		///<summary>
		/// Occurs when the value of <see cref="IsValidEntity"/> changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The attribute is used to determine if the entity is valid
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the entity using the _validationRules dictionary and returns a boolean indicating if the entity state is valid.
		/// </summary>
		/// <returns>bool value</returns>
		public bool ValidateThis()
		{
			// Rules only add errors; a rule that returns null or empty leaves an earlier error in
			// place. Validity is decided by every field error present, including ones set through
			// SetRelatedEntityFieldError, not just the errors these rules produce.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(rule.Key, validationResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Setting IsValidEntity raises ValidationChanged only when the value actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The service is resolved on every save through the global ServiceLocator. It must be
			// registered before any save, or resolution throws.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by index. On this entity, MmtCreatedBy,
			// MmtCreatedOn, MmtUpdatedBy and MmtUpdatedOn are the fields that match. Any field
			// added later whose name ends the same way will be stamped as well.
			foreach (var fieldName in Fields.GetFieldNames())
            {
				// Creation fields are stamped only while the entity is new. Update fields are
				// stamped on every save, including the first, so a new record gets the same kind
				// of stamp in both.
				if (this.IsNew)	//Sets the Creation audit fields if this entity state is New.
                {
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing By value is kept instead
						// of being cleared. The On timestamps are still set in that case.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
                    {
						// DateTime.Now is the server's local time, not UTC. Each field reads the
						// clock separately, so CreatedOn and UpdatedOn can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
                {
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// The attribute is used to determine whether to activate the audit(default) or ignore it
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Event thrown before the entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips the stamping entirely, so values the caller put in
			// the Created and Updated fields are saved as they are.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Validation runs after the audit stamp, so audit fields are already filled when the
			// rules are checked. It throws before any key is generated, so an invalid new entity
			// is never given a generated key.
			if (!ValidateThis())
			{
				var msg = new StringBuilder();
				// Every field's error text is joined onto its own line, and the whole list is
				// placed in the exception message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg, this);
            }
			// A key is generated only for a new entity with exactly one primary-key field that is
			// a string and still null. An empty string counts as set, so nothing is generated for
			// it. Composite or non-string keys are left to the caller.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it declines, the key stays null and the save
							// goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
            }
		}
        /// <summary>
        /// The attribute is used to set a "Field specific" validation error.
        /// </summary>
        /// <param name="fieldname">the fieldname is the name of the property. Eg "ActualAnnualSalary"</param>
        /// <param name="result">The error message.Feel free to write an empty string, if you want to remove an error result (Entities.Manuals.Validation)</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Names of the related entity members of this entity.
		/// </summary>
        public static class MemberNames
        {
			public static readonly string BudgetSfVesManOffType = "BudgetSfVesManOffType";
			public static readonly string VesselManagementOfficeType = "VesselManagementOfficeType";
		}
	}
}
