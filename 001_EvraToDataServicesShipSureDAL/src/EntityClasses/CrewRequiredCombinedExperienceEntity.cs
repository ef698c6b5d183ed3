using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'CrewRequiredCombinedExperience'.<br/><br/></summary>
	[Serializable()]
	public class CrewRequiredCombinedExperienceEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<CrewCombinedExperienceRankMapEntity> _crewCombinedExperienceRankMaps;
		private CrewExperienceMatrixTypeEntity _crewExperienceMatrixType;
		private CrewExperienceTypeEntity _crewExperienceType;
		private CrwReqCombinedExperienceTemplateEntity _crwReqCombinedExperienceTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static CrewRequiredCombinedExperienceEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule returning an error text; it starts empty, so until rules are
		/// added ValidateThis only reflects errors recorded some other way.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CrewRequiredCombinedExperienceEntity"/> class.</summary>
		public CrewRequiredCombinedExperienceEntity():base("CrewRequiredCombinedExperienceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRequiredCombinedExperienceEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewRequiredCombinedExperienceEntity(IEntityFields2 fields):base("CrewRequiredCombinedExperienceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRequiredCombinedExperienceEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewRequiredCombinedExperienceEntity</param>
		public CrewRequiredCombinedExperienceEntity(IValidator validator):base("CrewRequiredCombinedExperienceEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewRequiredCombinedExperienceEntity"/> class.</summary>
		/// <param name="rcxId">PK value for CrewRequiredCombinedExperience which data should be fetched into this CrewRequiredCombinedExperience object</param>
		public CrewRequiredCombinedExperienceEntity(System.String rcxId):base("CrewRequiredCombinedExperienceEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; no data is fetched until an adapter fills the entity.
			this.RcxId = rcxId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRequiredCombinedExperienceEntity"/> class.</summary>
		/// <param name="rcxId">PK value for CrewRequiredCombinedExperience which data should be fetched into this CrewRequiredCombinedExperience object</param>
		/// <param name="validator">The custom validator object for this CrewRequiredCombinedExperienceEntity</param>
		public CrewRequiredCombinedExperienceEntity(System.String rcxId, IValidator validator):base("CrewRequiredCombinedExperienceEntity")
		{
			InitClassEmpty(validator, null);
			this.RcxId = rcxId;
		}
		/// <summary> Protected constructor, for deserialization purposes. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewRequiredCombinedExperienceEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewCombinedExperienceRankMaps = (EntityCollection<CrewCombinedExperienceRankMapEntity>)info.GetValue("_crewCombinedExperienceRankMaps", typeof(EntityCollection<CrewCombinedExperienceRankMapEntity>));
				_crewExperienceMatrixType = (CrewExperienceMatrixTypeEntity)info.GetValue("_crewExperienceMatrixType", typeof(CrewExperienceMatrixTypeEntity));
				if(_crewExperienceMatrixType!=null)
				{
					// The AfterSave handler is reattached by hand because event subscriptions are
					// not carried across serialization.
					_crewExperienceMatrixType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewExperienceType = (CrewExperienceTypeEntity)info.GetValue("_crewExperienceType", typeof(CrewExperienceTypeEntity));
				if(_crewExperienceType!=null)
				{
					_crewExperienceType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwReqCombinedExperienceTemplate = (CrwReqCombinedExperienceTemplateEntity)info.GetValue("_crwReqCombinedExperienceTemplate", typeof(CrwReqCombinedExperienceTemplateEntity));
				if(_crwReqCombinedExperienceTemplate!=null)
				{
					_crwReqCombinedExperienceTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored so the base class can fix up the
				// graph with every reference in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalActions
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		[DebuggerNonUserCode]
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity object that no longer
			// matches it, so the object reference and the key value cannot disagree.
			switch((CrewRequiredCombinedExperienceFieldIndex)fieldIndex)
			{
				case CrewRequiredCombinedExperienceFieldIndex.CetId:
					// The related entity is told about the detach, but the key field is not reset,
					// because it holds the value the caller just set.
					DesetupSyncCrwReqCombinedExperienceTemplate(true, false);
					break;
				case CrewRequiredCombinedExperienceFieldIndex.CxtId:
					DesetupSyncCrewExperienceType(true, false);
					break;
				case CrewRequiredCombinedExperienceFieldIndex.MteId:
					DesetupSyncCrewExperienceMatrixType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property with the instance of the entity passed in.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set.</param>
		[DebuggerNonUserCode]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewExperienceMatrixType":
					this.CrewExperienceMatrixType = (CrewExperienceMatrixTypeEntity)entity;
					break;
				case "CrewExperienceType":
					this.CrewExperienceType = (CrewExperienceTypeEntity)entity;
					break;
				case "CrwReqCombinedExperienceTemplate":
					this.CrwReqCombinedExperienceTemplate = (CrwReqCombinedExperienceTemplateEntity)entity;
					break;
				case "CrewCombinedExperienceRankMaps":
					// Collections are added to rather than replaced, so repeated calls during
					// fetching accumulate entities.
					this.CrewCombinedExperienceRankMaps.Add((CrewCombinedExperienceRankMapEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, which represent relations to fields in other entities or vice-versa. Used in Linq2ORMMapping to re-link for example EntityAssociation fields to their intended target fields in reflection information</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// An unknown field name returns an empty collection, so callers that index the first
		/// element, like the prefetch path properties, need a name from the listed cases.
		/// </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewExperienceMatrixType":
					relations.Add(Relations.CrewExperienceMatrixTypeEntityUsingMteId);
					break;
				case "CrewExperienceType":
					relations.Add(Relations.CrewExperienceTypeEntityUsingCxtId);
					break;
				case "CrwReqCombinedExperienceTemplate":
					relations.Add(Relations.CrwReqCombinedExperienceTemplateEntityUsingCetId);
					break;
				case "CrewCombinedExperienceRankMaps":
					relations.Add(Relations.CrewCombinedExperienceRankMapEntityUsingRcxId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Determines whether all the one-way relations are set which this entity represents, e.g.</summary>
		/// <param name="propertyName">name of the property which we want to know whether all one-way relations are assigned.</param>
		/// <returns> True if all the one-way relations this entity for themselves, otherwise false.</returns>
		[DebuggerNonUserCode()]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfNotNullEntities = 0;
			
			if(numberOfNotNullEntities > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewExperienceMatrixType":
					SetupSyncCrewExperienceMatrixType(relatedEntity);
					break;
				case "CrewExperienceType":
					SetupSyncCrewExperienceType(relatedEntity);
					break;
				case "CrwReqCombinedExperienceTemplate":
					SetupSyncCrwReqCombinedExperienceTemplate(relatedEntity);
					break;
				case "CrewCombinedExperienceRankMaps":
					this.CrewCombinedExperienceRankMaps.Add((CrewCombinedExperienceRankMapEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified. Only works for single value properties. </summary>
		/// <param name="relatedEntity">The entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field which represents the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewExperienceMatrixType":
					// Here the key fields are reset but the related entity is not signalled, since
					// the call comes from the related side already undoing the link.
					DesetupSyncCrewExperienceMatrixType(false, true);
					break;
				case "CrewExperienceType":
					DesetupSyncCrewExperienceType(false, true);
					break;
				case "CrwReqCombinedExperienceTemplate":
					DesetupSyncCrwReqCombinedExperienceTemplate(false, true);
					break;
				case "CrewCombinedExperienceRankMaps":
					this.PerformRelatedEntityRemoval(this.CrewCombinedExperienceRankMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on (e.g. via MANY-TO-ONE or m:n relations). </summary>
		/// <returns>A List with all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities which depend on this entity (e.g. via ONE-TO-MANY relations). </summary>
		/// <returns>A List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewExperienceMatrixType!=null)
			{
				toReturn.Add(_crewExperienceMatrixType);
			}
			if(_crewExperienceType!=null)
			{
				toReturn.Add(_crewExperienceType);
			}
			if(_crwReqCombinedExperienceTemplate!=null)
			{
				toReturn.Add(_crwReqCombinedExperienceTemplate);
			}

			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> A List with all the IEntityCollection's of this entity which hold entities related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewCombinedExperienceRankMaps);
			return toReturn;
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty rank map collection, or any related data of an entity marked for
				// deletion, is written as null to keep the stream small and avoid carrying a
				// deleted graph.
				info.AddValue("_crewCombinedExperienceRankMaps", ((_crewCombinedExperienceRankMaps!=null) && (_crewCombinedExperienceRankMaps.Count>0) && !this.MarkedForDeletion)?_crewCombinedExperienceRankMaps:null);
				info.AddValue("_crewExperienceMatrixType", (!this.MarkedForDeletion?_crewExperienceMatrixType:null));
				info.AddValue("_crewExperienceType", (!this.MarkedForDeletion?_crewExperienceType:null));
				info.AddValue("_crwReqCombinedExperienceTemplate", (!this.MarkedForDeletion?_crwReqCombinedExperienceTemplate:null));
			}

			base.GetObjectData(info, context);
		}
  
		/// <summary> Gets a list of all the relations. </summary>
		/// <returns>A list of all relations this entity has, which represent relations to
		/// other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewRequiredCombinedExperienceRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entity of type 'CrewCombinedExperienceRankMapEntity' using a relation of type '1:n', using the related fields directly.</summary>
		/// <remarks>Only usable for refetching / prefetching entity graphs.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCombinedExperienceRankMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches rank maps whose RcxId equals this entity's key; for a new entity
			// with no key yet the value compared is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCombinedExperienceRankMapFields.RcxId, null, ComparisonOperator.Equal, this.RcxId));

			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewExperienceMatrixTypeEntity' using a relation of type 'm:1', using the related fields directly.</summary>
		/// <remarks>Only usable for refetching / prefetching entity graphs.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewExperienceMatrixType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewExperienceMatrixTypeFields.MteId, null, ComparisonOperator.Equal, this.MteId));

			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewExperienceTypeEntity' using a relation of type 'm:1', using the related fields directly.</summary>
		/// <remarks>Only usable for refetching / prefetching entity graphs.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewExperienceType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewExperienceTypeFields.CxtId, null, ComparisonOperator.Equal, this.CxtId));

			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrwReqCombinedExperienceTemplateEntity' using a relation of type 'm:1', using the related fields directly.</summary>
		/// <remarks>Only usable for refetching / prefetching entity graphs.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrwReqCombinedExperienceTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwReqCombinedExperienceTemplateFields.CetId, null, ComparisonOperator.Equal, this.CetId));

			return bucket;
		}

		/// <summary>Creates new entity instance of the type which is associated with this instance's entity factory.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewRequiredCombinedExperienceEntityFactory));
		}
  
		/// <summary>Adds the member entity collections queue, recursively for all member entity collections of type 'toPersist'.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match CreateMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue; adding a collection in one place and not the
			// others misaligns every later entry.
			collectionsQueue.Enqueue(_crewCombinedExperienceRankMaps);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position this entity enqueued in, after the base class has
			// taken its own entries.
			_crewCombinedExperienceRankMaps = (EntityCollection<CrewCombinedExperienceRankMapEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated any of its own (one way) member entity collections..</summary>
		/// <returns>True if one or more member collections were populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any created collection counts as populated, even when it holds no entities.
			toReturn |= (_crewCombinedExperienceRankMaps != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
				
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
					// The required flag decides whether an empty collection is created or a null
					// placeholder is queued, keeping one queue slot per collection either way.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewCombinedExperienceRankMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCombinedExperienceRankMapEntityFactory))) : null);
		
		
		}
		/// <summary> Creates a dictionary with all related data, contained in this entity. The dictionary will contain as Key the role name, with as value the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewExperienceMatrixType", _crewExperienceMatrixType);
			toReturn.Add("CrewExperienceType", _crewExperienceType);
			toReturn.Add("CrwReqCombinedExperienceTemplate", _crwReqCombinedExperienceTemplate);
			toReturn.Add("CrewCombinedExperienceRankMaps", _crewCombinedExperienceRankMaps);
			return toReturn;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
	
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property dictionary so lookups by field name find an
			// entry; these dictionaries are shared by all instances and are meant to be read only.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxExpRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewExperienceMatrixType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewExperienceMatrixType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewExperienceMatrixType, new PropertyChangedEventHandler( OnCrewExperienceMatrixTypePropertyChanged ), "CrewExperienceMatrixType", StaticCrewRequiredCombinedExperienceRelations.CrewExperienceMatrixTypeEntityUsingMteIdStatic, true, signalRelatedEntity, "CrewRequiredCombinedExperiences", resetFKFields, new int[] { (int)CrewRequiredCombinedExperienceFieldIndex.MteId } );		
			_crewExperienceMatrixType= null;
		}
		
		/// <summary> setups the sync logic for member _crewExperienceMatrixType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewExperienceMatrixType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and re-wiring
			// the handlers for an unchanged link.
			if(_crewExperienceMatrixType!=relatedEntity)
			{		
				// The old link is fully undone, including its key field and its reverse side,
				// before the new instance is wired so no stale handler stays subscribed.
				DesetupSyncCrewExperienceMatrixType(true, true);
				_crewExperienceMatrixType = (CrewExperienceMatrixTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewExperienceMatrixType, new PropertyChangedEventHandler( OnCrewExperienceMatrixTypePropertyChanged ), "CrewExperienceMatrixType", StaticCrewRequiredCombinedExperienceRelations.CrewExperienceMatrixTypeEntityUsingMteIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from the related entity 'CrewExperienceMatrixType'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewExperienceMatrixTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewExperienceType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewExperienceType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewExperienceType, new PropertyChangedEventHandler( OnCrewExperienceTypePropertyChanged ), "CrewExperienceType", StaticCrewRequiredCombinedExperienceRelations.CrewExperienceTypeEntityUsingCxtIdStatic, true, signalRelatedEntity, "CrewRequiredCombinedExperiences", resetFKFields, new int[] { (int)CrewRequiredCombinedExperienceFieldIndex.CxtId } );		
			_crewExperienceType= null;
		}
		
		/// <summary> setups the sync logic for member _crewExperienceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewExperienceType(IEntityCore relatedEntity)
		{
			if(_crewExperienceType!=relatedEntity)
			{		
				DesetupSyncCrewExperienceType(true, true);
				_crewExperienceType = (CrewExperienceTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewExperienceType, new PropertyChangedEventHandler( OnCrewExperienceTypePropertyChanged ), "CrewExperienceType", StaticCrewRequiredCombinedExperienceRelations.CrewExperienceTypeEntityUsingCxtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from the related entity 'CrewExperienceType'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewExperienceTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crwReqCombinedExperienceTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwReqCombinedExperienceTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwReqCombinedExperienceTemplate, new PropertyChangedEventHandler( OnCrwReqCombinedExperienceTemplatePropertyChanged ), "CrwReqCombinedExperienceTemplate", StaticCrewRequiredCombinedExperienceRelations.CrwReqCombinedExperienceTemplateEntityUsingCetIdStatic, true, signalRelatedEntity, "CrewRequiredCombinedExperiences", resetFKFields, new int[] { (int)CrewRequiredCombinedExperienceFieldIndex.CetId } );		
			_crwReqCombinedExperienceTemplate= null;
		}
		
		/// <summary> setups the sync logic for member _crwReqCombinedExperienceTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwReqCombinedExperienceTemplate(IEntityCore relatedEntity)
		{
			if(_crwReqCombinedExperienceTemplate!=relatedEntity)
			{		
				DesetupSyncCrwReqCombinedExperienceTemplate(true, true);
				_crwReqCombinedExperienceTemplate = (CrwReqCombinedExperienceTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwReqCombinedExperienceTemplate, new PropertyChangedEventHandler( OnCrwReqCombinedExperienceTemplatePropertyChanged ), "CrwReqCombinedExperienceTemplate", StaticCrewRequiredCombinedExperienceRelations.CrwReqCombinedExperienceTemplateEntityUsingCetIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from the related entity 'CrwReqCombinedExperienceTemplate'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrwReqCombinedExperienceTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewRequiredCombinedExperienceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; otherwise a fresh empty field set is created,
			// and this must happen before the validator and members are set up since they work on
			// the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the singleton of the Relations object which represent the relations for this entity.</summary>
		public static CrewRequiredCombinedExperienceRelations Relations
		{
			// A new relations object is built on every access, not a shared instance.
			get	{ return new CrewRequiredCombinedExperienceRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewCombinedExperienceRankMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCombinedExperienceRankMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewCombinedExperienceRankMapEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewCombinedExperienceRankMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCombinedExperienceRankMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCombinedExperienceRankMapEntity, 0, null, null, null, null, "CrewCombinedExperienceRankMaps", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewExperienceMatrixType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewExperienceMatrixType
		{
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewExperienceMatrixTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewExperienceMatrixType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceMatrixTypeEntity, 0, null, null, null, null, "CrewExperienceMatrixType", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewExperienceType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewExperienceType
		{
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewExperienceTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewExperienceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceTypeEntity, 0, null, null, null, null, "CrewExperienceType", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwReqCombinedExperienceTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwReqCombinedExperienceTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrwReqCombinedExperienceTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwReqCombinedExperienceTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReqCombinedExperienceTemplateEntity, 0, null, null, null, null, "CrwReqCombinedExperienceTemplate", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				

		/// <summary>Returns the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>		
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the Cetid field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."CETId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public virtual System.String CetId
		{
			get { return (System.String)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.CetId, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.CetId, value); }
		}

		/// <summary>Gets or sets the Cxtid field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."CXTId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public virtual System.String CxtId
		{
			get { return (System.String)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.CxtId, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.CxtId, value); }
		}

		/// <summary>Gets or sets the Mteid field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."MTEId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public virtual System.String MteId
		{
			get { return (System.String)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.MteId, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.MteId, value); }
		}

		/// <summary>Gets or sets the RcxCancelled field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."RCX_Cancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean RcxCancelled
		{
			// Non-nullable value types are read straight from the field value, so reading
			// RcxCancelled, RcxCreatedOn, RcxExpRequired, RcxUpdatedOn or Rowguid relies on the
			// field holding a value of that type.
			get { return (System.Boolean)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxCancelled, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxCancelled, value); }
		}

		/// <summary>Gets or sets the RcxCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."RCX_Created_By"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public virtual System.String RcxCreatedBy
		{
			get { return (System.String)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxCreatedBy, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxCreatedBy, value); }
		}

		/// <summary>Gets or sets the RcxCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."RCX_Created_On"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime RcxCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxCreatedOn, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxCreatedOn, value); }
		}

		/// <summary>Gets or sets the RcxExpRequired field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."RCX_ExpRequired"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual System.Int32 RcxExpRequired
		{
			get { return (System.Int32)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxExpRequired, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxExpRequired, value); }
		}

		/// <summary>Gets or sets the RcxId field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."RCX_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public virtual System.String RcxId
		{
			get { return (System.String)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxId, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxId, value); }
		}

		/// <summary>Gets or sets the RcxUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."RCX_Updated_By"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public virtual System.String RcxUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedBy, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedBy, value); }
		}

		/// <summary>Gets or sets the RcxUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."RCX_Updated_On"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime RcxUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedOn, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "CrewRequiredCombinedExperience"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRequiredCombinedExperienceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRequiredCombinedExperienceFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCombinedExperienceRankMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCombinedExperienceRankMapEntity))]
		public virtual EntityCollection<CrewCombinedExperienceRankMapEntity> CrewCombinedExperienceRankMaps
		{
			// The collection is created on first access, so reading this property always returns a
			// collection and, once read, HasPopulatedMemberEntityCollections reports it as
			// populated.
			get { return GetOrCreateEntityCollection<CrewCombinedExperienceRankMapEntity, CrewCombinedExperienceRankMapEntityFactory>("CrewRequiredCombinedExperience", true, false, ref _crewCombinedExperienceRankMaps); }
		}

		/// <summary>Gets or sets related entity of type 'CrewExperienceMatrixTypeEntity'</summary>
		[Browsable(false)]
		public virtual CrewExperienceMatrixTypeEntity CrewExperienceMatrixType
		{
			get { return _crewExperienceMatrixType; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would signal the related entity while the graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncCrewExperienceMatrixType(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides of the relation in
					// step, adding this entity to the related entity's
					// CrewRequiredCombinedExperiences collection.
					SetSingleRelatedEntityNavigator(value, "CrewRequiredCombinedExperiences", "CrewExperienceMatrixType", _crewExperienceMatrixType, true);
				}
			}
		}

		/// <summary>Gets or sets related entity of type 'CrewExperienceTypeEntity'</summary>
		[Browsable(false)]
		public virtual CrewExperienceTypeEntity CrewExperienceType
		{
			get { return _crewExperienceType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewExperienceType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequiredCombinedExperiences", "CrewExperienceType", _crewExperienceType, true);
				}
			}
		}

		/// <summary>Gets or sets related entity of type 'CrwReqCombinedExperienceTemplateEntity'</summary>
		[Browsable(false)]
		public virtual CrwReqCombinedExperienceTemplateEntity CrwReqCombinedExperienceTemplate
		{
			get { return _crwReqCombinedExperienceTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwReqCombinedExperienceTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequiredCombinedExperiences", "CrwReqCombinedExperienceTemplate", _crwReqCombinedExperienceTemplate, true);
				}
			}
		}
	
		/// <summary>Returns the value of the HierarchyType property of the entity's Fields, ergo the real type inheritance hierarchy class for the entity instance in DB.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		/// <value><c>true</c> if this instance is subtype; otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for the instance's entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity; }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START EntityTypeProperty
		/// <summary>Executes when the Initialized event of the entity is finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, so repeated validation with
				// the same result raises no notifications.
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule; a rule returns null or empty when its check passes,
		/// otherwise the error text, which is recorded against the field named by the rule's key.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var hasError = validationRule.Value(); 
				if (string.IsNullOrEmpty(hasError)) continue;
				this.SetEntityFieldError(validationRule.Key, hasError, false);
				// Raising the change notification makes bound views re-read the error for that
				// field.
				OnPropertyChanged(validationRule.Key);
			}
			// Validity is taken from all errors recorded on the entity, not only from this run's
			// rules, so an error set earlier, for example through SetRelatedEntityFieldError, also
			// makes the entity invalid; with no rules and no errors the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is filled, and adding a field whose name matches a suffix makes
		/// it audited as well.
		/// </summary>
		private void SetAuditFields()
		{
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new, so later saves keep the
				// original creator and creation time, while Updated values are rewritten on every
				// save.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By fields keep whatever value they
						// already hold instead of being cleared.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so the Created and Updated times
						// follow the clock and time zone of the machine doing the save.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit fields are filled first so validation sees the stamped values,
		/// validation runs before key generation so an invalid entity never consumes a generated
		/// key, and the key is only assigned once the save is known to go ahead.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves the Created and Updated fields exactly as
			// the caller set them; validation and key generation still run.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// A failed validation throws, which stops the save before any key is generated; the
			// exception carries this entity so the caller can read its per-field errors.
			if (!ValidateThis())
			{
				var issues = new System.Text.StringBuilder();
				// Each recorded field error is placed on its own line after the fixed message; if
				// no errors are recorded, only the fixed message is thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						issues.Append(Environment.NewLine);
						issues.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + issues, this);
			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeSave
			// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// A key is generated only for a new entity whose single primary key field is a string
			// that is still null; an existing entity, a composite key, a non-string key or a key
			// already set by the caller is never overwritten.
			if(IsNew)
			{
				if(this.PrimaryKeyFields.Count==1)
				{
					if(PrimaryKeyFields[0].DataType==typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue==null)
						{
							var keyGenerator=Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it does not, the key stays null and the save
							// continues without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyToAssign=keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue=keyToAssign; 
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Lets outside code attach an error to a field of this entity; it counts toward the next
		/// ValidateThis result and blocks the save like a rule error would.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Role names as plain strings, matching the names used in the relation switches above, for
		/// code that refers to related members by name.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewExperienceMatrixType = "CrewExperienceMatrixType";
			public static readonly string CrewExperienceType = "CrewExperienceType";
			public static readonly string CrwReqCombinedExperienceTemplate = "CrwReqCombinedExperienceTemplate";
			public static readonly string CrewCombinedExperienceRankMaps = "CrewCombinedExperienceRankMaps";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

	}
}
