using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlPeriodAccumulator'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PrlPeriodAccumulatorEntity : CommonEntityBase
		
	{
		private EntityCollection<PrlTransactionCommentEntity> _prlTransactionComments;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLPeriodTranHeaderEntity _pRLPeriodTranHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// Rule keys are field names; each function returns an error message, or null or empty when
		/// the rule passes. The dictionary starts empty.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	
		#region Class Constants

		/// <summary>
		/// Static setup runs once per type, before any instance or static member is used, so the
		/// custom property maps are never null when read.
		/// </summary>
		static PrlPeriodAccumulatorEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion


		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodAccumulatorEntity"/> class.
		/// </summary>
		public PrlPeriodAccumulatorEntity():base("PrlPeriodAccumulatorEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodAccumulatorEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlPeriodAccumulatorEntity(IEntityFields2 fields):base("PrlPeriodAccumulatorEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodAccumulatorEntity"/> class using a custom validator object.
		/// </summary>
		/// <param name="validator">The custom validator object for this PrlPeriodAccumulatorEntity</param>
		public PrlPeriodAccumulatorEntity(IValidator validator):base("PrlPeriodAccumulatorEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodAccumulatorEntity"/> class.
		/// </summary>
		/// <param name="plaId">PK value for PrlPeriodAccumulator which data should be fetched into this PrlPeriodAccumulator object</param>
		public PrlPeriodAccumulatorEntity(System.String plaId):base("PrlPeriodAccumulatorEntity")
		{
			InitClassEmpty(null, null);
			// PlaId is set after initialization, so the fields exist before it is written. Setting
			// it does not fetch any data.
			this.PlaId = plaId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodAccumulatorEntity"/> class using a custom validator object.
		/// </summary>
		/// <param name="plaId">PK value for PrlPeriodAccumulator which data should be fetched into this PrlPeriodAccumulator object</param>
		/// <param name="validator">The custom validator object for this PrlPeriodAccumulatorEntity</param>
		public PrlPeriodAccumulatorEntity(System.String plaId, IValidator validator):base("PrlPeriodAccumulatorEntity")
		{
			InitClassEmpty(validator, null);
			this.PlaId = plaId;
		}

		/// <summary>Required constructor for serialization support. Deserialization process will use this ctor to create a clean instance initially.
		/// After that, the deserializer will call OnDeserialization() for every entity object to make sure the entity object is correctly inflated.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPeriodAccumulatorEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization, related entities and the comment collection
			// are not read here, so they come back null after deserialization.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_prlTransactionComments = (EntityCollection<PrlTransactionCommentEntity>)info.GetValue("_prlTransactionComments", typeof(EntityCollection<PrlTransactionCommentEntity>));
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				// After deserialization the related entities get this entity's AfterSave handler
				// again, so saving a parent still reaches this entity.
				if(_crewPayScaleItemName!=null)
				{
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)info.GetValue("_pRLPeriodTranHeader", typeof(PRLPeriodTranHeaderEntity));
				if(_pRLPeriodTranHeader!=null)
				{
					_pRLPeriodTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary> Performs the desync setup when a field which is part of a PK/FK relation to a single related entity, is set. As it doesn't set properties of related 
		/// entities related to this entity, this method can be called from within deserialization, in contrast to PerformSetupFKFieldChange, which can't.</summary>
		/// <param name="fieldIndex">Index in fieldinfoobject collection of the field which was chagned</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, the matching related object is detached and signalled. Its
			// FK is not reset, so the value just assigned is kept. This changes no properties on
			// related objects, so it is safe to call during deserialization.
			switch((PrlPeriodAccumulatorFieldIndex)fieldIndex)
			{
				case PrlPeriodAccumulatorFieldIndex.PpcId:
					DesetupSyncPRLPeriodTranHeader(true, false);
					break;
				case PrlPeriodAccumulatorFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name,
		/// it will set the related entity property, otherwise it will throw. If an property is set, this method will synchronize the relation property at the other end, if any.</summary>
		/// <param name="propertyName">Name of the property which should be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLPeriodTranHeader":
					this.PRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)entity;
					break;
				case "PrlTransactionComments":
					this.PrlTransactionComments.Add((PrlTransactionCommentEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for a particular fieldname. If the entity doesn't contain the field, or it doesn't has the a property which is used for 
		/// related entities, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the field to get the related relations for.</param>
		/// <returns>RelationCollection with the relations the entity has for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns an empty collection for an unknown name. The prefetch paths index [0], so they
		/// depend on each known name adding exactly one relation.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					relations.Add(PrlPeriodAccumulatorEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLPeriodTranHeader":
					relations.Add(PrlPeriodAccumulatorEntity.Relations.PRLPeriodTranHeaderEntityUsingPpcId);
					break;
				case "PrlTransactionComments":
					relations.Add(PrlPeriodAccumulatorEntity.Relations.PrlTransactionCommentEntityUsingPlaId);
					break;
			}
			return relations;
		}


		/// <summary> Checks if two-way relations were specified. If so, this entity has to be updated after its related entities are updated.</summary>
		/// <returns>true if the FK fields of this entity are managed by related entities, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation here is one-way. A null name falls through to the base check; any other
			// name goes straight to the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);

			}

			//  Check the base as well, so that eventually self-change are updated after related entitites are updated as well.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name,
		/// it will set the related entity property, otherwise it will throw</summary>
		/// <param name="fieldName">Name of the relation property which should be set</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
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

		/// <summary> Unsets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name,
		/// it will unset the related entity property and eventual fk field present in this entity which represents the relation, otherwise it will throw.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">The property of the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the related entity, otherwise it will not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// Unsetting clears the reference and resets PsnId, but does not signal the
					// related entity from here.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLPeriodTranHeader":
					DesetupSyncPRLPeriodTranHeader(false, true);
					break;
				case "PrlTransactionComments":
					// Removal of a comment is passed to the base class.
					// signalRelatedEntityManyToOne decides whether the comment's own back
					// reference is cleared.
					base.PerformRelatedEntityRemoval(this.PrlTransactionComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which are depending on this entity. </summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a reference it holds, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities related to this entity which are depending on this entity. </summary>
		/// <returns>Collection with 0 or more IEntity objects, which are releated to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both many-to-one parents are listed as entities this one depends on, so they are
			// saved before it and their keys can fill PpcId and PsnId.
			List<IEntity2> toReturn = new List<IEntity2>();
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

		/// <summary> Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Collection with 0 or more IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PrlTransactionComments);

			return toReturn;
		}

		/// <summary>Required method for Serialization support, in .NET 3.5. Implements ISerializable.GetObjectData to support ' custom serialization. 
		/// Populates a serialization info object with the data needed to serialize the target object.</summary> 
		/// <param name="info">The serialization info object to populate with data.</param> 
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty comment collection is written as null to keep the payload small. A
				// deleted entity writes none of its related data, so deletion does not carry
				// related data along.
				info.AddValue("_prlTransactionComments", ((_prlTransactionComments!=null) && (_prlTransactionComments.Count > 0) && !this.MarkedForDeletion)?_prlTransactionComments:null);
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLPeriodTranHeader", (!this.MarkedForDeletion?_pRLPeriodTranHeader:null));

			}

			base.GetObjectData(info, context);
		}
				
		/// <summary> Returns all IEntityRelation objects available which define relations the entity PrlPeriodAccumulator has with another entity. </summary>
		/// <returns>A list of all relations the PrlPeriodAccumulator Entity has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.AddRange(new PrlPeriodAccumulatorRelations().GetAllRelations());
			return toReturn;
		}
		
		/// <summary> Creates a new related entity (so not the entity instance as a member of this instance) with the fields set based on the relation
		/// with entity PrlTransactionComment using the relation between PrlPeriodAccumulator and PrlTransactionComment,
		/// and the PK fields of this instance.</summary>
		/// <returns>A relation predicate bucket containing the predicate expression with which to query for this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlTransactionComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches comments on the current PlaId. For a new entity with no key yet, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlTransactionCommentFields.PlaId, null, ComparisonOperator.Equal, this.PlaId));
			return bucket;
		}


		/// <summary> Creates a new related entity (so not the entity instance as a member of this instance) with the fields set based on the relation
		/// with entity CrewPayScaleItemName using the relation between PrlPeriodAccumulator and CrewPayScaleItemName,
		/// and the PK fields of this instance.</summary>
		/// <returns>A relation predicate bucket containing the predicate expression with which to query for this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's PsnId value as it is now, not on any loaded
			// CrewPayScaleItemName object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary> Creates a new related entity (so not the entity instance as a member of this instance) with the fields set based on the relation
		/// with entity PRLPeriodTranHeader using the relation between PrlPeriodAccumulator:PRLPeriodTranHeader, N:1,
		/// and the PK fields of this instance.</summary>
		/// <returns>A relation predicate bucket containing the predicate expression with which to query for this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's PpcId value as it is now.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}


		/// <summary> Creates a new instance of the factory related to this entity </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodAccumulatorEntityFactory));
		}
		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then comments. A
			// mismatch would put the wrong collection in the wrong place.
			collectionsQueue.Enqueue(_prlTransactionComments);
		}

		/// <summary> Gets the member collections from the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue.
			_prlTransactionComments = (EntityCollection<PrlTransactionCommentEntity>)collectionsQueue.Dequeue();
		}
		/// <summary> Determines whether the entity has populated any of its referenced member entity collections</summary>
		/// <returns>true if at least one of the collections is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated; only null means not
			// populated.
			toReturn |= (_prlTransactionComments != null);

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member collections queue</summary>
		/// <param name="collectionsQueue">Queue to fill</param>
		/// <param name="requiredQueue">Queue with required bits</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Uses one required flag per collection. A false flag queues null, so the comment
			// collection stays unloaded.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlTransactionCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlTransactionCommentEntityFactory))) : null);
		}


		/// <summary>Returns a dictionary with for every field having related data the related entity, keyed by the name of the entity property</summary> 
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			// Keys must match the navigator property names and the MemberNames constants.
			toReturn.Add("PRLPeriodTranHeader", _pRLPeriodTranHeader);
			toReturn.Add("PrlTransactionComments", _prlTransactionComments);

			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
	
		/// <summary> This method will set up the hashtables for the custom properties and the field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty map of custom properties. The keys must match the field
			// names, or lookups by field name will fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaFormula", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaFormulaValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaInitialBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaIsManualAdjustment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaIsPaid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodAccumulatorRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PrlPeriodAccumulators", resetFKFields, new int[] { (int)PrlPeriodAccumulatorFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
	
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check the entity would detach
			// and reset PsnId, then attach the same object again.
			if(_crewPayScaleItemName!=relatedEntity)
			{
				// The old related entity is released, with its FK reset, before the new one is
				// attached. Otherwise the old entity would keep this entity in its
				// PrlPeriodAccumulators collection.
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodAccumulatorRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity is changed</summary>
		/// <param name="sender">Sender object of the event</param>
		/// <param name="e">EventArgs instance</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the pay scale item is copied into this entity, so all changes are
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncPRLPeriodTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodAccumulatorRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, signalRelatedEntity, "PrlPeriodAccumulators", resetFKFields, new int[] { (int)PrlPeriodAccumulatorFieldIndex.PpcId } );
			_pRLPeriodTranHeader = null;
		}
	
		private void SetupSyncPRLPeriodTranHeader(IEntityCore relatedEntity)
		{
			// Same-instance guard as for CrewPayScaleItemName; it avoids resetting PpcId when
			// nothing changed.
			if(_pRLPeriodTranHeader!=relatedEntity)
			{
				DesetupSyncPRLPeriodTranHeader(true, true);
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodAccumulatorRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity is changed</summary>
		/// <param name="sender">Sender object of the event</param>
		/// <param name="e">EventArgs instance</param>
		private void OnPRLPeriodTranHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the header is copied into this entity, so all changes are ignored.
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
			OnInitializing();

			// When no fields are supplied, a new field set is created, so the entity starts as new
			// with default values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the Relations object with the relations for this entity.</summary>
		public static PrlPeriodAccumulatorRelations Relations
		{
			// Creates a new relations object on every access.
			get	{ return new PrlPeriodAccumulatorRelations(); }
		}

		/// <summary>Gets the dictionary of custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns prefetch path elements (SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 objects) which will load related entities of this entity, with the referenced entities. </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlTransactionComments
		{
			// Builds a new one-to-many prefetch element on each access; the element is not shared
			// between queries.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlTransactionCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlTransactionCommentEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlTransactionComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodAccumulatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlTransactionCommentEntity, 0, null, null, null, null, "PrlTransactionComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path elements (SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 objects) which will load related entities of this entity, with the referenced entities. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			// Many-to-one prefetch; the collection type is not generic because at most one parent
			// is loaded per accumulator.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodAccumulatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns prefetch path elements (SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 objects) which will load related entities of this entity, with the referenced entities. </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeader
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory)))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodAccumulatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}




		/// <summary>Custom properties of the type's fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrlPeriodAccumulatorEntity.CustomProperties;}
		}






		/// <summary>Gets the dictionary of custom properties for the entity's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the dictionary of custom properties of the fields for this entity's type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return PrlPeriodAccumulatorEntity.FieldsCustomProperties; }
		}



		/// <summary>The PlaCancelled property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.Boolean PlaCancelled
		{
			// Non-nullable fields are read with true as the second argument; a null here comes
			// back as the type's default value.
			get { return (bool)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaCancelled, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaCancelled, value); }
		}
		/// <summary>The PlaCreatedBy property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.String PlaCreatedBy
		{
			get { return (string)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaCreatedBy, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaCreatedBy, value); }
		}
		/// <summary>The PlaCreatedOn property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.DateTime PlaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaCreatedOn, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaCreatedOn, value); }
		}
		/// <summary>The PlaFormula property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.String PlaFormula
		{
			get { return (string)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaFormula, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaFormula, value); }
		}
		/// <summary>The PlaFormulaValue property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.String PlaFormulaValue
		{
			get { return (string)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaFormulaValue, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaFormulaValue, value); }
		}
		/// <summary>The PlaId property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.String PlaId
		{
			get { return (string)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaId, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaId, value); }
		}
		/// <summary>The PlaInitialBalance property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual Nullable<System.Boolean> PlaInitialBalance
		{
			// Nullable fields are read with false as the second argument, so a database null comes
			// back as null instead of a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaInitialBalance, false); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaInitialBalance, value); }
		}
		/// <summary>The PlaIsManualAdjustment property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual Nullable<System.Boolean> PlaIsManualAdjustment
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaIsManualAdjustment, false); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaIsManualAdjustment, value); }
		}
		/// <summary>The PlaIsPaid property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.Boolean PlaIsPaid
		{
			get { return (bool)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaIsPaid, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaIsPaid, value); }
		}
		/// <summary>The PlaUpdatedBy property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.String PlaUpdatedBy
		{
			get { return (string)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaUpdatedBy, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaUpdatedBy, value); }
		}
		/// <summary>The PlaUpdatedOn property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.DateTime PlaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaUpdatedOn, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaUpdatedOn, value); }
		}
		/// <summary>The PlaValue property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual Nullable<System.Decimal> PlaValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPeriodAccumulatorFieldIndex.PlaValue, false); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PlaValue, value); }
		}
		/// <summary>The PpcId property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.String PpcId
		{
			get { return (string)GetValue((int)PrlPeriodAccumulatorFieldIndex.PpcId, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PpcId, value); }
		}
		/// <summary>The PsnId property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.String PsnId
		{
			get { return (string)GetValue((int)PrlPeriodAccumulatorFieldIndex.PsnId, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.PsnId, value); }
		}
		/// <summary>The Rowguid property of the Entity PrlPeriodAccumulator<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPeriodAccumulatorFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPeriodAccumulatorFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlTransactionCommentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PrlTransactionCommentEntity))]
		public virtual EntityCollection<PrlTransactionCommentEntity> PrlTransactionComments
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<PrlTransactionCommentEntity, PrlTransactionCommentEntityFactory>("PrlPeriodAccumulator", true, false, ref _prlTransactionComments); }
		}
		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has a m:1 relation with this entity. Setting this property does net yet persist this reference into the datasource with immediate effect, so you have to explicitly save this entity to
		/// persist the related entity as well. Set this property with an empty entity to disassociate a related entity.</summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				// During deserialization the plain sync path is used, because the navigator would
				// try to update the other side while the graph is only partly built.
				if(IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// The navigator also keeps the related entity's PrlPeriodAccumulators
					// collection in step. Passing an entity with no data disassociates the related
					// entity.
					SetSingleRelatedEntityNavigator(value, "PrlPeriodAccumulators", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLPeriodTranHeaderEntity' which has a m:1 relation with this entity. Setting this property does net yet persist this reference into the datasource with immediate effect, so you have to explicitly save this entity to
		/// persist the related entity as well. Set this property with an empty entity to disassociate a related entity.</summary>
		[Browsable(false)]
		public virtual PRLPeriodTranHeaderEntity PRLPeriodTranHeader
		{
			get { return _pRLPeriodTranHeader; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPRLPeriodTranHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPeriodAccumulators", "PRLPeriodTranHeader", _pRLPeriodTranHeader, true); 
				}
			}
		}



		/// <summary>Returns the InheritanceHierarchyType value of this entity. This method will return a value of the InheritanceHierarchyType enum, indicating if this 
		/// entity class is the top of an inheritance hierarchy, is part of an hierarchy or is the bottom of an hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype within an inheritance structure which is using the TargetPerSubType type inheritance. LLBLGen Pro supports
		/// the following type of inheritance: TargetPerEntity, TargetPerEntityHierarchy and TargetPerSubType. This property will return true if the instance is a subtype in a TargetPerSubType inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value object of the type matching the EntityType enum element for this entity. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodAccumulatorEntity; }	
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		/// <summary> 
		/// Occurs when the validation in the IsValidEntity property has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>	
		public bool IsValidEntity
		{
			get { return this._isValid; }
			// ValidationChanged fires only when the value actually flips. Setting the same value
			// twice raises the event once.
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (null != ValidationChanged)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule; a rule that returns null or empty passes. Rules only add
		/// field errors and never clear them, so the result also reflects errors set earlier, for
		/// example by SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var _rule in this._validationRules)
			{
				var customMessage = _rule.Value();

				if (!string.IsNullOrEmpty(customMessage))
				{
					this.SetEntityFieldError(_rule.Key, customMessage, false);
					OnPropertyChanged(_rule.Key);
				}
			}

			// The entity is valid only when no field errors are recorded at all. A null error map
			// counts as valid.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		/// <summary>
		/// Finds audit fields by name suffix across all fields, not by fixed field index. Any field
		/// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, so a new
		/// field with one of those endings would be stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var auditField in this.Fields.GetFieldNames())
			{

				// Created fields are written only for new entities, so an update never changes who
				// created the row or when. Updated fields are written on every save that is not
				// bypassed.
				if (this.IsNew)
				{
					if (auditField.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept rather
						// than cleared. The user service is asked again for each matching field.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[auditField].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (auditField.EndsWith("CreatedOn"))
					{
						// Uses local server time from DateTime.Now, not UTC. Each field reads the
						// clock separately, so created and updated times on one save can differ
						// slightly.
						this.Fields[auditField].CurrentValue = DateTime.Now;
					}
				}

				if (auditField.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[auditField].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (auditField.EndsWith("UpdatedOn"))
				{
					this.Fields[auditField].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Stamps audit fields, then validates, then assigns a key, in that order. Audit values are
		/// set before validation so rules see the final created and updated values. The key is
		/// generated only after validation passes, so a rejected save never uses up a generated
		/// key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself. Validation
			// and key generation still run either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws before any key is generated. The message joins every
			// recorded field error, one per line, so errors left over from earlier checks show up
			// as well.
			if (!ValidateThis())
			{
				StringBuilder messageBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var _field in this.DataErrorInfoErrorsPerField)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(_field.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder.ToString(),
					this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and its value is still null. If any
			// one fails, the current key is left as it is. An empty string is not null, so it is
			// kept as the key.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var _prmService =
								ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides for itself whether this entity follows its
							// identifier scheme. When it declines, the key stays null and the save
							// goes ahead with no key assigned here.
							if (_prmService.IsEvraToStandardIdentifier(this))
							{
								string _newId = _prmService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = _newId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related-entity checks attach an error to this entity's field. The error then counts
		/// in the next ValidateThis and can block the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// These strings must stay equal to the property names used in the relation switches above.
		/// A rename that misses one of them breaks relation lookups by name.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			public static readonly string PRLPeriodTranHeader = "PRLPeriodTranHeader";
			public static readonly string PrlTransactionComments = "PrlTransactionComments";
		}
	}
}
