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
	/// <summary>Entity class which represents the entity 'CrewMobCheckListAnswerDetail'.<br/><br/></summary>
	[Serializable]
	public class CrewMobCheckListAnswerDetailEntity : CommonEntityBase
	{
		private CrewMobCheckListHeaderTemplateMappingEntity _crewMobCheckListHeaderTemplateMapping;
		private CrewMobChecklistQuestionEntity _crewMobChecklistQuestion;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Custom Property Hashtables Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrewMobCheckListAnswerDetailEntity()
		{
			// The static tables are built once per type, before any instance or static member is
			// used.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMobCheckListHeaderTemplateMapping</summary>
			public static readonly string CrewMobCheckListHeaderTemplateMapping = "CrewMobCheckListHeaderTemplateMapping";
			/// <summary>Member name CrewMobChecklistQuestion</summary>
			public static readonly string CrewMobChecklistQuestion = "CrewMobChecklistQuestion";
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>CTor</summary>
		public CrewMobCheckListAnswerDetailEntity():base("CrewMobCheckListAnswerDetailEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobCheckListAnswerDetailEntity(IEntityFields2 fields):base("CrewMobCheckListAnswerDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this CrewMobCheckListAnswerDetailEntity</param>
		public CrewMobCheckListAnswerDetailEntity(IValidator validator):base("CrewMobCheckListAnswerDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="mcaId">PK value for CrewMobCheckListAnswerDetail which data should be fetched into this CrewMobCheckListAnswerDetail object</param>
		public CrewMobCheckListAnswerDetailEntity(System.String mcaId):base("CrewMobCheckListAnswerDetailEntity")
		{
			// This only sets the key value and does not read from the database. The other fields
			// stay at their defaults until the entity is fetched through an adapter.
			InitClassEmpty(null, null);
			McaId = mcaId;
		}

		/// <summary>CTor</summary>
		/// <param name="mcaId">PK value for CrewMobCheckListAnswerDetail which data should be fetched into this CrewMobCheckListAnswerDetail object</param>
		/// <param name="validator">The custom validator object for this CrewMobCheckListAnswerDetailEntity</param>
		public CrewMobCheckListAnswerDetailEntity(System.String mcaId, IValidator validator):base("CrewMobCheckListAnswerDetailEntity")
		{
			InitClassEmpty(validator, null);
			McaId = mcaId;
		}
		
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobCheckListAnswerDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobCheckListHeaderTemplateMapping = (CrewMobCheckListHeaderTemplateMappingEntity)info.GetValue("_crewMobCheckListHeaderTemplateMapping", typeof(CrewMobCheckListHeaderTemplateMappingEntity));
				if(_crewMobCheckListHeaderTemplateMapping!=null)
				{
					// Handlers are re-attached by hand because event subscriptions do not survive
					// deserialization. Without them, this entity would miss the after-save
					// notifications of its related entities.
					_crewMobCheckListHeaderTemplateMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewMobChecklistQuestion = (CrewMobChecklistQuestionEntity)info.GetValue("_crewMobChecklistQuestion", typeof(CrewMobChecklistQuestionEntity));
				if(_crewMobChecklistQuestion!=null)
				{
					_crewMobChecklistQuestion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after both references are restored, so field info can be
				// rebuilt with the related entities in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorSyncAddExtras
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. The referenced entity (if any) is retrieved and registered with the appropriate
		/// field index, with the current field value. </summary>
		/// <param name="fieldIndex">Field which value has changed and which registered entity has to be desync'ed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((CrewMobCheckListAnswerDetailFieldIndex)fieldIndex)
			{
				// A changed foreign key no longer matches the loaded related entity, so that
				// entity is detached. The related side is signalled and the FK is not reset (true,
				// false), which keeps the new key value just assigned.
				case CrewMobCheckListAnswerDetailFieldIndex.HtmId:
					DesetupSyncCrewMobCheckListHeaderTemplateMapping(true, false);
					break;
				case CrewMobCheckListAnswerDetailFieldIndex.McqId:
					DesetupSyncCrewMobChecklistQuestion(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PostDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "CrewMobCheckListHeaderTemplateMapping":
					this.CrewMobCheckListHeaderTemplateMapping = (CrewMobCheckListHeaderTemplateMappingEntity)entity;
					break;
				case "CrewMobChecklistQuestion":
					this.CrewMobChecklistQuestion = (CrewMobChecklistQuestionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a collection of all relations based an a fieldname. Used by entity fetch</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with relations for the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) {
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a collection of all relations based an a fieldname.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with relations for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName) {
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMobCheckListHeaderTemplateMapping":
					toReturn.Add(CrewMobCheckListAnswerDetailEntity.Relations.CrewMobCheckListHeaderTemplateMappingEntityUsingHtmId);
					break;
				case "CrewMobChecklistQuestion":
					toReturn.Add(CrewMobCheckListAnswerDetailEntity.Relations.CrewMobChecklistQuestionEntityUsingMcqId);
					break;
				default:
					break;

			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation with the related entity name specified has any entities which depend on it</summary>
		/// <param name="propertyName">One-way related entity name of the relation to check the dependencies for.</param>
		/// <returns>True if there are depending entities, false otherwise</returns>
		/// <remarks>Used by property sync logic. DON'T USE in your own code.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations, so the count stays zero and the base class
			// always decides.
			int numberOfDependentEntities=0;

			switch(propertyName)
			{
				default:
					break;
			}

			if(numberOfDependentEntities==0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			else
			{
				return true;
			}
		}

		/// <summary>Sets the sync logic for member 'relatedEntity' based on the name specified.</summary>
		/// <param name="relatedEntity">Instance to set the sync logic for</param>
		/// <param name="fieldName">Name of the related entity field to setup the sync logic for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMobCheckListHeaderTemplateMapping":
					SetupSyncCrewMobCheckListHeaderTemplateMapping(relatedEntity);
					break;
				case "CrewMobChecklistQuestion":
					SetupSyncCrewMobChecklistQuestion(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the sync logic for member 'relatedEntity' based on the name specified.</summary>
		/// <param name="relatedEntity">Instance to unset the sync logic for</param>
		/// <param name="fieldName">Name of the related entity field to unset the sync logic for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				// Here the related side started the unlink, so it is not signalled back (false).
				// The FK field is reset (true) so that it no longer points at the removed entity.
				case "CrewMobCheckListHeaderTemplateMapping":
					DesetupSyncCrewMobCheckListHeaderTemplateMapping(false, true);
					break;
				case "CrewMobChecklistQuestion":
					DesetupSyncCrewMobChecklistQuestion(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities, which are entities which depend on this entity. This means that those entities can't be saved before FROM are saved when FROM.IsNew = true.</summary>
		/// <returns>A list of dependent related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets the depedent related entities, which are entities which are depending on this entity. This means that those entities can't be deleted before FROM is deleted. </summary>
		/// <returns>A list of dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually loaded are returned. An unloaded relation
			// contributes nothing, even when its FK is set.
			if(_crewMobCheckListHeaderTemplateMapping!=null)
			{
				toReturn.Add(_crewMobCheckListHeaderTemplateMapping);
			}
			if(_crewMobChecklistQuestion!=null)
			{
				toReturn.Add(_crewMobChecklistQuestion);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The fields are collected by their FieldIndex value. All field names of this entity have an associated FieldIndex Value.</summary>
		/// <returns>List of all EntityCollections found in this Entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <param name="info">Serialization info object to write the data to</param>
		/// <param name="context">The context for the serialization process.</param>
		/// <remarks>Used by the entity serializer to persist directly related entity references of this entity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The related references are written only when not in Fast mode. The deserialization
			// constructor reads them back under the same condition, so both must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so they
				// are not carried along with a row that is about to be removed.
				info.AddValue("_crewMobCheckListHeaderTemplateMapping", (!this.MarkedForDeletion?_crewMobCheckListHeaderTemplateMapping:null));
				info.AddValue("_crewMobChecklistQuestion", (!this.MarkedForDeletion?_crewMobChecklistQuestion:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity</summary>
		/// <returns>List of IEntityRelation objects ready to use for data retrieval queue creation by the DataAccessAdapter</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new CrewMobCheckListAnswerDetailRelations().GetAllRelations();
		}

	
		/// <summary> Returns a new predicate bucket which filters the related entity of type 'CrewMobCheckListHeaderTemplateMappingEntity'</summary>
		/// <returns>Predicate bucket to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobCheckListHeaderTemplateMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current HtmId. If HtmId is null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobCheckListHeaderTemplateMappingFields.HtmId,null, ComparisonOperator.Equal, this.HtmId));
			
			return bucket;
		}
	
		/// <summary> Returns a new predicate bucket which filters the related entity of type 'CrewMobChecklistQuestionEntity'</summary>
		/// <returns>Predicate bucket to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistQuestion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current McqId, so it must be read after any change to that key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobChecklistQuestionFields.McqId,null, ComparisonOperator.Equal, this.McqId));
			
			return bucket;
		}
	

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListAnswerDetailEntityFactory));
		}

		#region Custom .NET code
		/// <summary>Adds the member entity collections queue which were marked as to save with recursive save, in FIFO order</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue which were marked as to save with recursive save, in FIFO order</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if the current object has at least one member entity collection with a dirty flag set and with entities</summary>
		protected override bool HasPopulatedMemberEntityCollections() {
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines whether the entity member entity collections queue is empty or only consists of empty entity collections. Used for recursive saving of an entity</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) {
			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets related data which is directly coupled to this entity (1:1 / m:1 related data) </summary>
		/// <returns>Dictionary with the related data, key is the role name</returns>
		/// <remarks>Used by the entity serializer to persist directly related entity references of this entity.</remarks>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMobCheckListHeaderTemplateMapping", _crewMobCheckListHeaderTemplateMapping);
			toReturn.Add("CrewMobChecklistQuestion", _crewMobChecklistQuestion);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets its own empty dictionary, so a lookup by any field name in
			// FieldsCustomProperties finds an entry rather than failing.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaAnswerDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaAnswerNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaAnswerValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaAutoFillAnswerValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaAutoFillRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaQuestionDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Entity Constructor Helpers
		/// <summary> Performs the sync setup on the referenced entity based on the relation specified</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobCheckListHeaderTemplateMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewMobCheckListHeaderTemplateMapping, new PropertyChangedEventHandler( OnCrewMobCheckListHeaderTemplateMappingPropertyChanged ), "CrewMobCheckListHeaderTemplateMapping", StaticCrewMobCheckListAnswerDetailRelations.CrewMobCheckListHeaderTemplateMappingEntityUsingHtmIdStatic, true, signalRelatedEntity, "CrewMobCheckListAnswerDetails", resetFKFields, new int[] { (int)CrewMobCheckListAnswerDetailFieldIndex.HtmId } );
			_crewMobCheckListHeaderTemplateMapping = null;
		}

		/// <summary> Setups the sync logic for member _crewMobCheckListHeaderTemplateMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMobCheckListHeaderTemplateMapping(IEntityCore relatedEntity)
		{
			// The identity check stops a re-assignment of the same instance from detaching and
			// re-attaching it, which would briefly reset the HtmId key.
			if(_crewMobCheckListHeaderTemplateMapping!=relatedEntity)
			{		
				// The previous related entity is fully detached, and its FK cleared, before the
				// new one is attached.
				DesetupSyncCrewMobCheckListHeaderTemplateMapping(true, true);
				_crewMobCheckListHeaderTemplateMapping = (CrewMobCheckListHeaderTemplateMappingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMobCheckListHeaderTemplateMapping, new PropertyChangedEventHandler( OnCrewMobCheckListHeaderTemplateMappingPropertyChanged ), "CrewMobCheckListHeaderTemplateMapping", StaticCrewMobCheckListAnswerDetailRelations.CrewMobCheckListHeaderTemplateMappingEntityUsingHtmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on the related entity of type 'CrewMobCheckListHeaderTemplateMapping'. These properties are: </summary>
		private void OnCrewMobCheckListHeaderTemplateMappingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Performs the sync setup on the referenced entity based on the relation specified</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobChecklistQuestion(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewMobChecklistQuestion, new PropertyChangedEventHandler( OnCrewMobChecklistQuestionPropertyChanged ), "CrewMobChecklistQuestion", StaticCrewMobCheckListAnswerDetailRelations.CrewMobChecklistQuestionEntityUsingMcqIdStatic, true, signalRelatedEntity, "CrewMobCheckListAnswerDetails", resetFKFields, new int[] { (int)CrewMobCheckListAnswerDetailFieldIndex.McqId } );
			_crewMobChecklistQuestion = null;
		}

		/// <summary> Setups the sync logic for member _crewMobChecklistQuestion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMobChecklistQuestion(IEntityCore relatedEntity)
		{
			// This follows the same rule as the header template mapping: assigning the current
			// instance again does nothing, so McqId is not reset.
			if(_crewMobChecklistQuestion!=relatedEntity)
			{		
				DesetupSyncCrewMobChecklistQuestion(true, true);
				_crewMobChecklistQuestion = (CrewMobChecklistQuestionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMobChecklistQuestion, new PropertyChangedEventHandler( OnCrewMobChecklistQuestionPropertyChanged ), "CrewMobChecklistQuestion", StaticCrewMobCheckListAnswerDetailRelations.CrewMobChecklistQuestionEntityUsingMcqIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on the related entity of type 'CrewMobChecklistQuestion'. These properties are: </summary>
		private void OnCrewMobChecklistQuestionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMobCheckListAnswerDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields reuses the caller's field set. With null, a fresh empty set is
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewMobCheckListAnswerDetailRelations Relations
		{
			// A new relations object is returned on each access, so callers cannot share or alter
			// a common instance.
			get	{ return new CrewMobCheckListAnswerDetailRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMobCheckListHeaderTemplateMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobCheckListHeaderTemplateMapping
		{
			// The first number, 690, equals LLBLGenProEntityTypeValue for this entity. It must
			// change together with that value.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListHeaderTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobCheckListHeaderTemplateMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListHeaderTemplateMappingEntity, 0, null, null, null, null, "CrewMobCheckListHeaderTemplateMapping", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMobChecklistQuestion' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistQuestion
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobChecklistQuestion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListAnswerDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistQuestionEntity, 0, null, null, null, null, "CrewMobChecklistQuestion", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The HtmId property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String HtmId
		{
			// Each getter and setter index must match the field order in the fields object. Here
			// that order is alphabetical, as in SetupCustomPropertyHashtables: HtmId is 0 and
			// Rowguid is 14.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The McaAnswerDataType property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual Nullable<System.Int32> McaAnswerDataType
		{
			get { return (Nullable<System.Int32>)GetValue(1, false); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The McaAnswerNotes property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaAnswerNotes
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The McaAnswerValue property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaAnswerValue
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The McaAutoFillAnswerValue property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaAutoFillAnswerValue
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The McaAutoFillRemarks property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaAutoFillRemarks
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The McaCancelled property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual Nullable<System.Boolean> McaCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue(6, false); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The McaCreatedBy property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaCreatedBy
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> The McaCreatedOn property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.DateTime McaCreatedOn
		{
			get { return (System.DateTime)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary> The McaId property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaId
		{
			get { return (System.String)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary> The McaQuestionDescription property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaQuestionDescription
		{
			get { return (System.String)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary> The McaUpdatedBy property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McaUpdatedBy
		{
			get { return (System.String)GetValue(11, true); }
			set	{ SetValue(11, value); }
		}

		/// <summary> The McaUpdatedOn property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.DateTime McaUpdatedOn
		{
			get { return (System.DateTime)GetValue(12, true); }
			set	{ SetValue(12, value); }
		}

		/// <summary> The McqId property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.String McqId
		{
			get { return (System.String)GetValue(13, true); }
			set	{ SetValue(13, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewMobCheckListAnswerDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(14, true); }
			set	{ SetValue(14, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewMobCheckListHeaderTemplateMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewMobCheckListHeaderTemplateMappingEntity CrewMobCheckListHeaderTemplateMapping
		{
			get { return _crewMobCheckListHeaderTemplateMapping; }
			set
			{
				// During deserialization the references are wired directly. This bypasses the
				// navigator logic, which would otherwise touch FK fields and the reverse
				// collection while the object graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncCrewMobCheckListHeaderTemplateMapping(value);
				}
				else
				{
					// In normal use the navigator keeps both sides in sync. It sets HtmId from the
					// related entity and updates that entity's CrewMobCheckListAnswerDetails
					// collection.
					SetSingleRelatedEntityNavigator(value, "CrewMobCheckListAnswerDetails", "CrewMobCheckListHeaderTemplateMapping", _crewMobCheckListHeaderTemplateMapping, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewMobChecklistQuestionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewMobChecklistQuestionEntity CrewMobChecklistQuestion
		{
			get { return _crewMobChecklistQuestion; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewMobChecklistQuestion(value);
				}
				else
				{
					// This syncs McqId and the question's CrewMobCheckListAnswerDetails collection
					// in the same way as the header template mapping.
					SetSingleRelatedEntityNavigator(value, "CrewMobCheckListAnswerDetails", "CrewMobChecklistQuestion", _crewMobChecklistQuestion, true); 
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
		
		/// <summary>Returns the type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListAnswerDetailEntity; }
		}

		#endregion

		#region Custom Entity code
		
		/// <summary>Raised when the initialization of the entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Repeated
				// validations with the same outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs all validation rules and records their errors on the fields.</summary>
		/// <returns>True if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is valid. Only
			// failing rules record an error, and a passing rule does not clear an error recorded
			// earlier.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// The property changed event is raised so that bound UI re-reads the error for
					// that field.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from every field error present, not only those from this run.
			// This includes errors added through SetRelatedEntityFieldError. With no rules
			// registered and no errors recorded, the entity counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// registration for IContextUserService must exist when any entity is saved, unless
			// ByPassAutoAuditing is set.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix rather than by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity these are
			// McaCreatedBy, McaCreatedOn, McaUpdatedBy and McaUpdatedOn.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Saves of an existing
				// row keep the original creator and creation time.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy field keeps whatever
						// value it already had, which may be null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Update stamps are written on every save, including the first, so a new row gets
				// matching created and updated values.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					// As with the creator, a null user id leaves the existing UpdatedBy value
					// unchanged.
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Stamps audit fields, validates the entity and generates a missing primary key before save.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order here matters. Audit stamps are written first, then validation runs, then a
			// key is generated. Rules therefore see the stamped values, and a key is only
			// generated for an entity that passed validation. If validation fails, the audit
			// fields have already been changed in memory, even though the save is aborted by the
			// exception.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, whatever values the caller placed in the created and
			// updated fields are saved as they are.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// ValidateThis also updates IsValidEntity, so handlers of ValidationChanged can fire
			// from inside a save.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The message lists one line per field error, each preceded by a newline. If no
				// per-field errors are present, the message holds only the fixed text.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing here aborts this save. The exception carries this entity so the caller
				// can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only on insert. Updates never get a new key, even if the key
			// field is null.
			if(this.IsNew)
			{
				// Composite keys and non-string keys are left to the caller or the database. Only
				// a single string key with no current value is filled.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for the field specified and raises its property changed event.</summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Callers use this to push an error, for example one found while checking a related
			// entity, into this entity's error set. ValidateThis will then report it as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion

		#region Included code

		#endregion
	}
}
