using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class JsaCrewListEntity : CommonEntityBase
	{
		private EntityCollection<JsaCrewHazardEntity> _jsaCrewHazards;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private CrewServiceDetailEntity _crewServiceDetail;
		private DepartmentEntity _department;
		private JsaJobDetailEntity _jsaJobDetail;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The static tables are built once per type, before any instance or static member is used.
		/// </summary>
		static JsaCrewListEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		readonly IDictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> Initializes a new instance of the <see cref="JsaCrewListEntity"/> class.</summary>
		public JsaCrewListEntity():base("JsaCrewListEntity")
		{
			// The constructor starts from empty fields, as a new entity, with no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaCrewListEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaCrewListEntity(IEntityFields2 fields):base("JsaCrewListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaCrewListEntity"/> class, using a <see cref="IValidator"/></summary>
		/// <param name="validator">The custom validator object for this JsaCrewListEntity</param>
		public JsaCrewListEntity(IValidator validator):base("JsaCrewListEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaCrewListEntity"/> class.</summary>
		/// <param name="jclId">PK value for JsaCrewList which data should be fetched into this JsaCrewList object</param>
		public JsaCrewListEntity(System.String jclId):base("JsaCrewListEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only assigns the field. Nothing is fetched here.
			this.JclId = jclId;
		}

		/// <summary> Initializes a new instance of the <see cref="JsaCrewListEntity"/> class, using a <see cref="IValidator"/></summary>
		/// <param name="jclId">PK value for JsaCrewList which data should be fetched into this JsaCrewList object</param>
		/// <param name="validator">The custom validator object for this JsaCrewListEntity</param>
		public JsaCrewListEntity(System.String jclId, IValidator validator):base("JsaCrewListEntity")
		{
			InitClassEmpty(validator, null);
			this.JclId = jclId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaCrewListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// This must mirror GetObjectData. In Fast mode the related entities were never
			// written, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// This may be null: GetObjectData stores null for an empty collection or a deleted
				// entity. The JsaCrewHazards getter then creates a new collection on demand.
				_jsaCrewHazards = (EntityCollection<JsaCrewHazardEntity>)info.GetValue("_jsaCrewHazards", typeof(EntityCollection<JsaCrewHazardEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Event subscriptions are not serialized. AfterSave has to be rewired on each
					// restored related entity, or this entity stops reacting when that entity is
					// saved.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs after all related members are restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When an FK field changes directly, the cached related entity no longer matches it.
			// The entity is detached and signaled, but FK fields are not reset, because that would
			// wipe the value just assigned.
			switch((JsaCrewListFieldIndex)fieldIndex)
			{
				case JsaCrewListFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case JsaCrewListFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case JsaCrewListFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case JsaCrewListFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				case JsaCrewListFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case JsaCrewListFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a related entity property to a specific value. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "JsaCrewHazards":
					// Prefetching adds each hazard to the collection. It never replaces the
					// collection, so repeated prefetches accumulate.
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error.
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(JsaCrewListEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					relations.Add(JsaCrewListEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewServiceDetail":
					relations.Add(JsaCrewListEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "Department":
					relations.Add(JsaCrewListEntity.Relations.DepartmentEntityUsingDepId);
					break;
				case "JsaJobDetail":
					relations.Add(JsaCrewListEntity.Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "CrewPersonalDetailsTemp":
					relations.Add(JsaCrewListEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "JsaCrewHazards":
					relations.Add(JsaCrewListEntity.Relations.JsaCrewHazardEntityUsingJclId);
					break;
			}
			return relations;
		}
		
		/// <summary> CheckOneWayRelations override. Used during save operations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there's still an unsaved entity in the relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsWithUnsavedPKs = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelationsWithUnsavedPKs > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the specified value. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Related entity to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "JsaCrewHazards":
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the specified value. If the property is a collection, it will remove the entity to that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the other entity about the unset action</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Unsetting clears the FK field. It does not signal back, because the call
					// comes from the related side, which has already removed this entity.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "JsaCrewHazards":
					// Removal from the collection goes through the base so the hazard's reverse
					// reference is cleared when requested.
					base.PerformRelatedEntityRemoval(this.JsaCrewHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references and which are depending on this entity (it contains fields mapped onto this entity's PK fields).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity's FK points to this one through a one-way relation, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity references and which the references of this entity as well (it contains a fields mapped onto the referenced entities' PK fields).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this one points to through its FK fields. They are saved
			// first so their key values can flow into CrwId, RnkId, SetId, DepId, JjdId and
			// CrwIdTp.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a one-to-many relation with, and which have an actual PK value (so agnostic from the current PK value, which isn't persisted yet)</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Returned even when empty, because the getter creates it.
			toReturn.Add(this.JsaCrewHazards);
			return toReturn;
		}


		/// <summary>Required by the entity serializer to serialize this object properly. LLBLGen Pro's code generator generates proper implementations.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The hazard collection is written only when it is non-empty and this entity is
				// not marked for deletion. Otherwise null is stored, which keeps deleted graphs
				// from being carried along.
				info.AddValue("_jsaCrewHazards", ((_jsaCrewHazards!=null) && (_jsaCrewHazards.Count>0) && !this.MarkedForDeletion)?_jsaCrewHazards:null);
				// A deleted entity serializes with no related entities, so they are not
				// resurrected on the other side.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}

			// The base data is written after the related members, whatever the optimization mode.
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Gets all relations of this entity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaCrewListRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entities of type 'JsaCrewHazardEntity' using a relation of type '1:n'</summary>
		/// <returns>A filter containing the relations to walk and the expressions to use for the filter. This filter can be used by the methods with a related entity collection as their target collection.<br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current JclId. For a new entity with no key yet,
			// that is a comparison with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewHazardFields.JclId, null, ComparisonOperator.Equal, this.JclId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'CrewPersonalDetailEntity' using a relation of type 'n:1'</summary>
		/// <returns>A filter containing the relations to walk and the expressions to use for the filter. This filter can be used by the methods with a related entity collection as their target collection.<br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current FK value. If CrwId is null, the comparison is against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'CrewRankEntity' using a relation of type 'n:1'</summary>
		/// <returns>A filter containing the relations to walk and the expressions to use for the filter. This filter can be used by the methods with a related entity collection as their target collection.<br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'CrewServiceDetailEntity' using a relation of type 'n:1'</summary>
		/// <returns>A filter containing the relations to walk and the expressions to use for the filter. This filter can be used by the methods with a related entity collection as their target collection.<br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'DepartmentEntity' using a relation of type 'n:1'</summary>
		/// <returns>A filter containing the relations to walk and the expressions to use for the filter. This filter can be used by the methods with a related entity collection as their target collection.<br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'JsaJobDetailEntity' using a relation of type 'n:1'</summary>
		/// <returns>A filter containing the relations to walk and the expressions to use for the filter. This filter can be used by the methods with a related entity collection as their target collection.<br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'CrewPersonalDetailsTempEntity' using a relation of type 'n:1'</summary>
		/// <returns>A filter containing the relations to walk and the expressions to use for the filter. This filter can be used by the methods with a related entity collection as their target collection.<br/></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}
		
		/// <summary>Creates the entityfactory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewListEntityFactory));
		}

		/// <summary> Adds the connected EntityCollections (1:n related) to the collectionsQueue for deletion, so the actual deletion in the db happens in the correct order</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base enqueues first. GetFromMemberEntityCollectionsQueue must dequeue in the
			// same order, or collections get swapped.
			collectionsQueue.Enqueue(_jsaCrewHazards);
		}

		/// <summary> Removes entity from the passed in collection queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeue must stay paired, in order, with the Enqueue in
			// AddToMemberEntityCollectionsQueue.
			_jsaCrewHazards = (EntityCollection<JsaCrewHazardEntity>)collectionsQueue.Dequeue();
		}
		

		/// <summary>
		/// Will check whether collections have been populated. 
		/// </summary>
		/// <returns>true if one of the collections has been fetched, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool collectionPopulated = false;
			// A collection that exists counts as populated even when it is empty.
			collectionPopulated |= _jsaCrewHazards != null;
			return collectionPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections to queue objects based on the available referenced information. Used by save and delete</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2>  collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed after the base takes its own. A false flag enqueues
			// null for the hazard collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))) : null);
		}
		
		/// <summary>Gets a List of all RelatedData objects</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("Department", _department);
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("JsaCrewHazards", _jsaCrewHazards);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, and the type-level dictionary is empty
			// too. Callers can look up any field name listed here without a missing-key failure.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclCrewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclIdentityNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclMeetingAttended", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclSatisfiedWithPrecautions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclWorkInstructionUnderstood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "JsaCrewLists", resetFKFields, new int[] { (int)JsaCrewListFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Reference comparison. Assigning the same instance again skips the desync, so the FK
			// is not cleared and then re-set.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old entity is detached with signal and FK reset before the new one is
				// stored. Skipping this would leave this entity in the old entity's JsaCrewLists
				// collection.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent from Entities this Entity has a relationship with using DependencyInjectionInfo</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "JsaCrewLists", resetFKFields, new int[] { (int)JsaCrewListFieldIndex.RnkId } );		
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				// Same pattern as CrewPersonalDetail: identical instance is a no-op; otherwise
				// detach the old one, then attach the new one.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent from Entities this Entity has a relationship with using DependencyInjectionInfo</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "JsaCrewLists", resetFKFields, new int[] { (int)JsaCrewListFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}

		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				// Same pattern as CrewPersonalDetail: identical instance is a no-op; otherwise
				// detach the old one, then attach the new one.
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent from Entities this Entity has a relationship with using DependencyInjectionInfo</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "JsaCrewLists", resetFKFields, new int[] { (int)JsaCrewListFieldIndex.DepId } );		
			_department = null;
		}

		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				// Same pattern as CrewPersonalDetail: identical instance is a no-op; otherwise
				// detach the old one, then attach the new one.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent from Entities this Entity has a relationship with using DependencyInjectionInfo</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _jsaJobDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaCrewLists", resetFKFields, new int[] { (int)JsaCrewListFieldIndex.JjdId } );		
			_jsaJobDetail = null;
		}

		/// <summary>setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			if(_jsaJobDetail!=relatedEntity)
			{		
				// Same pattern as CrewPersonalDetail: identical instance is a no-op; otherwise
				// detach the old one, then attach the new one.
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent from Entities this Entity has a relationship with using DependencyInjectionInfo</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnJsaJobDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "JsaCrewLists", resetFKFields, new int[] { (int)JsaCrewListFieldIndex.CrwIdTp } );		
			_crewPersonalDetailsTemp = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				// Same pattern as CrewPersonalDetail: identical instance is a no-op; otherwise
				// detach the old one, then attach the new one.
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewListRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are sent from Entities this Entity has a relationship with using DependencyInjectionInfo</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaCrewListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only a null argument creates a default field set.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			// Members are initialized after Fields and Validator are set, so injection and hooks
			// see them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsaCrewListRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new JsaCrewListRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaCrewHazardEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewHazards
		{
			// Indexing [0] assumes exactly one relation exists for the name. The names used in
			// these prefetch paths each add one.
			get { return new PrefetchPathElement2(new EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, 0, null, null, null, null, "JsaCrewHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetailEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DepartmentEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaJobDetailEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTempEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The CustomProperties for this entity type</summary>
		[Browsable(false), XmlIgnore] 
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore] 
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary> Gets / sets the value of the field CrwId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."CrwId".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 7, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.CrwId, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.CrwId, value); }
		}

		/// <summary> Gets / sets the value of the field CrwIdTp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."CrwIdTp".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 64, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.CrwIdTp, value); }
		}

		/// <summary> Gets / sets the value of the field DepId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."DepId".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 100, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.DepId, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.DepId, value); }
		}

		/// <summary> Gets / sets the value of the field JclCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclCompany".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 255, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JclCompany
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclCompany, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclCompany, value); }
		}

		/// <summary> Gets / sets the value of the field JclCrewName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclCrewName".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 100, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JclCrewName
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclCrewName, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclCrewName, value); }
		}

		/// <summary> Gets / sets the value of the field JclDeleted<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclDeleted".<br/>Table field type characteristics (type, precision, scale, length, default value): bit, 1, 0, 0, ((0)).<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> JclDeleted
		{
			// A null bit value comes back as null, not false. The column default only applies on
			// insert.
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaCrewListFieldIndex.JclDeleted, false); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclDeleted, value); }
		}

		/// <summary> Gets / sets the value of the field JclId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclId".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 150, .<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String JclId
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclId, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclId, value); }
		}

		/// <summary> Gets / sets the value of the field JclIdentityNo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclIdentityNo".<br/>Table field type characteristics (type, precision, scale, length, default value): nvarchar, 0, 0, 1024, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JclIdentityNo
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclIdentityNo, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclIdentityNo, value); }
		}

		/// <summary> Gets / sets the value of the field JclMeetingAttended<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclMeetingAttended".<br/>Table field type characteristics (type, precision, scale, length, default value): bit, 1, 0, 0, ((0)).<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> JclMeetingAttended
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaCrewListFieldIndex.JclMeetingAttended, false); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclMeetingAttended, value); }
		}

		/// <summary> Gets / sets the value of the field JclNotes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclNotes".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 255, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JclNotes
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclNotes, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclNotes, value); }
		}

		/// <summary> Gets / sets the value of the field JclPosition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclPosition".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 255, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JclPosition
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclPosition, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclPosition, value); }
		}

		/// <summary> Gets / sets the value of the field JclSatisfiedWithPrecautions<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclSatisfiedWithPrecautions".<br/>Table field type characteristics (type, precision, scale, length, default value): bit, 1, 0, 0, ((0)).<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> JclSatisfiedWithPrecautions
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaCrewListFieldIndex.JclSatisfiedWithPrecautions, false); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclSatisfiedWithPrecautions, value); }
		}

		/// <summary> Gets / sets the value of the field JclUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 150, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JclUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclUpdatedBy, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field JclUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length, default value): datetime, 23, 3, 0, .<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime JclUpdatedOn
		{
			// The column is non-nullable and auditing fills it on save. When auditing is bypassed,
			// it has to be set explicitly.
			get { return (System.DateTime)GetValue((int)JsaCrewListFieldIndex.JclUpdatedOn, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the field JclUpdatedSite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclUpdatedSite".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 150, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JclUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JclUpdatedSite, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclUpdatedSite, value); }
		}

		/// <summary> Gets / sets the value of the field JclWorkInstructionUnderstood<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JclWorkInstructionUnderstood".<br/>Table field type characteristics (type, precision, scale, length, default value): bit, 1, 0, 0, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> JclWorkInstructionUnderstood
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaCrewListFieldIndex.JclWorkInstructionUnderstood, false); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JclWorkInstructionUnderstood, value); }
		}

		/// <summary> Gets / sets the value of the field JjdId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."JjdId".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 100, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.JjdId, value); }
		}

		/// <summary> Gets / sets the value of the field RnkId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."RnkId".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 64, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.RnkId, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.RnkId, value); }
		}

		/// <summary> Gets / sets the value of the field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length, default value): uniqueidentifier, 0, 0, 0, (newid()).<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Guid Rowguid
		{
			// The column defaults to newid() in the database, so an insert without a value gets
			// one there.
			get { return (System.Guid)GetValue((int)JsaCrewListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the field SetId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure.dbo.JsaCrewList"."SetId".<br/>Table field type characteristics (type, precision, scale, length, default value): varchar, 0, 0, 70, .<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)JsaCrewListFieldIndex.SetId, true); }
			set	{ SetValue((int)JsaCrewListFieldIndex.SetId, value); }
		}

		/// <summary>Gets the related entities of type 'JsaCrewHazardEntity' to this entity using a relation of type '1:n'.</summary>
		/// <remarks>Referential Integrity constraint "FK_ShipSure.dbo.JSACrewHazards_ShipSure.dbo.JsaCrewList_JclId" which maps to this relation.</remarks>
		[TypeContainedAttribute(typeof(JsaCrewHazardEntity))]
		public virtual EntityCollection<JsaCrewHazardEntity> JsaCrewHazards
		{
			// The collection is created on first access, so this getter never returns null.
			// Reading it does mark the collection as populated.
			get { return GetOrCreateEntityCollection<JsaCrewHazardEntity, JsaCrewHazardEntityFactory>("JsaCrewList", true, false, ref _jsaCrewHazards); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If not set, the value of this property is null.</summary>
		/// <remarks>Relation of type 'many to one' with related entity 'CrewPersonalDetailEntity' which is related to this entity with a relation of type 'm:1', using the relation between the fields: JsaCrewList.CrwId - CrewPersonalDetail.CrwId</remarks>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the reference is attached directly. The navigator path
				// would update the other side, which is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// "JsaCrewLists" names the reverse collection on the related entity. The
					// navigator keeps both sides and the CrwId FK in step.
					SetSingleRelatedEntityNavigator(value, "JsaCrewLists", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If not set, the value of this property is null.</summary>
		/// <remarks>Relation of type 'many to one' with related entity 'CrewRankEntity' which is related to this entity with a relation of type 'm:1', using the relation between the fields: JsaCrewList.RnkId - CrewRank.RnkId</remarks>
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
					SetSingleRelatedEntityNavigator(value, "JsaCrewLists", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If not set, the value of this property is null.</summary>
		/// <remarks>Relation of type 'many to one' with related entity 'CrewServiceDetailEntity' which is related to this entity with a relation of type 'm:1', using the relation between the fields: JsaCrewList.SetId - CrewServiceDetail.SetId</remarks>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaCrewLists", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If not set, the value of this property is null.</summary>
		/// <remarks>Relation of type 'many to one' with related entity 'DepartmentEntity' which is related to this entity with a relation of type 'm:1', using the relation between the fields: JsaCrewList.DepId - Department.DepId</remarks>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaCrewLists", "Department", _department, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'JsaJobDetailEntity' which has to be set using a fetch action earlier. If not set, the value of this property is null.</summary>
		/// <remarks>Relation of type 'many to one' with related entity 'JsaJobDetailEntity' which is related to this entity with a relation of type 'm:1', using the relation between the fields: JsaCrewList.JjdId - JsaJobDetail.JjdId</remarks>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaCrewLists", "JsaJobDetail", _jsaJobDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If not set, the value of this property is null.</summary>
		/// <remarks>Relation of type 'many to one' with related entity 'CrewPersonalDetailsTempEntity' which is related to this entity with a relation of type 'm:1', using the relation between the fields: JsaCrewList.CrwIdTp - CrewPersonalDetailTemp.CrwIdTp</remarks>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaCrewLists", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}

		/// <summary> Gets the inheritance hierarchy type of this entity</summary>
		[Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets a value indicating whether this instance is within the hierarchy of a sub-type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>The LLBLGenProEntityName property of this Entity subtype</summary>
		[Browsable(false), XmlIgnore] 
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity; } }

		/// <summary>Called in OnInitialize of Entities which participate in the Compare Framework functionality</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation Code

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
		    get
		    {
		        return _isValid;
		    }
		    set
		    {
		        // Assigning the same value again raises no event.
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
		/// Runs the validation rules.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
		    // Each rule returns null or an empty string to pass. Any other text is recorded as the
		    // error for the field named by the rule's key.
		    foreach (var ruleSet in _validationRules)
		    {
		        var result = ruleSet.Value();
		        if (!string.IsNullOrEmpty(result))
		        {
		            // Errors are only added here, never cleared. A field that was invalid stays
		            // flagged until its error is removed elsewhere.
		            this.SetEntityFieldError(ruleSet.Key, result, false);
		            // The property-changed notification lets bound UI pick up the new field error.
		            OnPropertyChanged(ruleSet.Key);
		        }
		    }
		    // The entity is valid only when the per-field error store is null or empty. The result
		    // is pushed through IsValidEntity, so ValidationChanged fires only when validity
		    // flips.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		#endregion

		#region Auditing
		/// <summary>
		/// Set the audit trail values
		/// </summary>
		private void SetAuditFields()
		{
			var contextProvider = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, not by a fixed list. In this entity only
			// JclUpdatedBy and JclUpdatedOn match. No field ends in CreatedBy or CreatedOn, so the
			// IsNew branch changes nothing here.
			foreach (var s in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (s.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than clearing it. A
						// value set earlier survives.
						if (contextProvider.GetCurrentUser().UserId != null)
						{
							Fields[s].CurrentValue = contextProvider.GetCurrentUser().UserId;
						}
					}
					if (s.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[s].CurrentValue = DateTime.Now;
					}
				}
				if (s.EndsWith("UpdatedBy"))
				{
					if (contextProvider.GetCurrentUser().UserId != null)
					{
						Fields[s].CurrentValue = contextProvider.GetCurrentUser().UserId;
					}
				}
				if (s.EndsWith("UpdatedOn"))
				{
					// This is stamped on every save, new or existing, unless auditing is bypassed.
					Fields[s].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Should the entity bypass auditing
		/// </summary>
		/// <value><c>true</c> if [by pass auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    // Order matters here. Audit fields are filled first so validation sees them.
		    // Validation runs next, so an invalid entity throws before any primary key is
		    // generated. Key generation comes last.
		    base.OnBeforeEntitySave();
		    // When ByPassAutoAuditing is true, the caller must supply JclUpdatedBy and
		    // JclUpdatedOn. JclUpdatedOn maps to a non-nullable datetime column.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }
		    // ValidateThis fails on any recorded field error, not only on errors from the rules it
		    // runs. An error set earlier through SetRelatedEntityFieldError also blocks the save.
		    if (!ValidateThis())
		    {
		        var str = new StringBuilder();
		        // Each error goes on its own line after the fixed header. When the per-field error
		        // store is null, the message holds only the header.
		        if (DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var error in DataErrorInfoErrorsPerField)
		            {
		                str.Append(Environment.NewLine);
		                str.Append(error.Value);
		            }
		        }
		        // Throwing here aborts the save. Nothing after this point runs, so no key is
		        // generated for an invalid entity.
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + str.ToString(), this);
		    }
		    //Determine UniquID via IPrimaryKeyGenerator
		    if (IsNew)
		    {
		        // A key is generated only for a new entity with exactly one primary key field that
		        // is a string and still null. Composite keys, non-string keys and keys the caller
		        // already set are left as they are.
		        if (PrimaryKeyFields.Count == 1)
		        {
		            if (PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                // Only string values need to be generated.
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    // The generator decides whether this entity takes a generated key. If
		                    // it declines, the key stays null and the save goes ahead without one.
		                    if (pkGenerator.IsEvraToStandardIdentifier(this))
		                    {
		                        var value = pkGenerator.GeneratePrimaryKey(this);
		                        // The key is written into the primary key field before the insert,
		                        // so related entities that sync on JclId see the final value.
		                        PrimaryKeyFields[0].CurrentValue = value;
		                    }
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// An error recorded here makes the next ValidateThis return false, so the following save
		/// throws.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    // The same path ValidateThis uses, so errors from both sources end up in the save
		    // exception text.
		    this.SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}

		#endregion

        /// <summary>
        /// These strings must match the names used in the relation switches above. A mismatch makes
        /// SetRelatedEntity silently ignore the entity.
        /// </summary>
        public static class MemberNames
        {
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			public static readonly string Department = "Department";
			public static readonly string JsaJobDetail = "JsaJobDetail";
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			public static readonly string JsaCrewHazards = "JsaCrewHazards";
        }
	}
}
