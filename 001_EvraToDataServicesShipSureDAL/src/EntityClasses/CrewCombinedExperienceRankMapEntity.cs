using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewCombinedExperienceRankMap'.<br/><br/></summary>
	[Serializable]
	public class CrewCombinedExperienceRankMapEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private CrewRequiredCombinedExperienceEntity _crewRequiredCombinedExperience;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The custom-property tables are built once per type, before any instance uses them.
		/// </summary>
		static CrewCombinedExperienceRankMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// value passes. The dictionary starts empty, so validation relies only on errors set
		/// elsewhere unless rules are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public CrewCombinedExperienceRankMapEntity()
			: base("CrewCombinedExperienceRankMapEntity")
		{
			this.InitClassEmpty(null, null);
		}

		public CrewCombinedExperienceRankMapEntity(IEntityFields2 fields)
			: base("CrewCombinedExperienceRankMapEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		public CrewCombinedExperienceRankMapEntity(IValidator validator)
			: base("CrewCombinedExperienceRankMapEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		public CrewCombinedExperienceRankMapEntity(string ermId)
			: base("CrewCombinedExperienceRankMapEntity")
		{
			this.InitClassEmpty(null, null);
			this.ErmId = ermId;
		}

		public CrewCombinedExperienceRankMapEntity(string ermId, IValidator validator)
			: base("CrewCombinedExperienceRankMapEntity")
		{
			this.InitClassEmpty(validator, null);
			this.ErmId = ermId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewCombinedExperienceRankMapEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rules dictionary has to be
			// created here or ValidateThis would fail on a deserialized instance.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so they are not
			// read back here either. Both branches must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(this._crewRank!=null)
				{
					// Rehooks AfterSave, since event subscriptions are not serialized.
					this._crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRequiredCombinedExperience = (CrewRequiredCombinedExperienceEntity)info.GetValue("_crewRequiredCombinedExperience", typeof(CrewRequiredCombinedExperienceEntity));
				if(this._crewRequiredCombinedExperience!=null)
				{
					this._crewRequiredCombinedExperience.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup when a FK field has been modified which is related to an EntityRelation. It will desync the relation if the fieldIndex specified is indeed one of the FK fields in this entity which represent an entity relation</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the related entity object that it no longer
			// matches, without resetting the key that was just set.
			switch((CrewCombinedExperienceRankMapFieldIndex)fieldIndex)
			{
				case CrewCombinedExperienceRankMapFieldIndex.RcxId:
					DesetupSyncCrewRequiredCombinedExperience(true, false);
					break;
				case CrewCombinedExperienceRankMapFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRequiredCombinedExperience":
					this.CrewRequiredCombinedExperience = (CrewRequiredCombinedExperienceEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field which represents an EntityRelation which required the field before it can be set.</summary>
		/// <remarks>Remark: only used internally.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewCombinedExperienceRankMapEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this type of entity has for the field passed..</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRequiredCombinedExperience":
					toReturn.Add(Relations.CrewRequiredCombinedExperienceEntityUsingRcxId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if a particular one-way related entity is also connected via a different route. If so, it will return false, to indicate the relation isn't one-way related anymore.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsToBeFollowed = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so for a null name the
					// result comes entirely from the base class.
					return (numberOfRelationsToBeFollowed > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the referenced related entity to null, without setting it to fetched and without removing this entity from the related entity and its resultset.</summary>
		/// <param name="relatedEntity">The entity which holds this entity in its collection / or as a property.</param>
		/// <param name="fieldName">Name of the field mapping onto a property holding the related entity or the collection in which this entity resides</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRequiredCombinedExperience":
					SetupSyncCrewRequiredCombinedExperience(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity referenced by this entity and un-relates the two.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the field mapping onto a property holding the related entity or the collection in which this entity resides</param>
		/// <param name="signalRelatedEntityManyToOne"> If set to true the related entity will signal its many to one related entities to drop the references to this entity (EntityCollections). In general it should be set to TRUE. It's set to false when the passed related entity is already deleted in the db, which is the case when a delete cascade is active at the db level.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRequiredCombinedExperience":
					DesetupSyncCrewRequiredCombinedExperience(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which depend on this entity (the FK side of relations pointing to this entity). This entity has none.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this entity depends on (the PK side of the relations in which this entity holds the FK).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the rank and requirement rows this row references. They are saved first so
			// their keys exist before this row's foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewRank!=null)
			{
				toReturn.Add(this._crewRank);
			}
			if(this._crewRequiredCombinedExperience!=null)
			{
				toReturn.Add(this._crewRequiredCombinedExperience);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related rank and
				// requirement, so those are not carried along with a row about to be removed.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRequiredCombinedExperience", (!this.MarkedForDeletion?_crewRequiredCombinedExperience:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCombinedExperienceRankMapRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current RnkId. If RnkId is null, the resulting predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRequiredCombinedExperience' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequiredCombinedExperience()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequiredCombinedExperienceFields.RcxId, null, ComparisonOperator.Equal, this.RcxId));
			return bucket;
		}

		/// <summary>Creates entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewCombinedExperienceRankMapEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name of the related entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", this._crewRank);
			toReturn.Add("CrewRequiredCombinedExperience", this._crewRequiredCombinedExperience);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty map. A field added to the entity should also be added
			// here, so that lookups by field name find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCombinedExperienceRankMapRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewCombinedExperienceRankMaps", resetFKFields, new int[] { (int)CrewCombinedExperienceRankMapFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the entity already held is a no-op. Otherwise the old link is fully
			// removed, signalling the old related entity and resetting RnkId, before the new one
			// is hooked up.
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCombinedExperienceRankMapRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of an related entity and maps these to the containing entity if necessary.</summary>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRequiredCombinedExperience</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRequiredCombinedExperience(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRequiredCombinedExperience, new PropertyChangedEventHandler( OnCrewRequiredCombinedExperiencePropertyChanged ), "CrewRequiredCombinedExperience", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCombinedExperienceRankMapRelations.CrewRequiredCombinedExperienceEntityUsingRcxIdStatic, true, signalRelatedEntity, "CrewCombinedExperienceRankMaps", resetFKFields, new int[] { (int)CrewCombinedExperienceRankMapFieldIndex.RcxId } );
			_crewRequiredCombinedExperience = null;
		}

		/// <summary>setups the sync logic for member _crewRequiredCombinedExperience</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRequiredCombinedExperience(IEntityCore relatedEntity)
		{
			// Same rule as for CrewRank: nothing happens for the same instance, and the old link
			// and RcxId are cleared before the new link is set.
			if(_crewRequiredCombinedExperience!=relatedEntity)
			{
				DesetupSyncCrewRequiredCombinedExperience(true, true);
				_crewRequiredCombinedExperience = (CrewRequiredCombinedExperienceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRequiredCombinedExperience, new PropertyChangedEventHandler( OnCrewRequiredCombinedExperiencePropertyChanged ), "CrewRequiredCombinedExperience", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCombinedExperienceRankMapRelations.CrewRequiredCombinedExperienceEntityUsingRcxIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of an related entity and maps these to the containing entity if necessary.</summary>
		private void OnCrewRequiredCombinedExperiencePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCombinedExperienceRankMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given. Otherwise a fresh, empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets the relations of the entity, using a relations object. This method is used in Dependency Injection scenarios.</summary>
		public static CrewCombinedExperienceRankMapRelations Relations
		{
			get	{ return new CrewCombinedExperienceRankMapRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for this particular entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this particular entity type, which contains per fieldname a hashtable of custom property key values.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a new IPrefetchPathElement2 instance on which has the element which represents the target of the relation named 'CrewRank'. These prefetch path elements are used for fetching related entities into this entity in queries with or without joins.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCombinedExperienceRankMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a new IPrefetchPathElement2 instance on which has the element which represents the target of the relation named 'CrewRequiredCombinedExperience'. These prefetch path elements are used for fetching related entities into this entity in queries with or without joins.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequiredCombinedExperience
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequiredCombinedExperienceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequiredCombinedExperience")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCombinedExperienceRankMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, 0, null, null, null, null, "CrewRequiredCombinedExperience", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewCombinedExperienceRankMapEntity.CustomProperties;}
		}

		/// <summary>The custom properties per field for this entity type, which contains per fieldname a hashtable of custom property key values.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewCombinedExperienceRankMapEntity.FieldsCustomProperties;}
		}

		/// <summary>The ErmCancelled property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		public virtual System.Boolean ErmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmCancelled, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmCancelled, value); }		
		}

		/// <summary>The ErmCreatedBy property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		/// <remarks> Mandatory.</remarks>
		public virtual System.String ErmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmCreatedBy, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmCreatedBy, value); }		
		}

		/// <summary>The ErmCreatedOn property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		/// <remarks> Mandatory.</remarks>
		public virtual System.DateTime ErmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmCreatedOn, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmCreatedOn, value); }		
		}

		/// <summary>The ErmId property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		/// <remarks> AlwaysFetch.</remarks>
		public virtual System.String ErmId
		{
			get { return (System.String)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmId, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmId, value); }		
		}

		/// <summary>The ErmUpdatedBy property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		public virtual System.String ErmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedBy, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedBy, value); }		
		}

		/// <summary>The ErmUpdatedOn property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		public virtual System.DateTime ErmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedOn, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedOn, value); }		
		}

		/// <summary>The RcxId property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		public virtual System.String RcxId
		{
			get { return (System.String)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.RcxId, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.RcxId, value); }		
		}

		/// <summary>The RnkId property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.RnkId, value); }		
		}

		/// <summary>The Rowguid property of the Entity CrewCombinedExperienceRankMap<br/><br/></summary>
		/// <remarks> AlwaysFetch.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCombinedExperienceRankMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCombinedExperienceRankMapFieldIndex.Rowguid, value); }		
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// During deserialization the sync is done directly, because the navigator would
				// also try to update the related side while the object graph is only partly built.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCombinedExperienceRankMaps", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRequiredCombinedExperienceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRequiredCombinedExperienceEntity CrewRequiredCombinedExperience
		{
			get { return _crewRequiredCombinedExperience; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRequiredCombinedExperience(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCombinedExperienceRankMaps", "CrewRequiredCombinedExperience", _crewRequiredCombinedExperience, true); 
				}
			}
		}

		/// <summary>Returns true if this entity is in a hierarchy of entities (it is either a subtype or a supertype in an entity inheritance structure). Subtypes: should call into helper to react in CRUD actions, supertypes: to allow polymorphic searches.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype of another entity (e.g. AuthorEntity inherits from PersonEntity).</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }


		/// <summary>Returns the value of the persistence info related field which represents the type of the object so it resolves to the right factory in fetches.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCombinedExperienceRankMapEntity; } }

		/// <summary>Called when initialization of the current instance completes</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error. It never
		/// clears errors, so validity depends on all errors currently held, not just those found in
		/// this pass. With no rules and no prior errors the entity counts as valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				string result = item.Value();

				if (!String.IsNullOrEmpty(result))
				{
					// The rule's key must match a field or property name, because the error and
					// the change notification are both tied to that name.
					this.SetEntityFieldError(item.Key, result, false);

					this.OnPropertyChanged(item.Key);
				}

			}

			// Setting IsValidEntity through its property raises ValidationChanged only when the
			// result differs from the last one.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. Renaming a field to or from one
		/// of these endings changes what gets stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the global service locator. A
			// save therefore fails if no locator is configured or no IContextUserService is
			// registered.
			IContextUserService svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string prop in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new rows, so an update never overwrites who
				// created the row or when. Updated fields are written on every save, including the
				// first insert.
				if (IsNew)
				{
					if (prop.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the CreatedBy or UpdatedBy value is
						// left as it was instead of being cleared. ErmCreatedBy is mandatory, so a
						// new row saved without a user depends on a value set beforehand.
						if (svc.GetCurrentUser().UserId != null)
						{
							this.Fields[prop].CurrentValue = svc.GetCurrentUser().UserId;
						}
					}

					if (prop.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so stored times follow the clock of
						// the machine that saves.
						this.Fields[prop].CurrentValue = DateTime.Now;
					}
				}
				if (prop.EndsWith("UpdatedBy"))
				{
					if (svc.GetCurrentUser().UserId != null)
					{
						this.Fields[prop].CurrentValue = svc.GetCurrentUser().UserId;
					}
				}
				if (prop.EndsWith("UpdatedOn"))
				{
					this.Fields[prop].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the row is written. Audit fields are filled first, so validation sees
		/// the stamped values. Validation then runs before a key is made, so a rejected save never
		/// asks the generator for a key. ByPassAutoAuditing skips only the stamping; validation and
		/// key generation still run.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
				SetAuditFields();

			// Any field error, whether from a rule or set earlier by SetRelatedEntityFieldError,
			// stops the save with an exception that lists every message, one per line. The entity
			// is left unsaved with its errors still attached.
			if (!ValidateThis())
			{
				StringBuilder message = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}

			// A key is only generated for a new row whose single primary key field is a string and
			// is still null. A key set beforehand, for example through the ermId constructors, is
			// kept as given. Composite or non-string keys are never generated here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with whatever the database does with it.
							if (gen.IsEvraToStandardIdentifier(this))
							{
								var newPK = gen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPK;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);

			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Property names as string constants, matching the names used in the switch statements
		/// above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewRequiredCombinedExperience = "CrewRequiredCombinedExperience";
		}
	}
}
