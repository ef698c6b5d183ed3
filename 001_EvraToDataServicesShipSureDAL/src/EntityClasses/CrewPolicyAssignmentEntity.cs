using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPolicyAssignment'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewPolicyAssignmentEntity : CommonEntityBase
	{
		private EntityCollection<CrewPolicyDetailEntity>	_crewPolicyDetails;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPolicyStatuEntity _crewPolicyStatu;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of properties of navigators, which are to fetched in this class and sub classes.</summary>
		public static class MemberNames
		{
			///<summary>Member name CrewPersonalDetail.</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";

			///<summary>Member name CrewPolicyStatu.</summary>
			public static readonly string CrewPolicyStatu = "CrewPolicyStatu";

			///<summary>Member name CrewPolicyDetails.</summary>
			public static readonly string CrewPolicyDetails = "CrewPolicyDetails";
		}
	
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static CrewPolicyAssignmentEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances.
			SetupCustomPropertyHashtables();
    	}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyAssignmentEntity"/> class.</summary>
		public CrewPolicyAssignmentEntity() : base("CrewPolicyAssignmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyAssignmentEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPolicyAssignmentEntity(IEntityFields2 fields) : base("CrewPolicyAssignmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyAssignmentEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPolicyAssignmentEntity</param>
		public CrewPolicyAssignmentEntity(IValidator validator) : base("CrewPolicyAssignmentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewPolicyAssignmentEntity"/> class.</summary>
		/// <param name="sfaId">PK value for CrewPolicyAssignment which data should be fetched into this CrewPolicyAssignment object</param>
		public CrewPolicyAssignmentEntity(System.String sfaId) : base("CrewPolicyAssignmentEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, not fetched; loading the row is left to an adapter.
			this.SfaId = sfaId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyAssignmentEntity"/> class.</summary>
		/// <param name="sfaId">PK value for CrewPolicyAssignment which data should be fetched into this CrewPolicyAssignment object</param>
		/// <param name="validator">The custom validator object for this CrewPolicyAssignmentEntity</param>
		public CrewPolicyAssignmentEntity(System.String sfaId, IValidator validator) : base("CrewPolicyAssignmentEntity")
		{
			InitClassEmpty(validator, null);
			this.SfaId = sfaId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPolicyAssignmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules are not serialized, so a deserialized entity starts with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read only when the serializer is not in Fast mode, which must
			// match GetObjectData; otherwise the stored names are missing and reading them fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPolicyDetails = (EntityCollection<CrewPolicyDetailEntity>)info.GetValue("_crewPolicyDetails", typeof(EntityCollection<CrewPolicyDetailEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handlers are attached again because event handlers are not
					// serialized.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPolicyStatu = (CrewPolicyStatuEntity)info.GetValue("_crewPolicyStatu", typeof(CrewPolicyStatuEntity));
				if(_crewPolicyStatu!=null)
				{
					_crewPolicyStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CrwId or SfsId detaches the cached related entity so the navigator cannot
			// point at a row the key no longer refers to; the FK field itself is not reset.
			switch((CrewPolicyAssignmentFieldIndex)fieldIndex)
			{
				case CrewPolicyAssignmentFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewPolicyAssignmentFieldIndex.SfsId:
					DesetupSyncCrewPolicyStatu(true, false);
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
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPolicyStatu":
					this.CrewPolicyStatu = (CrewPolicyStatuEntity)entity;
					break;
				case "CrewPolicyDetails":
					this.CrewPolicyDetails.Add((CrewPolicyDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>returns the datasource to use when fetching related entity 'propertyname'</summary>
		/// <param name="fieldName">Name of the field, for which the relation should be returned</param>
		/// <returns>the datasource to use in a prefetch path element or with an entity collection to allow fetching related entity 'propertyname'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>returns the datasource to use when fetching related entity 'propertyname'</summary>
		/// <param name="fieldName">Name of the field, for which the relation should be returned</param>
		/// <returns>the datasource to use in a prefetch path element or with an entity collection to allow fetching related entity 'propertyname'</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":	
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPolicyStatu":	
					toReturn.Add(Relations.CrewPolicyStatuEntityUsingSfsId);
					break;
				// Unknown names fall through and return an empty collection, which makes the
				// prefetch getters' [0] throw.
				case "CrewPolicyDetails":	
					toReturn.Add(Relations.CrewPolicyDetailEntityUsingSfaId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity has a one-way relation set with the entity on the opposing side of the relation using fetch logic with the name specified. Throws an exception if the fieldname is unknown.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The related entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field which is related to the entity of type relatedEntity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPolicyStatu":
					SetupSyncCrewPolicyStatu(relatedEntity);
					break;
				case "CrewPolicyDetails":
					this.CrewPolicyDetails.Add((CrewPolicyDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field which is related to the entity of type relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Unlike a FK change, the key fields are reset here and the related side is
					// not signalled, because the related side started the removal.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPolicyStatu":
					DesetupSyncCrewPolicyStatu(false, true);
					break;
				case "CrewPolicyDetails":
					base.PerformRelatedEntityRemoval(this.CrewPolicyDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets all related data objects, related to this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because this entity has no one-to-one or other relation where the
			// related side depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, where this entity is the source of the relation.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the many-to-one parents are returned, so they take part in a recursive save
			// alongside this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPolicyStatu!=null)
			{
				toReturn.Add(_crewPolicyStatu);
			}
			return toReturn;
		}

		/// <summary>Gets the member entity collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewPolicyDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Written under the same Fast-mode condition the deserialization constructor reads
			// under, so the two stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null, so
				// related graphs are not carried along with a deleted entity.
				info.AddValue("_crewPolicyDetails", ((_crewPolicyDetails!=null) && (_crewPolicyDetails.Count>0) && !this.MarkedForDeletion)?_crewPolicyDetails:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPolicyStatu", (!this.MarkedForDeletion?_crewPolicyStatu:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the relations of this type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPolicyAssignmentRelations().GetAllRelations();
		}
		/// <summary>Retrieves the related entities of type 'CrewPolicyDetails' which are related to this entity.</summary>
 		/// <returns>A bucket of relation(s) specifications you can pass to e.g. context.FetchRelatedEntitiesIntoDataSet() or ExecuteAggregate()</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters details by this entity's SfaId, so it finds nothing useful until the key is
			// set, which for a new entity is at save time.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyDetailFields.SfaId, null, ComparisonOperator.Equal, this.SfaId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewPersonalDetail' which are related to this entity.</summary>
		/// <returns>A bucket of relation(s) specifications you can pass to e.g. context.FetchRelatedEntitiesIntoDataSet() or ExecuteAggregate()</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewPolicyStatu' which are related to this entity.</summary>
		/// <returns>A bucket of relation(s) specifications you can pass to e.g. context.FetchRelatedEntitiesIntoDataSet() or ExecuteAggregate()</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyStatuFields.SfsId, null, ComparisonOperator.Equal, this.SfsId));
			return bucket;
		}
	
		/// <summary>Creates a new entity factory instance which will produce entity objects for this entity class.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyAssignmentEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, after the base class's collections.
			collectionsQueue.Enqueue(_crewPolicyDetails);
		}
		
		/// <summary>Gets the member entity collections from the collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewPolicyDetails = (EntityCollection<CrewPolicyDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as the collection object exists, even if it holds no entities.
			toReturn |= (_crewPolicyDetails != null);

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections and sets its LLBLGenProEntityName property. These later have to be added to the queue used to construct them with <see cref="EntityCollection.HandleEntityCollectionCreationForEntity"/>.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue; a false flag leaves the slot null so
			// the collection is created lazily.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPolicyDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyDetailEntityFactory))) : null);
		}

		/// <summary>Gets the related entity data of this entity</summary>
		/// <returns></returns>
		protected override Dictionary<String, Object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPolicyStatu", _crewPolicyStatu);
			toReturn.Add("CrewPolicyDetails", _crewPolicyDetails);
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

		/// <summary>
		/// Sets up the type of the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty table, so per-field lookups do not fail for a
			// known field name.
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaAssignmentCompletedFromIp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaAssignmentCompletedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaIsEmailSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfsId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPolicyAssignmentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPolicyAssignments", resetFKFields, new int[] { (int)CrewPolicyAssignmentFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Reference comparison, so setting the same instance again does nothing.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old related entity is detached and signalled first, and its FK reset, before
				// the new one is attached, so only one side holds this entity at a time.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPolicyAssignmentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity through the property change delegate. </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPolicyStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPolicyStatu, new PropertyChangedEventHandler( OnCrewPolicyStatuPropertyChanged ), "CrewPolicyStatu", StaticCrewPolicyAssignmentRelations.CrewPolicyStatuEntityUsingSfsIdStatic, true, signalRelatedEntity, "CrewPolicyAssignments", resetFKFields, new int[] { (int)CrewPolicyAssignmentFieldIndex.SfsId } );		
			_crewPolicyStatu = null;
		}
		
		/// <summary>setups the sync logic for member _crewPolicyStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPolicyStatu(IEntityCore relatedEntity)
		{
			if(_crewPolicyStatu!=relatedEntity)
			{		
				// Same detach-then-attach order as for CrewPersonalDetail.
				DesetupSyncCrewPolicyStatu(true, true);
				_crewPolicyStatu = (CrewPolicyStatuEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPolicyStatu, new PropertyChangedEventHandler( OnCrewPolicyStatuPropertyChanged ), "CrewPolicyStatu", StaticCrewPolicyAssignmentRelations.CrewPolicyStatuEntityUsingSfsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity through the property change delegate. </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnCrewPolicyStatuPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyAssignmentEntity which will be used for validating the entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set, so every constructor gives a usable
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty



			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}


		#region Custom Property Hashtable Setup
 		// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables


		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Gets the relations object of this entity type</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyAssignmentRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances.
			get	{ return new CrewPolicyAssignmentRelations(); }		
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPolicyDetails' for this entity.</summary>
		/// <remarks>Used for fluent prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyDetails
		{
			// Indexes [0] of the relation list, which relies on GetRelationsForField adding
			// exactly one relation for this name.
			get { return new PrefetchPathElement2(new EntityCollection<CrewPolicyDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDetailEntity, 0, null, null, null, null, "CrewPolicyDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <remarks>Used for fluent prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPolicyStatu' for this entity.</summary>
		/// <remarks>Used for fluent prefetch path definition</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyStatu
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyStatuEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyStatuEntity, 0, null, null, null, null, "CrewPolicyStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		#region Custom Entity code

		#endregion


		#region Included Code

		#endregion

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		/// <remarks>Property provides run-time access to the custom properties for this entity type.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewPolicyAssignmentEntity.CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <value>The fields custom properties.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <value>The fields custom properties.</value>
		/// <remarks>Property provides run-time access to the custom properties for the fields of this entity type.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewPolicyAssignmentEntity.FieldsCustomProperties; } }

		/// <summary> The CrwId property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
		{
			// Foreign key to CrewPersonalDetail; CHAR of length 5 and not nullable.
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.CrwId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyAssignmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SetId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SetId, value); }
		}

		/// <summary> The SfaAssignmentCompletedFromIp property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaAssignmentCompletedFromIp".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SfaAssignmentCompletedFromIp
		{
			// Column length is 20.
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedFromIp, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedFromIp, value); }
		}

		/// <summary> The SfaAssignmentCompletedOn property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaAssignmentCompletedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> SfaAssignmentCompletedOn
		{
			// Nullable fields are read without the default-value substitution used for
			// non-nullable fields.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedOn, false); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedOn, value); }
		}

		/// <summary> The SfaCreatedBy property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SfaCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaCreatedBy, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaCreatedBy, value); }
		}

		/// <summary> The SfaCreatedOn property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SfaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaCreatedOn, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaCreatedOn, value); }
		}

		/// <summary> The SfaDueDate property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaDueDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> SfaDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaDueDate, false); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaDueDate, value); }
		}

		/// <summary> The SfaId property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SfaId
		{
			// Primary key; VarChar of length 15, generated on first save when left null.
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaId, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaId, value); }
		}

		/// <summary> The SfaIsActive property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaIsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean SfaIsActive
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaIsActive, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaIsActive, value); }
		}

		/// <summary> The SfaIsCancelled property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaIsCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> SfaIsCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaIsCancelled, false); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaIsCancelled, value); }
		}

		/// <summary> The SfaIsEmailSent property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaIsEmailSent".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean SfaIsEmailSent
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaIsEmailSent, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaIsEmailSent, value); }
		}

		/// <summary> The SfaRemark property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaRemark".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SfaRemark
		{
			// Column length is 1000.
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaRemark, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaRemark, value); }
		}

		/// <summary> The SfaUpdatedBy property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SfaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaUpdatedBy, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaUpdatedBy, value); }
		}

		/// <summary> The SfaUpdatedOn property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SfaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyAssignmentFieldIndex.SfaUpdatedOn, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfaUpdatedOn, value); }
		}

		/// <summary> The SfsId property of the Entity CrewPolicyAssignment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyAssignment"."SfsId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SfsId
		{
			// Foreign key to CrewPolicyStatu; Char of length 5 and not nullable.
			get { return (System.String)GetValue((int)CrewPolicyAssignmentFieldIndex.SfsId, true); }
			set	{ SetValue((int)CrewPolicyAssignmentFieldIndex.SfsId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPolicyDetailEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(CrewPolicyDetailEntity))]
		public virtual EntityCollection<CrewPolicyDetailEntity> CrewPolicyDetails
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrewPolicyDetailEntity, CrewPolicyDetailEntityFactory>("CrewPolicyAssignment", true, false, ref _crewPolicyDetails); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a many-to-one relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// While deserializing, the sync is set up directly, because the navigator path would
			// also signal the related side, which is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrewPolicyAssignments", "CrewPersonalDetail", _crewPersonalDetail, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CrewPolicyStatuEntity' which has a many-to-one relation with this entity</summary>
		[Browsable(false)]
		public virtual CrewPolicyStatuEntity CrewPolicyStatu
		{
			get { return _crewPolicyStatu; }
			// Same deserialization bypass as CrewPersonalDetail.
			set { if(this.IsDeserializing) { SetupSyncCrewPolicyStatu(value); } else { SetSingleRelatedEntityNavigator(value, "CrewPolicyAssignments", "CrewPolicyStatu", _crewPolicyStatu, true); } }
		}




		/// <summary> Gets the view index of the type of this instance in the hierarchy tree.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			 get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Gets if this Entity is a subtype in a inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary> @Obsolete - use <see cref="LLBLGenProIsInHierarchyOfType"/>. Gets the value which defines the inheritance hierarchy type. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAssignmentEntity; } }


		#region Custom Code

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


public event System.EventHandler ValidationChanged;
private bool _isValid;
public bool IsValidEntity
{
    get { return _isValid; }
    set {
        // The event fires only on a real change, so setting the same value twice raises
        // ValidationChanged once.
        if (_isValid != value)
        {
            _isValid = value;
            if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
        }
    }
}


    public bool ValidateThis()
    {
        // Each rule is keyed by field name and returns an error text, or null or empty when the
        // field is fine; an empty rule set always passes unless errors are already stored.
        foreach (var key in _validationRules)
        {
            var result = key.Value();

            if (!string.IsNullOrEmpty(result))
            {
                // Errors are only added here and never cleared, so a rule that passes on a later
                // call does not remove the error it set before.
                SetEntityFieldError(key.Key, result, false);
                OnPropertyChanged(key.Key);
            }
        }

        // Validity is judged by all stored field errors, not only those raised in this pass, so an
        // error set earlier through SetRelatedEntityFieldError also makes the entity invalid.
        IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
        return IsValidEntity;
    }


private void SetAuditFields()
    {
        // Resolved through the service locator on every call, so a save fails if no
        // IContextUserService is registered.
        IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

        // Get a list of Audit Fields such as "CreatedBy" and LastModifiedBy
        foreach(var KeyName in Fields.GetFieldNames())
        {
          // Created fields are stamped only while the entity is new; on later saves only the
          // Updated fields change, so the creation values survive every update.
          if(IsNew)
            {
                if(KeyName.EndsWith("CreatedBy"))
                 {
                   // A null user id leaves the existing CreatedBy value untouched instead of
                   // overwriting it with null; the field is not nullable, so it must then already
                   // hold a value.
                   if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[KeyName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                 }
                 
                // Uses local time, not UTC, so CreatedOn and UpdatedOn depend on the clock and
                // time zone of the machine that saves.
                if(KeyName.EndsWith("CreatedOn"))
                    Fields[KeyName].CurrentValue = DateTime.Now;
             }
             
        
         // Matching is by name suffix over every field, so any field whose name ends in UpdatedBy
         // or UpdatedOn is stamped, here SfaUpdatedBy and SfaUpdatedOn; renaming a column changes
         // whether it is audited.
         if(KeyName.EndsWith("UpdatedBy"))
        {
            if (contextUserService.GetCurrentUser().UserId != null)
                Fields[KeyName].CurrentValue = contextUserService.GetCurrentUser().UserId;
        }

          if(KeyName.EndsWith("UpdatedOn"))
                    Fields[KeyName].CurrentValue = DateTime.Now;
        }

    }

    public bool ByPassAutoAuditing { get; set; }

    #region Extending Methods
    protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Do auto set here..
            if (!ByPassAutoAuditing)
            {
                // Skipped entirely when ByPassAutoAuditing is true, leaving the audit fields with
                // whatever values the caller gave them.
                SetAuditFields();
            }

            // Validation runs after the audit fields are set, so rules that read CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn see the stamped values rather than the caller's.
            if(! ValidateThis())
                {
                 // Raise a validation exception
                    var msg = new StringBuilder();
                    if (DataErrorInfoErrorsPerField != null)
                    {
                        foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                        {
                            msg.Append(Environment.NewLine);
                            msg.Append(kvp.Value);
                        }
                    }

                    // Every stored field error is listed on its own line after the fixed message,
                    // so the exception text grows with the error count; the entity itself is
                    // passed along so callers can inspect it.
                    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                                Environment.NewLine + msg.ToString(), this);
                }
       
         #region IDGenerator
           // Runs after validation, so the rules and audit stamping never see a generated key; a
           // key is only generated for a new entity whose single string primary key is still null,
           // and an empty string is left as it is.
           if (this.IsNew)
           {
                 // Check if Entity have one Primary Key and the Primary Key is of type String
              if ((PrimaryKeyFields.Count == 1) && PrimaryKeyFields[0].DataType == typeof (string))
              {
                   // Check the primary key Value is empty
               if (PrimaryKeyFields[0].CurrentValue == null)
                   {
                    // Import the Key Generator Service
                   IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                       // Check if it is EvraTo Standard Identifier
                       if (keyGenerator.IsEvraToStandardIdentifier(this))
                       {
                        // Will get the Generated Key
                    var key = keyGenerator.GeneratePrimaryKey(this);

                        // Set it as the Primary key
                    PrimaryKeyFields[0].CurrentValue = key;
                       }
                    }
                }
            }
       #endregion
}
    #endregion


#region Single Navigation Attribute Error Setting
/// <summary>
/// Sets the entity's errors found in an attribute and navigation prop that is related 
/// </summary>
/// <param name="fieldname">name of the attribute/navigation prop (eg. ProofOfInsuranceTypeCode or ProofOfInsuranceType)</param>
/// <param name="result">result description</param>
public void SetRelatedEntityFieldError(string fieldname, string result)
{
    // Marks the error without appending it, then raises PropertyChanged so bound views refresh;
    // the stored error makes the next ValidateThis fail.
    SetEntityFieldError(fieldname, result, false);
    OnPropertyChanged(fieldname);
}

#endregion
    }
}
