using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Project'.<br/><br/></summary>
	[Serializable]
	public class ProjectEntity : CommonEntityBase
	{
		private EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		private EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private EntityCollection<PurchorderEntity> _purchorders;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static ProjectEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProjectEntity():base("ProjectEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this fields object.</param>
		public ProjectEntity(IEntityFields2 fields):base("ProjectEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProjectEntity</param>
		public ProjectEntity(IValidator validator):base("ProjectEntity")
		{
			InitClassEmpty(validator, null);	
		}

		/// <summary> CTor</summary>
		/// <param name="prjId">PK value for Project which data should be fetched into this Project object</param>
		public ProjectEntity(System.String prjId):base("ProjectEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here, and nothing is fetched. Because PrjId is no longer null,
			// no key will be generated for this entity on save.
			PrjId = prjId;
		}

		/// <summary> CTor</summary>
		/// <param name="prjId">PK value for Project which data should be fetched into this Project object</param>
		/// <param name="validator">The custom validator object for this ProjectEntity</param>
		public ProjectEntity(System.String prjId, IValidator validator):base("ProjectEntity")
		{
			InitClassEmpty(validator, null);
			PrjId = prjId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EntityCollection<ENTPurchOrderEntity>));
				_purchorders = (EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EntityCollection<PurchorderEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The handler is reattached so that saving the deserialized lookup still
					// notifies this entity.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
	
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
	
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#pragma warning restore 628
		
		/// <summary>Performs the desync setup when a FK field has changed. Is used for resolving self-referencing relations. Tunnels through to base class, but checks for relations.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ProjectFieldIndex)fieldIndex)
			{
				// Changing MlaIdType, the foreign key to PpmAttributeLookup, drops the loaded
				// lookup so the object reference cannot disagree with the key. The key itself is
				// not reset, since it was just set.
				case ProjectFieldIndex.MlaIdType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by SetRelatedEntity.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified which is of type EntityRelation</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>IEntityRelations for fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>IEntityRelations for fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdType);
					break;
				case "DefectWorkOrders":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingPrjId);
					break;
				case "ENTPurchOrders":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingEpoProjectNo);
					break;
				case "Purchorders":
					toReturn.Add(Relations.PurchorderEntityUsingOrdProjectNo);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations. Circular references with one-way relations are resolved without a violation exception.</summary>
		/// <param name="propertyName">propertyName to check for, if null is specified, all known navigation properties are inspected</param>
		/// <returns>True if a necessary clean up operation was performed, false otherwise. If false but the IsDirty flag was set, the routine stopped because a violation with a non-FK property was detected.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCleanUpOperationsNeeded = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// No one-way relations need cleanup here, so a null name simply defers to the base
			// check over all navigators.
			return numberOfCleanUpOperationsNeeded > 0 || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which is in ActiveAs of the relation.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which is in ActiveAs of the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by EntityCollection for recursive entity Binding.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Unsetting the lookup resets MlaIdType but does not signal back to the
					// lookup, because the caller is already working on that side.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "DefectWorkOrders":
					PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrders":
					PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in this Entity and all Entities contained in those entities (recursively), which depend on this entity. </summary>
		/// <remarks>Only edges are followed which are marked as cascading. This code is used when an Entity is to be deleted, and all elements which will be deleted as well need to be known upfront.</remarks>
		/// <returns>Generic List with all depending Entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No cascading relations are defined, so deleting a project never schedules related
			// rows for deletion with it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, contained in this Entity and all Entities contained in those entities (recursively), on which this entity depends on. </summary>
		/// <remarks>Only edges are followed which are marked as cascading. This code is used when an Entity is to be saved, and all elements which are to be saved before this entity are required to know upfront.</remarks>
		/// <returns>Generic List with all depending Entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is the only entity this project depends on for saving. It must be saved
			// first so MlaIdType can take its key.
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables. Used by prefetch path logic.</summary>
		/// <returns>List of IEntityCollection objects, which are all associated to this entity through varying kinds of relations.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DefectWorkOrders);
			toReturn.Add(ENTPurchOrders);
			toReturn.Add(Purchorders);
			return toReturn;
		}


		/// <summary>Implements the GetObjectData function which is part of the ISerializable interface. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Used by Remoting or Serialization.</remarks>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast optimization mode, related data is not written here. The deserialization
			// constructor then skips reading it as well, so both checks must stay the same.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and everything belonging to an entity marked for deletion,
				// are written as null, which keeps the serialized payload small. After
				// deserialization those members are null and are created again lazily by their
				// properties.
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_eNTPurchOrders", ((_eNTPurchOrders!=null) && (_eNTPurchOrders.Count>0) && !this.MarkedForDeletion)?_eNTPurchOrders:null);
				info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count>0) && !this.MarkedForDeletion)?_purchorders:null);
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
	
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}
		#pragma warning restore 628

		/// <summary>Gets all relations of the ProjectEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ProjectRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter information for a related element identified by a navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// DefectWorkOrders are matched on PrjId, while the two purchase order relations below
			// match their own project number columns against PrjId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.PrjId, null, ComparisonOperator.Equal, this.PrjId));
			return bucket;
		}		

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter information for a related element identified by a navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoProjectNo, null, ComparisonOperator.Equal, this.PrjId));
			return bucket;
		}		

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter information for a related element identified by a navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdProjectNo, null, ComparisonOperator.Equal, this.PrjId));
			return bucket;
		}		

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter information for a related element identified by a navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the lookup on MlaId equal to this entity's MlaIdType, so a null MlaIdType
			// yields a predicate against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdType));
			return bucket;
		}		

		/// <summary>Creates a new IEntityFactory object which can create entities of the type which is related to this entity.</summary>
		/// <returns>IEntityFactory of the type which is related.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProjectEntityFactory));
		}
		
		/// <summary>Adds the member collections which are related to this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and in CreateMemberEntityCollectionsQueue. Null collections are queued too, so
			// positions stay aligned.
			collectionsQueue.Enqueue(_defectWorkOrders);
			collectionsQueue.Enqueue(_eNTPurchOrders);
			collectionsQueue.Enqueue(_purchorders);
		}
		
		/// <summary>Gets the member collections from the queue specified and sets the local member collection references to these collections.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
			_purchorders = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether any of the member collections is initialized.</summary>
		/// <returns>true if at least one member collection is initialized; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _defectWorkOrders != null;
			toReturn |= _eNTPurchOrders != null;
			toReturn |= _purchorders != null;
			// The result is true when any of the three collections exists, even if it is empty.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections array and sets the references to the member collections in that queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue with boolean objects which represent whether the member collections are to be initialized.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether that collection is created or left
			// null, in the order DefectWorkOrders, ENTPurchOrders, Purchorders.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))) : null);
		}

		/// <summary>Gets the related data objects, stored in member variables, keyed by their field name.</summary>
		/// <returns>Returns IList for 1:n relations and a single IEntityCore implementing entity for 1:1 / m:1 relations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", (object)this._ppmAttributeLookup);
			toReturn.Add("DefectWorkOrders", this._defectWorkOrders);
			toReturn.Add("ENTPurchOrders", this._eNTPurchOrders);
			toReturn.Add("Purchorders", this._purchorders);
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

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets an empty custom property dictionary. This list must match the
			// entity's fields, because a lookup for an unlisted name fails.
			string[] fieldNames = new string[] {
				"MlaIdCategory", "MlaIdStatus", "MlaIdType", "PrjActive", "PrjClosedBy", "PrjClosedByRoleId", "PrjClosedComment",
				"PrjClosedDate", "PrjCode", "PrjCreatedBy", "PrjCreatedOn", "PrjDesc", "PrjEndDate", "PrjId", "PrjLocation",
				"PrjLongDescription", "PrjStartDate", "PrjType", "PrjUpdatedBy", "PrjUpdatedOn", "Rowguid" };
			foreach (string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProjectEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is given, a fresh set is created, so the entity starts as new.
			this.Fields = fields??CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		
		/// <summary> Removes the synchronization with the related entity and clears the internal member</summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler and the inverse "Projects" side from the current lookup.
			// When resetFKFields is true, MlaIdType is reset as well.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticProjectRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, signalRelatedEntity, "Projects", resetFKFields, new int[] { (int)ProjectFieldIndex.MlaIdType } );
			_ppmAttributeLookup = null;
		}

		/// <summary> Sets the internal member to the related entity and fixes also the inverse relation</summary>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same lookup again is a no-op, which avoids detaching and reattaching
			// the handler needlessly.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// The old lookup is detached with its foreign key reset before the new one is
				// attached, so MlaIdType never keeps the value of the previous lookup.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticProjectRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, new string[] { } );
			}
		}
		

		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProjectRelations Relations
		{
			get { return new ProjectRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			// Each prefetch element indexes [0] on GetRelationsForField, which relies on that
			// method returning exactly one relation for these names.
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EntityType.ProjectEntity, (int)EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPurchOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EntityType.ProjectEntity, (int)EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Purchorder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get { return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EntityType.ProjectEntity, (int)EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EntityType.ProjectEntity, (int)EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The MlaIdCategory property of the Entity Project</summary>
		public virtual System.String MlaIdCategory
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.MlaIdCategory, true); }
			set	{ SetValue((int)ProjectFieldIndex.MlaIdCategory, value); }
		}

		/// <summary>The MlaIdStatus property of the Entity Project</summary>
		public virtual System.String MlaIdStatus
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)ProjectFieldIndex.MlaIdStatus, value); }
		}

		/// <summary>The MlaIdType property of the Entity Project</summary>
		public virtual System.String MlaIdType
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.MlaIdType, true); }
			set	{ SetValue((int)ProjectFieldIndex.MlaIdType, value); }
		}

		/// <summary>The PrjActive property of the Entity Project</summary>
		public virtual Nullable<System.Boolean> PrjActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ProjectFieldIndex.PrjActive, false); }
			set	{ SetValue((int)ProjectFieldIndex.PrjActive, value); }
		}

		/// <summary>The PrjClosedBy property of the Entity Project</summary>
		public virtual System.String PrjClosedBy
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjClosedBy, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjClosedBy, value); }
		}

		/// <summary>The PrjClosedByRoleId property of the Entity Project</summary>
		public virtual System.String PrjClosedByRoleId
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjClosedByRoleId, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjClosedByRoleId, value); }
		}

		/// <summary>The PrjClosedComment property of the Entity Project</summary>
		public virtual System.String PrjClosedComment
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjClosedComment, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjClosedComment, value); }
		}

		/// <summary>The PrjClosedDate property of the Entity Project</summary>
		public virtual Nullable<System.DateTime> PrjClosedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProjectFieldIndex.PrjClosedDate, false); }
			set	{ SetValue((int)ProjectFieldIndex.PrjClosedDate, value); }
		}

		/// <summary>The PrjCode property of the Entity Project</summary>
		public virtual System.String PrjCode
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjCode, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjCode, value); }
		}

		/// <summary>The PrjCreatedBy property of the Entity Project</summary>
		public virtual System.String PrjCreatedBy
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjCreatedBy, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjCreatedBy, value); }
		}

		/// <summary>The PrjCreatedOn property of the Entity Project</summary>
		public virtual Nullable<System.DateTime> PrjCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProjectFieldIndex.PrjCreatedOn, false); }
			set	{ SetValue((int)ProjectFieldIndex.PrjCreatedOn, value); }
		}

		/// <summary>The PrjDesc property of the Entity Project</summary>
		public virtual System.String PrjDesc
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjDesc, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjDesc, value); }
		}

		/// <summary>The PrjEndDate property of the Entity Project</summary>
		public virtual Nullable<System.DateTime> PrjEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProjectFieldIndex.PrjEndDate, false); }
			set	{ SetValue((int)ProjectFieldIndex.PrjEndDate, value); }
		}

		/// <summary>The PrjId property of the Entity Project</summary>
		public virtual System.String PrjId
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjId, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjId, value); }
		}

		/// <summary>The PrjLocation property of the Entity Project</summary>
		public virtual System.String PrjLocation
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjLocation, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjLocation, value); }
		}

		/// <summary>The PrjLongDescription property of the Entity Project</summary>
		public virtual System.String PrjLongDescription
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjLongDescription, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjLongDescription, value); }
		}

		/// <summary>The PrjStartDate property of the Entity Project</summary>
		public virtual Nullable<System.DateTime> PrjStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProjectFieldIndex.PrjStartDate, false); }
			set	{ SetValue((int)ProjectFieldIndex.PrjStartDate, value); }
		}

		/// <summary>The PrjType property of the Entity Project</summary>
		public virtual Nullable<System.Int32> PrjType
		{
			get { return (Nullable<System.Int32>)GetValue((int)ProjectFieldIndex.PrjType, false); }
			set	{ SetValue((int)ProjectFieldIndex.PrjType, value); }
		}

		/// <summary>The PrjUpdatedBy property of the Entity Project</summary>
		public virtual System.String PrjUpdatedBy
		{
			get { return (System.String)GetValue((int)ProjectFieldIndex.PrjUpdatedBy, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjUpdatedBy, value); }
		}

		/// <summary>The PrjUpdatedOn property of the Entity Project</summary>
		public virtual System.DateTime PrjUpdatedOn
		{
			// Non-nullable, so the getter fails on a null database value. OnBeforeEntitySave fills
			// this field unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)ProjectFieldIndex.PrjUpdatedOn, true); }
			set	{ SetValue((int)ProjectFieldIndex.PrjUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity Project</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ProjectFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ProjectFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			// The collection is created on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("Project", true, false, ref _defectWorkOrders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPurchOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ENTPurchOrderEntity))]
		public virtual EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
			get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, ENTPurchOrderEntityFactory>("Project", true, false, ref _eNTPurchOrders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PurchorderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EntityCollection<PurchorderEntity> Purchorders
		{
			get { return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("Project", true, false, ref _purchorders); }
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity'.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// During deserialization the navigator sync is wired directly. The normal path
				// also updates the inverse side, and that side may not be rebuilt yet at this
				// point.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Projects", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ProjectEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Checks if the value is a valid value
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
	
			set
			{
				// The event fires only on an actual change of validity, so repeated validations
				// with the same outcome raise nothing.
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
		/// Use this method to check if the whole entity is valid. Will validate the entity if necessary.
		/// Returns the <see langword="true"/> in case if <see cref="IDataErrorInfo"/> has no errors
		/// When <see langword="false"/> - use <see cref="DataErrorInfoErrorsPerField"/> to check the error message for this field.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the value passes. Only
			// failing rules set an error, and passing rules never clear an earlier one.
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}
			// Validity comes from all recorded field errors, not only from this run's rules. An
			// error set earlier through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Custom Auditing Methods
		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed property. Every field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched, so a new field with one of
		/// those suffixes is stamped automatically.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a save
			// outside a configured container fails here unless ByPassAutoAuditing is set.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Entity fields with property descriptions, use those ending with...
			//	CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
			foreach (var name in this.Fields.GetFieldNames())
			{
				// If the Entity is newly created
				if(this.IsNew)
				{
					// update CreatedBy
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy value already on the
						// entity is left unchanged rather than overwritten with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					// update CreatedOn
					if (name.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is used, not UTC, for both created and
						// updated stamps.
						this.Fields[name].CurrentValue = DateTime.Now;
					}
			    }

                // update UpdatedBy
				if (name.EndsWith("UpdatedBy"))
				{
					// Updated fields are stamped on every save, new or existing, so a new entity
					// gets matching created and updated values.
					if (contextUserService.GetCurrentUser().UserId != null) this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				// update UpdatedOn
				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields, so any audit values set by the
        /// caller are saved as they stand.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Skip automatic auditing when ByPassAutoAuditing is set
			if (!ByPassAutoAuditing) SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that check CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values that will be saved. Moving
			// SetAuditFields below this check would make such rules judge the stale values.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataError in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(dataError.Value);
					}
				}

				// Every field error collected by ValidateThis goes into the message, one per line,
				// and the entity itself is attached to the exception so callers can inspect the
				// failing instance.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),this);
			}

			// A primary key is generated only for a new entity with a single string key that is
			// still null. A caller-supplied PrjId is kept as is, and composite or non-string keys
			// are never filled here.
			if (this.IsNew)
			{
				// This runs after validation, so a validation rule must not require PrjId on a new
				// entity, or it would fail before the key is generated.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
					{
						IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides whether this entity follows the standard
						// identifier scheme. If it says no, the key stays null and the save
						// proceeds without a generated value.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var primaryKeyValue = generator.GeneratePrimaryKey(this);

							PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and notifies that the field has changed.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets code outside the entity, for example rules about related entities, record an
			// error that counts against IsValidEntity on the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Nested type: MemberNames
		/// <summary>For settings references to property names in a type safe:ish manner</summary>
		/// <remarks>This class needs to be public to allow statements such as if (IsDirty(ProjectEntity.MemberNames.PpmAttributeLookup)) { ... }</remarks>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name DefectWorkOrders</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>Member name ENTPurchOrders</summary>
			public static readonly string ENTPurchOrders = "ENTPurchOrders";
			/// <summary>Member name Purchorders</summary>
			public static readonly string Purchorders = "Purchorders";
		}
		#endregion
	}
}
