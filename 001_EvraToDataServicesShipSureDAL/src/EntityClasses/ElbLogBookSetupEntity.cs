///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbLogBookSetup'.<br/><br/></summary>
	[Serializable]
	public class ElbLogBookSetupEntity : CommonEntityBase
	{
		private EntityCollection<ElbLogBookSetupEntity>	_elbLogBookSetups;
		private EntityCollection<ElbQuestionParameterMappingEntity>	_elbQuestionParameterMappings;
		private EntityCollection<ElbVesselLogBookSetupEntity>	_elbVesselLogBookSetups;
		private ElbLogBookSetupEntity _elbLogBookSetup;
		private VesselTypeGroupEntity _vesselTypeGroup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		
		static ElbLogBookSetupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Validation Rules if any exist, which is a dictionary of function.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="ElbLogBookSetupEntity"/> class.</summary>
		public ElbLogBookSetupEntity():base("ElbLogBookSetupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ElbLogBookSetupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public ElbLogBookSetupEntity(IEntityFields2 fields):base("ElbLogBookSetupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ElbLogBookSetupEntity"/> class using a predefined validator</summary>
		/// <param name="validator">the IValidator instance to use for this instance</param>
		public ElbLogBookSetupEntity(IValidator validator):base("ElbLogBookSetupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ElbLogBookSetupEntity"/> class.</summary>
		/// <param name="elsId">PK value for ElbLogBookSetup which data should be fetched into this ElbLogBookSetup object</param>
		public ElbLogBookSetupEntity(System.String elsId):this(elsId, null)
		{
		}
		
		/// <summary> Initializes a new instance of the <see cref="ElbLogBookSetupEntity"/> class.</summary>
		/// <param name="elsId">PK value for ElbLogBookSetup which data should be fetched into this ElbLogBookSetup object</param>
		/// <param name="validator">The custom validator object for this ElbLogBookSetupEntity</param>
		public ElbLogBookSetupEntity(System.String elsId, IValidator validator):base("ElbLogBookSetupEntity")
		{
			InitClassEmpty(validator, null);
			// The key is only assigned here, not fetched; the entity still has to be filled by an
			// adapter fetch.
			this.ElsId = elsId;
		}


		/// <summary> Protected constructor for deserialization of the object. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbLogBookSetupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules dictionary is not serialized, so it is recreated empty here;
			// any rules added before serialization are lost on the deserialized copy.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast optimization mode the related entities are not written by GetObjectData, so
			// nothing is read back here and the fixup call is skipped as well.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbLogBookSetups = (EntityCollection<ElbLogBookSetupEntity>)info.GetValue("_elbLogBookSetups", typeof(EntityCollection<ElbLogBookSetupEntity>));
				_elbQuestionParameterMappings = (EntityCollection<ElbQuestionParameterMappingEntity>)info.GetValue("_elbQuestionParameterMappings", typeof(EntityCollection<ElbQuestionParameterMappingEntity>));
				_elbVesselLogBookSetups = (EntityCollection<ElbVesselLogBookSetupEntity>)info.GetValue("_elbVesselLogBookSetups", typeof(EntityCollection<ElbVesselLogBookSetupEntity>));
				// The parent reference is restored from the serialized data, so its AfterSave hook
				// is wired up again here because event handlers are not serialized.
				_elbLogBookSetup = (ElbLogBookSetupEntity)info.GetValue("_elbLogBookSetup", typeof(ElbLogBookSetupEntity));
				if(_elbLogBookSetup!=null)
				{
					_elbLogBookSetup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselTypeGroup = (VesselTypeGroupEntity)info.GetValue("_vesselTypeGroup", typeof(VesselTypeGroupEntity));
				if(_vesselTypeGroup!=null)
				{
					_vesselTypeGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> Performs the desync setup when a FK field changed, so the referenced entity (if any!) will be updated as well.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity object so it
			// cannot stay out of step with the new key value; other fields go to the base class.
			switch((ElbLogBookSetupFieldIndex)fieldIndex)
			{
				case ElbLogBookSetupFieldIndex.PelsId:
					// The parent is signalled to drop this entity, but PelsId is not reset because
					// the caller has just set it.
					DesetupSyncElbLogBookSetup(true, false);
					break;
				case ElbLogBookSetupFieldIndex.VtgId:
					DesetupSyncVesselTypeGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
 		{
			switch(propertyName)
			{
				case "ElbLogBookSetup":
					ElbLogBookSetup = (ElbLogBookSetupEntity)entity;
					break;
				case "VesselTypeGroup":
					VesselTypeGroup = (VesselTypeGroupEntity)entity;
					break;
				case "ElbLogBookSetups":
					this.ElbLogBookSetups.Add((ElbLogBookSetupEntity)entity);
					break;
				case "ElbQuestionParameterMappings":
					this.ElbQuestionParameterMappings.Add((ElbQuestionParameterMappingEntity)entity);
					break;
				case "ElbVesselLogBookSetups":
					this.ElbVesselLogBookSetups.Add((ElbVesselLogBookSetupEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the passed in fieldName, which is of the type equal to or a subtype of this entity.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
 			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the passed in fieldName.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbLogBookSetup":
					toReturn.Add(Relations.ElbLogBookSetupEntityUsingElsIdPelsId);
					break;
				case "VesselTypeGroup":
					toReturn.Add(Relations.VesselTypeGroupEntityUsingVtgId);
					break;
				case "ElbLogBookSetups":
					toReturn.Add(Relations.ElbLogBookSetupEntityUsingPelsId);
					break;
				case "ElbQuestionParameterMappings":
					toReturn.Add(Relations.ElbQuestionParameterMappingEntityUsingElsId);
					break;
				case "ElbVesselLogBookSetups":
					toReturn.Add(Relations.ElbVesselLogBookSetupEntityUsingElsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one-way relations defined, which are not mapped onto a property of the entity. For all mapped relations, the routine
		/// will return false.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if this entity has any unmapped
		/// one way relations.</param>
		/// <returns>true if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// no-op. the numberOfOneWayRelations is already set to 0 which is the right value to return in this case.
					break;
				default:
					// break instead of return false to enforce base class method call.
					break; 
			}
			// no match found, try at base 
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbLogBookSetup":
					SetupSyncElbLogBookSetup(relatedEntity);
					break;
				case "VesselTypeGroup":
					SetupSyncVesselTypeGroup(relatedEntity);
					break;
				case "ElbLogBookSetups":
					this.ElbLogBookSetups.Add((ElbLogBookSetupEntity)relatedEntity);
					break;
				case "ElbQuestionParameterMappings":
					this.ElbQuestionParameterMappings.Add((ElbQuestionParameterMappingEntity)relatedEntity);
					break;
				case "ElbVesselLogBookSetups":
					this.ElbVesselLogBookSetups.Add((ElbVesselLogBookSetupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbLogBookSetup":
					// Here the foreign key is reset as well, since the related entity is being
					// removed rather than the key being changed.
					DesetupSyncElbLogBookSetup(false, true);
					break;
				case "VesselTypeGroup":
					DesetupSyncVesselTypeGroup(false, true);
					break;
				case "ElbLogBookSetups":
					base.PerformRelatedEntityRemoval(this.ElbLogBookSetups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbQuestionParameterMappings":
					base.PerformRelatedEntityRemoval(this.ElbQuestionParameterMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbVesselLogBookSetups":
					base.PerformRelatedEntityRemoval(this.ElbVesselLogBookSetups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Collects the related entities for this entity of the type 'dependent', related to the fields in this entity (which are mapped to fields in those entities)</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Collects the related entities for this entity of the type 'dependent', related to the fields in this entity (which are mapped to fields in those entities)</summary>
		/// <returns>List with entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent setup and the vessel type group are returned as related entities that
			// hold primary keys this entity refers to, so they are handled before this entity when
			// a graph is saved.
			if(_elbLogBookSetup!=null)
			{
				toReturn.Add(_elbLogBookSetup);
			}
			if(_vesselTypeGroup!=null)
			{
				toReturn.Add(_vesselTypeGroup);
			}
			return toReturn;
		}
		
		/// <summary> Collects the member entity collections of this entity, so the fields of those entities are known to this entity as well (and the other way around)</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ElbLogBookSetups);
			toReturn.Add(this.ElbQuestionParameterMappings);
			toReturn.Add(this.ElbVesselLogBookSetups);
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes private data members only.
		/// Fixes up support data to make sure the entity is well defined after deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds at least one entity and this entity
				// is not marked for deletion; otherwise null is stored, which keeps empty or
				// deleted graphs out of the stream.
				info.AddValue("_elbLogBookSetups", ((_elbLogBookSetups!=null) && (_elbLogBookSetups.Count>0) && !this.MarkedForDeletion)?_elbLogBookSetups:null);
				info.AddValue("_elbQuestionParameterMappings", ((_elbQuestionParameterMappings!=null) && (_elbQuestionParameterMappings.Count>0) && !this.MarkedForDeletion)?_elbQuestionParameterMappings:null);
				info.AddValue("_elbVesselLogBookSetups", ((_elbVesselLogBookSetups!=null) && (_elbVesselLogBookSetups.Count>0) && !this.MarkedForDeletion)?_elbVesselLogBookSetups:null);
				// A single related entity is dropped from the stream when this entity is marked
				// for deletion, so a deserialized deleted entity comes back without its parent or
				// vessel type group.
				info.AddValue("_elbLogBookSetup", (!this.MarkedForDeletion?_elbLogBookSetup:null));
				info.AddValue("_vesselTypeGroup", (!this.MarkedForDeletion?_vesselTypeGroup:null));
			}
			
			// The base data is written after the related members, matching the deserialization
			// constructor, which reads the members before running the fixup.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity. Usefull for multi entity queries</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbLogBookSetupRelations().GetAllRelations();
		}

		/// <summary>Creates a bucket which filters on the related entities of type 'ElbLogBookSetupEntity' of this entity.</summary>
		/// <returns>The relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBookSetups()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			// Children are the setups whose PelsId equals this entity's ElsId, so this setup acts
			// as their parent.
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookSetupFields.PelsId, null, ComparisonOperator.Equal, ElsId));
			return relationInfo;
		}
		
		/// <summary>Creates a bucket which filters on the related entities of type 'ElbQuestionParameterMappingEntity' of this entity.</summary>
		/// <returns>The relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbQuestionParameterMappings()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(ElbQuestionParameterMappingFields.ElsId, null, ComparisonOperator.Equal, ElsId));
			return relationInfo;
		}
		
		/// <summary>Creates a bucket which filters on the related entities of type 'ElbVesselLogBookSetupEntity' of this entity.</summary>
		/// <returns>The relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselLogBookSetups()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselLogBookSetupFields.ElsId, null, ComparisonOperator.Equal, ElsId));
			return relationInfo;
		}
		
		/// <summary>Creates a bucket which filters on the related entity of type 'ElbLogBookSetupEntity' of this entity.</summary>
		/// <returns>The relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBookSetup()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			// The parent is looked up by matching its ElsId to this entity's PelsId; when PelsId
			// is null the predicate compares with null.
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookSetupFields.ElsId, null, ComparisonOperator.Equal, PelsId));
			return relationInfo;
		}
		
		/// <summary>Creates a bucket which filters on the related entity of type 'VesselTypeGroupEntity' of this entity.</summary>
		/// <returns>The relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeGroup()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTypeGroupFields.VtgId, null, ComparisonOperator.Equal, VtgId));
			return relationInfo;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <remarks> Only useable in the concrete entity class.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookSetupEntityFactory));
		}
		
		/// <summary>Adds this entity's referenced entity-collections to the list specified.</summary>
		/// <param name="collectionsQueue">List to add the referenced entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue, or collections end up cast to the wrong type.
			collectionsQueue.Enqueue(_elbLogBookSetups);
			collectionsQueue.Enqueue(_elbQuestionParameterMappings);
			collectionsQueue.Enqueue(_elbVesselLogBookSetups);
		}

		/// <summary>
		/// Gets the queues for the collections passed in the Queue`1
		/// </summary>
		/// <param name="collectionsQueue">IEnumerable with collections to collect the queued collections for.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order they were enqueued: child setups, question parameter
			// mappings, vessel setups.
			_elbLogBookSetups = (EntityCollection<ElbLogBookSetupEntity>)collectionsQueue.Dequeue();
			_elbQuestionParameterMappings = (EntityCollection<ElbQuestionParameterMappingEntity>)collectionsQueue.Dequeue();
			_elbVesselLogBookSetups = (EntityCollection<ElbVesselLogBookSetupEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this entity has set any of its member entity collections. 
		/// </summary>
		/// <returns>true if a collection was found and set, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_elbLogBookSetups != null);
			toReturn |= (_elbQuestionParameterMappings != null);
			toReturn |= (_elbVesselLogBookSetups != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates a new queue for the collections which have to be initialized. </summary>
		/// <param name="collectionsQueue">The new collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether a collection is created or left null;
			// the three flags are taken in the same fixed order as the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbLogBookSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookSetupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbQuestionParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbQuestionParameterMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbVesselLogBookSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselLogBookSetupEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbLogBookSetup", _elbLogBookSetup);
			toReturn.Add("VesselTypeGroup", _vesselTypeGroup);
			toReturn.Add("ElbLogBookSetups", _elbLogBookSetups);
			toReturn.Add("ElbQuestionParameterMappings", _elbQuestionParameterMappings);
			toReturn.Add("ElbVesselLogBookSetups", _elbVesselLogBookSetups);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary, so lookups by any known field name
			// succeed; a lookup by an unknown name throws.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HasMultiple", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PelsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetupQuestion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _elbLogBookSetup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbLogBookSetup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_elbLogBookSetup, new PropertyChangedEventHandler( OnElbLogBookSetupPropertyChanged ), "ElbLogBookSetup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbLogBookSetupRelations.ElbLogBookSetupEntityUsingElsIdPelsIdStatic, true, signalRelatedEntity, "ElbLogBookSetups", resetFKFields, new int[] { (int)ElbLogBookSetupFieldIndex.PelsId } );		
			_elbLogBookSetup = null;
		}
		
		/// <summary> setups the sync logic for member _elbLogBookSetup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbLogBookSetup(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids unhooking and rehooking
			// the same event handlers.
			if(_elbLogBookSetup!=relatedEntity)
			{		
				// The old parent is fully detached, including resetting PelsId, before the new one
				// is attached, so the key never points to the previous parent.
				DesetupSyncElbLogBookSetup(true, true);
				_elbLogBookSetup = (ElbLogBookSetupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_elbLogBookSetup, new PropertyChangedEventHandler( OnElbLogBookSetupPropertyChanged ), "ElbLogBookSetup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbLogBookSetupRelations.ElbLogBookSetupEntityUsingElsIdPelsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of the related entity of type ElbLogBookSetupEntity. These events are used for desynchronization</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnElbLogBookSetupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselTypeGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselTypeGroup, new PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbLogBookSetupRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, signalRelatedEntity, "ElbLogBookSetups", resetFKFields, new int[] { (int)ElbLogBookSetupFieldIndex.VtgId } );		
			_vesselTypeGroup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTypeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTypeGroup(IEntityCore relatedEntity)
		{
			if(_vesselTypeGroup!=relatedEntity)
			{		
				DesetupSyncVesselTypeGroup(true, true);
				_vesselTypeGroup = (VesselTypeGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesselTypeGroup, new PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbLogBookSetupRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of the related entity of type VesselTypeGroupEntity. These events are used for desynchronization</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnVesselTypeGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbLogBookSetupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields object is passed in, a fresh field set is created, so every
			// constructor leads to an entity with fields.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElbLogBookSetupRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new ElbLogBookSetupRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a PrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'ElbLogBookSetups' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbLogBookSetups
		{
			get { return new PrefetchPathElement2(new EntityCollection<ElbLogBookSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookSetupEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBookSetups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, 0, null, null, null, null, "ElbLogBookSetups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a PrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'ElbQuestionParameterMappings' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbQuestionParameterMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<ElbQuestionParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbQuestionParameterMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ElbQuestionParameterMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbQuestionParameterMappingEntity, 0, null, null, null, null, "ElbQuestionParameterMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a PrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'ElbVesselLogBookSetups' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbVesselLogBookSetups
		{
			get { return new PrefetchPathElement2(new EntityCollection<ElbVesselLogBookSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselLogBookSetupEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselLogBookSetups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselLogBookSetupEntity, 0, null, null, null, null, "ElbVesselLogBookSetups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a PrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'ElbLogBookSetup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbLogBookSetup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookSetupEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBookSetup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, 0, null, null, null, null, "ElbLogBookSetup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a PrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'VesselTypeGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselTypeGroup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeGroupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, 0, null, null, null, null, "VesselTypeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbLogBookSetupEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. 
		/// Struct is: [string fieldname, [string propertyname, string value]]. 
		/// For example: CustomFieldsProperties["AdiD"]["MyProperty"] would return the value of the custom property with the name "MyProperty" for the field "AdiD". </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. 
		/// Struct is: [string fieldname, [string propertyname, string value]]. 
		/// For example: CustomFieldsProperties["AdiD"]["MyProperty"] would return the value of the custom property with the name "MyProperty" for the field "AdiD". 
		/// The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbLogBookSetupEntity.FieldsCustomProperties;}
		}

		/// <summary> The ElgId property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."ELG_ID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 4, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ElgId
		{
			get { return (System.String)GetValue((int)ElbLogBookSetupFieldIndex.ElgId, true); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.ElgId, value); }
		}

		/// <summary> The ElsId property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."ELS_ID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 4, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ElsId
		{
			get { return (System.String)GetValue((int)ElbLogBookSetupFieldIndex.ElsId, true); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.ElsId, value); }
		}

		/// <summary> The EtsId property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."ETS_ID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 4, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EtsId
		{
			get { return (System.String)GetValue((int)ElbLogBookSetupFieldIndex.EtsId, true); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.EtsId, value); }
		}

		/// <summary> The HasMultiple property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."HAS_MULTIPLE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> HasMultiple
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbLogBookSetupFieldIndex.HasMultiple, false); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.HasMultiple, value); }
		}

		/// <summary> The PelsId property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."PELS_ID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 4, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PelsId
		{
			get { return (System.String)GetValue((int)ElbLogBookSetupFieldIndex.PelsId, true); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.PelsId, value); }
		}

		/// <summary> The Rowguid property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbLogBookSetupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetupQuestion property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."SETUP_QUESTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetupQuestion
		{
			get { return (System.String)GetValue((int)ElbLogBookSetupFieldIndex.SetupQuestion, true); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.SetupQuestion, value); }
		}

		/// <summary> The VtgId property of the Entity ElbLogBookSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_LOG_BOOK_SETUP"."VTG_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VtgId
		{
			get { return (System.String)GetValue((int)ElbLogBookSetupFieldIndex.VtgId, true); }
			set	{ SetValue((int)ElbLogBookSetupFieldIndex.VtgId, value); }
		}
		
		/// <summary> Gets the related entities of type 'ElbLogBookSetupEntity' to this entity.</summary>
		[TypeContainedAttribute(typeof(ElbLogBookSetupEntity))]
		public virtual EntityCollection<ElbLogBookSetupEntity> ElbLogBookSetups
		{
			get 
			{
				// The collection is created on first access, so reading this property makes
				// HasPopulatedMemberEntityCollections return true from then on.
				return GetOrCreateEntityCollection<ElbLogBookSetupEntity, ElbLogBookSetupEntityFactory>("ElbLogBookSetup", true, false, ref _elbLogBookSetups);
			}
		}
		
		/// <summary> Gets the related entities of type 'ElbQuestionParameterMappingEntity' to this entity.</summary>
		[TypeContainedAttribute(typeof(ElbQuestionParameterMappingEntity))]
		public virtual EntityCollection<ElbQuestionParameterMappingEntity> ElbQuestionParameterMappings
		{
			get 
			{
				return GetOrCreateEntityCollection<ElbQuestionParameterMappingEntity, ElbQuestionParameterMappingEntityFactory>("ElbLogBookSetup", true, false, ref _elbQuestionParameterMappings);
			}
		}
		
		/// <summary> Gets the related entities of type 'ElbVesselLogBookSetupEntity' to this entity.</summary>
		[TypeContainedAttribute(typeof(ElbVesselLogBookSetupEntity))]
		public virtual EntityCollection<ElbVesselLogBookSetupEntity> ElbVesselLogBookSetups
		{
			get 
			{
				return GetOrCreateEntityCollection<ElbVesselLogBookSetupEntity, ElbVesselLogBookSetupEntityFactory>("ElbLogBookSetup", true, false, ref _elbVesselLogBookSetups);
			}
		}

		/// <summary> Gets / sets related entity of type 'ElbLogBookSetupEntity' which has to be set using a fetch action earlier. If not set, followup logic for this
		/// property can't execute, like saving the related entity.</summary>
		[Browsable(false)]
		public virtual ElbLogBookSetupEntity ElbLogBookSetup
		{
			get { return _elbLogBookSetup; }
			set	
			{ 
				// During deserialization the sync is set up directly, because the navigator logic
				// would otherwise add this entity to the parent's collection a second time.
				if(IsDeserializing)
				{
					SetupSyncElbLogBookSetup(value);
				}
				else
				{
					// Outside deserialization this also keeps the parent's ElbLogBookSetups
					// collection and PelsId in step with the new value.
					SetSingleRelatedEntityNavigator(value, "ElbLogBookSetups", "ElbLogBookSetup", _elbLogBookSetup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselTypeGroupEntity' which has to be set using a fetch action earlier. If not set, followup logic for this
		/// property can't execute, like saving the related entity.</summary>
		[Browsable(false)]
		public virtual VesselTypeGroupEntity VesselTypeGroup
		{
			get { return _vesselTypeGroup; }
			set	
			{ 
				if(IsDeserializing)
				{
					SetupSyncVesselTypeGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbLogBookSetups", "VesselTypeGroup", _vesselTypeGroup, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> The TypeCode value which is associated with the LLBLGenProEntityName value. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity; }
		}

		#endregion

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Method called from the constructor of the class to initialize the class</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised when [validation changed]. Also raised by the setter of IsValidEntity
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets the is valid entity. Entity is valid when no errors on all exposed properties
		/// </summary>
		/// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value actually changes, so setting the same
				// result twice does not notify listeners.
				if (_isValid != value)
				{
					_isValid = value;

					if (null != ValidationChanged)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// General validation method
		/// </summary>
		public bool ValidateThis()
		{
			// Execute the validation rules
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				// Valid method validates the value
				string validateResult = validationRule.Value.Invoke();

				// Rules that return null or an empty string count as passed and leave any earlier
				// error on that field unchanged.
				if (!string.IsNullOrEmpty(validateResult))
				{
					// Set the validation error for the property
					SetEntityFieldError(validationRule.Key, validateResult, false);

					//Raise the property changed event so underlying framework update the control
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Check there are validation errors
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// return the result
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a
			// registration must exist before any save, even when no audit field is present.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var currentField in Fields.GetFieldNames())
			{
				// Created fields are set only for new records, so updates keep their original
				// creator and creation time.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends in
					// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, whatever its prefix.
					if (currentField.EndsWith("CreatedBy"))
					{
						// When there is no current user id the existing value is kept instead of
						// being overwritten with null.
						if (user.GetCurrentUser().UserId!= null)
							Fields[currentField].CurrentValue = user.GetCurrentUser().UserId;
					}

					if (currentField.EndsWith("CreatedOn"))
					{
						// Times use local server time from DateTime.Now, not UTC.
						Fields[currentField].CurrentValue = DateTime.Now;
					}
				}

				if (currentField.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[currentField].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (currentField.EndsWith("UpdatedOn"))
				{
					Fields[currentField].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the caller must fill the audit fields itself.
			if (!ByPassAutoAuditing)
			{
				// Audit fields are filled before validation runs, so validation rules see the
				// stamped values.
				this.SetAuditFields();
			}

			IsValidEntity = ValidateThis();
			if (!IsValidEntity)
			{
				// Raise a new orm exception when validation fails
				StringBuilder errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kv.Value);
					}
				}
				// Saving stops here and the error text joins every field error, one per line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// auto assigning of string primary key for new records
			if (this.IsNew) // new records only
			{
				// A key is generated only for a single-column string primary key that is still
				// null on a new record; an empty string counts as assigned and is kept.
				if (this.PrimaryKeyFields.Count == 1) // we only support one primary key on a field 
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string)) // we only assign for string data types. 
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)// we only assign if the value is null, meaning that it hasnt been assigned. 
						{
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if not, the key stays null and must be set by the
                            // caller.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
						}
					}
				}
			}
		}

        /// <summary>
        /// method to perform custom errors in the child entity.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // After the error is recorded, raising PropertyChanged lets bound controls show the
            // new error; it also makes the next ValidateThis report the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Member Names
		/// <summary>Holds the names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			///<summary>Member name ElbLogBookSetup</summary>
			public static readonly string ElbLogBookSetup = "ElbLogBookSetup";
			///<summary>Member name VesselTypeGroup</summary>
			public static readonly string VesselTypeGroup = "VesselTypeGroup";
			///<summary>Member name ElbLogBookSetups</summary>
			public static readonly string ElbLogBookSetups = "ElbLogBookSetups";
			///<summary>Member name ElbQuestionParameterMappings</summary>
			public static readonly string ElbQuestionParameterMappings = "ElbQuestionParameterMappings";
			///<summary>Member name ElbVesselLogBookSetups</summary>
			public static readonly string ElbVesselLogBookSetups = "ElbVesselLogBookSetups";
		}
		#endregion
	}
}
