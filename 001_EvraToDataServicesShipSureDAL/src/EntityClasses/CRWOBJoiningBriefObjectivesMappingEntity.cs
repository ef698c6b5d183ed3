using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBJoiningBriefObjectivesMapping'.<br/><br/></summary>
	[Serializable]
	public partial class CRWOBJoiningBriefObjectivesMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Cached related entity for the CojId foreign key; kept in step with CojId by the
		/// SetupSync/DesetupSync pair below.
		/// </summary>
		private CRWOBCrewObjectivesEntity _cRWOBCrewObjective;
		/// <summary>
		/// Cached related entity for the CjbId foreign key; kept in step with CjbId by the
		/// SetupSync/DesetupSync pair below.
		/// </summary>
		private CRWOBJoiningBriefEntity _cRWOBJoiningBrief;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The static constructor builds the custom property tables once per type, so
		/// CustomProperties and FieldsCustomProperties are never null for any instance.
		/// </summary>
		static CRWOBJoiningBriefObjectivesMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Represents a collection of validation rules for this entity
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="CRWOBJoiningBriefObjectivesMappingEntity"/> class.</summary>
		public CRWOBJoiningBriefObjectivesMappingEntity():base("CRWOBJoiningBriefObjectivesMappingEntity")
		{
            // Validator is null here, so only the rules in _validationRules apply on save.
            this.InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBJoiningBriefObjectivesMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public CRWOBJoiningBriefObjectivesMappingEntity(IEntityFields2 fields):base("CRWOBJoiningBriefObjectivesMappingEntity")
		{
            // A passed fields object is used as is; CreateFields runs only when it is null.
            this.InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBJoiningBriefObjectivesMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWOBJoiningBriefObjectivesMappingEntity</param>
		public CRWOBJoiningBriefObjectivesMappingEntity(IValidator validator):base("CRWOBJoiningBriefObjectivesMappingEntity")
		{
            this.InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWOBJoiningBriefObjectivesMappingEntity"/> class.</summary>
		/// <param name="cboId">PK value for CRWOBJoiningBriefObjectivesMapping which data should be fetched into this CRWOBJoiningBriefObjectivesMapping object</param>
		public CRWOBJoiningBriefObjectivesMappingEntity(System.String cboId):base("CRWOBJoiningBriefObjectivesMappingEntity")
		{
            this.InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; no data is loaded by this
			// constructor.
			this.CboId = cboId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBJoiningBriefObjectivesMappingEntity"/> class.</summary>
		/// <param name="cboId">PK value for CRWOBJoiningBriefObjectivesMapping which data should be fetched into this CRWOBJoiningBriefObjectivesMapping object</param>
		/// <param name="validator">The custom validator object for this CRWOBJoiningBriefObjectivesMappingEntity</param>
		public CRWOBJoiningBriefObjectivesMappingEntity(System.String cboId, IValidator validator):base("CRWOBJoiningBriefObjectivesMappingEntity")
		{
            this.InitClassEmpty(validator, null);
			this.CboId = cboId;
		}
				
		/// <summary>Initializes a new instance of the <see cref="CRWOBJoiningBriefObjectivesMappingEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks> This constructor is included for binary serialization support.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBJoiningBriefObjectivesMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		    // Field initializers do not run on this path the way the other constructors rely on,
		    // so the rules dictionary is rebuilt here to keep ValidateThis from hitting null.
		    this._validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not written by GetObjectData, so
			// they must not be read back here either; both sides have to test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cRWOBCrewObjective = (CRWOBCrewObjectivesEntity)info.GetValue("_cRWOBCrewObjective", typeof(CRWOBCrewObjectivesEntity));
				if(this._cRWOBCrewObjective!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried across serialization.
					this._cRWOBCrewObjective.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cRWOBJoiningBrief = (CRWOBJoiningBriefEntity)info.GetValue("_cRWOBJoiningBrief", typeof(CRWOBJoiningBriefEntity));
				if(this._cRWOBJoiningBrief!=null)
				{
					this._cRWOBJoiningBrief.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Restores field-level state after the related entities are in place, so it must
				// stay after both reads.
				FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This can be a field of this entity or a field in a related entity, if that is related 1:1 and this entity is the related entity. </summary>
		/// <param name="fieldIndex">The fieldindex of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field breaks the link to the cached related entity, so the
			// matching navigator is cleared; the entity is signalled but the field just set is not
			// reset.
			switch((CRWOBJoiningBriefObjectivesMappingFieldIndex)fieldIndex)
			{
				case CRWOBJoiningBriefObjectivesMappingFieldIndex.CjbId:
					DesetupSyncCRWOBJoiningBrief(true, false);
					break;
				case CRWOBJoiningBriefObjectivesMappingFieldIndex.CojId:
					DesetupSyncCRWOBCrewObjective(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// These names must match the navigator property names and MemberNames, since
				// prefetch logic passes them as strings.
				case "CRWOBCrewObjective":
					this.CRWOBCrewObjective = (CRWOBCrewObjectivesEntity)entity;
					break;
				case "CRWOBJoiningBrief":
					this.CRWOBJoiningBrief = (CRWOBJoiningBriefEntity)entity;
					break;
				default:
				    // Unknown names go to the partial hook so custom navigators can be handled
				    // without touching this switch.
				    this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, which are of the type 'm:1' (many to one) </summary>
		/// <returns>CollectionClassName with the relations of this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CRWOBJoiningBriefObjectivesMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the Relations collection with the many to one relations to the passed field, which is a fieldname of this entity</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CRWOBCrewObjective":
					toReturn.Add(Relations.CRWOBCrewObjectivesEntityUsingCojId);
					break;
				case "CRWOBJoiningBrief":
					toReturn.Add(Relations.CRWOBJoiningBriefEntityUsingCjbId);
					break;
				// An unknown field name yields an empty collection rather than an error.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if for the navigator with the fieldName specified there is a custom event handler implementation</summary>
		/// <param name="propertyName">Name of navigator property</param>
		/// <returns>True if a custom event handler is implemented</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No navigator here has a custom one-way handler, so the result always comes from the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0)||base.CheckOneWayRelations(propertyName);

		}

		/// <summary>Sets the related entity property on this entity based on the the relatedEntity passed and the fieldName</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWOBCrewObjective":
					SetupSyncCRWOBCrewObjective(relatedEntity);
					break;
				case "CRWOBJoiningBrief":
					SetupSyncCRWOBJoiningBrief(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property on this entity specified by the propertyname passed.</summary>
		/// <param name="relatedEntity">Instance to unset as a related entity. Is passed in on purpose, as it can differ from the current related entity, in case of 1:1 relations</param>
		/// <param name="fieldName">Name of the property to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWOBCrewObjective":
					// Called when the other side drops the link, so the FK field is reset but the
					// related entity is not signalled back, which would recurse.
					DesetupSyncCRWOBCrewObjective(false, true);
					break;
				case "CRWOBJoiningBrief":
					DesetupSyncCRWOBJoiningBrief(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list with all related entities which have an FK into this entity. Used for recursive saves of an entity graph</summary>
		/// <remarks>Only entities should be returned which this entity depends on, because they have a dependency on them. So only return entities which should be saved before. </remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no other entity holds a foreign key into this mapping row.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list with all related entities which have an FK to this entity. Used for recursive saves of an entity graph</summary>
		/// <remarks>Only entities should be returned which this entity has a dependency on, because this entity has an FK into that entity. So only return entities which should be saved after</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned because this row holds their keys; a recursive save must
			// write them first so CojId and CjbId are known.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cRWOBCrewObjective!=null)
			{
				toReturn.Add(_cRWOBCrewObjective);
			}
			if(_cRWOBJoiningBrief!=null)
			{
				toReturn.Add(_cRWOBJoiningBrief);
			}
			return toReturn;
		}

		/// <summary>Returns a list with all collections this entity references to combining the results into a single one. Used for recursive saves of an entity graph</summary>
		/// <remarks>Only collections with related entities which have a depending relationship to this entity should be returned. </remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities and the entity data to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is sent without its related entities so the deleted
				// link is not rebuilt on the receiving side.
				info.AddValue("_cRWOBCrewObjective", (!this.MarkedForDeletion?_cRWOBCrewObjective:null));
				info.AddValue("_cRWOBJoiningBrief", (!this.MarkedForDeletion?_cRWOBJoiningBrief:null));
			}
			
			// Runs after the related entities are added so the base class writes the field data
			// last.
			base.GetObjectData(info, context);
		}


		/// <summary>Returns a collection with all relations required to walk from a specific entity type or the relations the current type supports.</summary>
		/// <remarks>This method is used to support walking from a parent type entity to a subtype entity declaratively</remarks>
		/// <remarks>Is also used to determine the relations of the current type with all (supported) related entities.</remarks>
		/// <returns>IEntityRelation collection with the relations of the entity type and yet unspecified child types which are part of the same inheritance hierarchy if this entity represents a parent type of one or more subtypes.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{ 
			return new CRWOBJoiningBriefObjectivesMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new predicate bucket to fetch the related entity of type 'CRWOBCrewObjectives', using a relation of type 'm:1'</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjective()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches on the current CojId; if it is null the bucket filters on a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewObjectivesFields.CojId, null, ComparisonOperator.Equal, this.CojId));

			return bucket;
		}
		
		/// <summary>Creates a new predicate bucket to fetch the related entity of type 'CRWOBJoiningBrief', using a relation of type 'm:1'</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBJoiningBrief()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches on the current CjbId; if it is null the bucket filters on a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBJoiningBriefFields.CjbId, null, ComparisonOperator.Equal, this.CjbId));

			return bucket;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity
		/// </summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefObjectivesMappingEntityFactory));
		}


		/// <summary> Adds the member collections queue with collections to update recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections to recursively update or delete.</summary>
		/// <returns>
		/// 	<c>true</c> if this entity has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections ()
		{
			// This entity owns no collections, so the answer depends only on the base class.
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with collections to update recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Creates a dictionary of the related data in this object graph. Used by DataContext to store entity graphs in cache.</summary>
		/// <returns>A dictionary with as key the relation name and as value the related entity or collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are added even when the related entity is null, so callers always see two
			// entries.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWOBCrewObjective", _cRWOBCrewObjective);
			toReturn.Add("CRWOBJoiningBrief", _cRWOBJoiningBrief);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook so the hook sees injected
			// members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per field; the names must match the field names of the entity.
			_fieldsCustomProperties.Add("CboCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CboCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CboId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CboIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CboUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CboUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _cRWOBCrewObjective</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBCrewObjective(bool signalRelatedEntity, bool resetFKFields)
		{
			// The event handler passed must be an equivalent delegate to the one added in setup so
			// the subscription can be removed.
			base.PerformDesetupSyncRelatedEntity( _cRWOBCrewObjective, new PropertyChangedEventHandler( OnCRWOBCrewObjectivePropertyChanged ), "CRWOBCrewObjective", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefObjectivesMappingRelations.CRWOBCrewObjectivesEntityUsingCojIdStatic, true, signalRelatedEntity, "CRWOBJoiningBriefObjectivesMappings", resetFKFields, new int[] { (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CojId } );
			// Cleared after the base call because the base call needs the old instance to
			// unsubscribe and signal it.
			this._cRWOBCrewObjective = null;
		}
		
		/// <summary> setups the sync logic for member _cRWOBCrewObjective</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCRWOBCrewObjective(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids tearing down and rebuilding
			// the same link.
			if(_cRWOBCrewObjective==relatedEntity)
			{
				return;
			}		

			// make sure the old sync stuff for the current related entities is removed.
			DesetupSyncCRWOBCrewObjective(true, true);
			_cRWOBCrewObjective = (CRWOBCrewObjectivesEntity)relatedEntity;
			// The empty name list means no property change of the parent is copied into this
			// entity.
			base.PerformSetupSyncRelatedEntity( _cRWOBCrewObjective, new PropertyChangedEventHandler( OnCRWOBCrewObjectivePropertyChanged ), "CRWOBCrewObjective", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefObjectivesMappingRelations.CRWOBCrewObjectivesEntityUsingCojIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of related entity CRWOBCrewObjectives. These events are used to notify this entity of changes to the related entity.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnCRWOBCrewObjectivePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _cRWOBJoiningBrief</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBJoiningBrief(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBJoiningBrief, new PropertyChangedEventHandler( OnCRWOBJoiningBriefPropertyChanged ), "CRWOBJoiningBrief", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefObjectivesMappingRelations.CRWOBJoiningBriefEntityUsingCjbIdStatic, true, signalRelatedEntity, "CRWOBJoiningBriefObjectivesMappings", resetFKFields, new int[] { (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CjbId } );
			this._cRWOBJoiningBrief = null;
		}
		
		/// <summary> setups the sync logic for member _cRWOBJoiningBrief</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCRWOBJoiningBrief(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids tearing down and rebuilding
			// the same link.
			if(_cRWOBJoiningBrief==relatedEntity)
			{
				return;
			}		

			// make sure the old sync stuff for the current related entities is removed.
			DesetupSyncCRWOBJoiningBrief(true, true);
			_cRWOBJoiningBrief = (CRWOBJoiningBriefEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWOBJoiningBrief, new PropertyChangedEventHandler( OnCRWOBJoiningBriefPropertyChanged ), "CRWOBJoiningBrief", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefObjectivesMappingRelations.CRWOBJoiningBriefEntityUsingCjbIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of related entity CRWOBJoiningBrief. These events are used to notify this entity of changes to the related entity.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnCRWOBJoiningBriefPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}


		/// <summary> Initializes this instance by only setting the passed instances as the internal validator, or field set.</summary>
		/// <param name="validator">Validator object to set. If null, no validator is set</param>
		/// <param name="fields">Fields object to set. Can be null to create a new Fields object in InitClassMembers()</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before InitClassMembers, which may read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWOBJoiningBriefObjectivesMappingRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new CRWOBJoiningBriefObjectivesMappingRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBCrewObjectives' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBCrewObjective
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBCrewObjective")[0], (int)EntityType.CRWOBJoiningBriefObjectivesMappingEntity, (int)EntityType.CRWOBCrewObjectivesEntity, 0, null, null, null, null, "CRWOBCrewObjective", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBJoiningBrief' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBJoiningBrief
		{
			get	{ return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBJoiningBrief")[0], (int)EntityType.CRWOBJoiningBriefObjectivesMappingEntity, (int)EntityType.CRWOBJoiningBriefEntity, 0, null, null, null, null, "CRWOBJoiningBrief", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CboCreatedBy property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.String CboCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedBy, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedBy, value); }
		}

		/// <summary>The CboCreatedOn property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.DateTime CboCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedOn, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedOn, value); }
		}

		/// <summary>The CboId property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.String CboId
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboId, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboId, value); }
		}

		/// <summary>The CboIsDeleted property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.Boolean CboIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboIsDeleted, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboIsDeleted, value); }
		}

		/// <summary>The CboUpdatedBy property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.String CboUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedBy, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedBy, value); }
		}

		/// <summary>The CboUpdatedOn property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.DateTime CboUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedOn, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedOn, value); }
		}

		/// <summary>The CjbId property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.String CjbId
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CjbId, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CjbId, value); }
		}

		/// <summary>The CojId property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.String CojId
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CojId, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CojId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWOBJoiningBriefObjectivesMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBJoiningBriefObjectivesMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CRWOBCrewObjectivesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CRWOBCrewObjectivesEntity CRWOBCrewObjective
		{
			get	{ return _cRWOBCrewObjective; }
			set
			{
				// While deserializing, the other side is being rebuilt too, so the link is set
				// locally without notifying the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBCrewObjective(value);
				}
				else
				{
					// Outside deserialization the base call updates both sides, including the
					// related entity's CRWOBJoiningBriefObjectivesMappings collection.
					SetSingleRelatedEntityNavigator(value, "CRWOBJoiningBriefObjectivesMappings", "CRWOBCrewObjective", _cRWOBCrewObjective, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CRWOBJoiningBriefEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CRWOBJoiningBriefEntity CRWOBJoiningBrief
		{
			get	{ return _cRWOBJoiningBrief; }
			set
			{
				// While deserializing, the other side is being rebuilt too, so the link is set
				// locally without notifying the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBJoiningBrief(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBJoiningBriefObjectivesMappings", "CRWOBJoiningBrief", _cRWOBJoiningBrief, true); 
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
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.CRWOBJoiningBriefObjectivesMappingEntity; }
		}
		
		#region Custom Property Hashtable Setup


		#endregion

	
		#region Included Code

		#endregion
	}
}
