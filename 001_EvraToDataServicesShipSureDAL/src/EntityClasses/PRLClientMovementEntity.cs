using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLClientMovement'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class PRLClientMovementEntity : CommonEntityBase
	
	{
		private CrewMovementTypeEntity _crewMovementType;
		private PRLClientEntity _pRLClient;
		

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>
		/// Runs once per type, before any instance exists. The property tables are shared by all
		/// instances.
		/// </summary>
		static PRLClientMovementEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. It starts empty, and nothing in this class adds to it.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> 
		/// Initializes a new instance of the <see cref="PRLClientMovementEntity"/> class.
		/// </summary>
		public PRLClientMovementEntity():base("PRLClientMovementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLClientMovementEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLClientMovementEntity(IEntityFields2 fields):base("PRLClientMovementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLClientMovementEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLClientMovementEntity</param>
		public PRLClientMovementEntity(IValidator validator):base("PRLClientMovementEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PRLClientMovementEntity"/> class.</summary>
		/// <param name="clmId">PK value for PRLClientMovement which data should be fetched into this PRLClientMovement object</param>
		public PRLClientMovementEntity(System.String clmId):base("PRLClientMovementEntity")
		{
			// Only the key is set here, and nothing is fetched. The entity is still new until an
			// adapter fills it.
			InitClassEmpty(null, null);
			this.ClmId = clmId;
		}

		/// <summary> Initializes a new instance of the <see cref="PRLClientMovementEntity"/> class.</summary>
		/// <param name="clmId">PK value for PRLClientMovement which data should be fetched into this PRLClientMovement object</param>
		/// <param name="validator">The custom validator object for this PRLClientMovementEntity</param>
		public PRLClientMovementEntity(System.String clmId, IValidator validator):base("PRLClientMovementEntity")
		{
			InitClassEmpty(validator, null);
			this.ClmId = clmId;
		}
				
		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLClientMovementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization skips the related entities entirely. Both references then stay
			// null after deserialization and must be fetched again.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMovementType = (CrewMovementTypeEntity)info.GetValue("_crewMovementType", typeof(CrewMovementTypeEntity));
				if(_crewMovementType!=null)
				{
					// Event handlers are not serialized, so the AfterSave link to each related
					// entity is hooked up again by hand.
					_crewMovementType.AfterSave+=new EventHandler(OnEntityAfterSave); 
				}
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					_pRLClient.AfterSave+=new EventHandler(OnEntityAfterSave); 
				}
				
				// This must run after both related entities are restored so that fix-up sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity without resetting the
			// foreign key. This keeps the newly assigned CliId or StsId in place of the stale
			// object.
			switch((PRLClientMovementFieldIndex)fieldIndex)
			{
				case PRLClientMovementFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				case PRLClientMovementFieldIndex.StsId:
					DesetupSyncCrewMovementType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMovementType":
					this.CrewMovementType = (CrewMovementTypeEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CrewMovementType":
					toReturn.Add(Relations.CrewMovementTypeEntityUsingStsId);
					break;
				case "PRLClient":
					toReturn.Add(Relations.PRLClientEntityUsingCliId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMovementType":
					SetupSyncCrewMovementType(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMovementType":
					DesetupSyncCrewMovementType(false, true);
					break;
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so a recursive save has nothing to persist after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this record points to through its foreign keys. A recursive
			// save persists them first so that CliId and StsId exist before this row is written. A
			// null reference is skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMovementType!=null)
			{
				toReturn.Add(_crewMovementType);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must match the check in the deserialization constructor. Otherwise the reader
			// asks for values that were never written.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted record does not carry its client or movement type across.
				info.AddValue("_crewMovementType", (!this.MarkedForDeletion?_crewMovementType:null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLClientMovementRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewMovementType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMovementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current StsId value, not the loaded CrewMovementType. It matches
			// whatever the foreign key holds now.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMovementTypeFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PRLClient' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CliId value. An unsaved change to CliId is reflected in
			// the filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLClientMovementEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMovementType", _crewMovementType);
			toReturn.Add("PRLClient", _pRLClient);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level table stays empty. Each field gets its own empty table keyed by field
			// name, so lookups by any mapped field name succeed.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmLeaveAccrued", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmLeaveRatio", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmPayRatio", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StxId", fieldHashtable);
		}
				#endregion

		/// <summary>
		/// Removes the sync logic for member _crewMovementType
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMovementType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewMovementType, new PropertyChangedEventHandler(OnCrewMovementTypePropertyChanged), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientMovementRelations.CrewMovementTypeEntityUsingStsIdStatic, true, signalRelatedEntity, "PRLClientMovements", resetFKFields, new int[] { (int)PRLClientMovementFieldIndex.StsId } );		
			_crewMovementType = null;
		}
		

		/// <summary> setups the sync logic for member _crewMovementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMovementType(IEntityCore relatedEntity)
		{
			// Compares by reference, so assigning the same instance again does nothing. A
			// different instance first detaches the old one, which is signalled and has its StsId
			// reset, before the new one is attached.
			if(_crewMovementType!=relatedEntity)
			{		
				DesetupSyncCrewMovementType(true, true);
				_crewMovementType = (CrewMovementTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewMovementType, new PropertyChangedEventHandler(OnCrewMovementTypePropertyChanged), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientMovementRelations.CrewMovementTypeEntityUsingStsIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>
		/// Handles property change notifications which are forwarded by contained member _crewMovementType.
		/// </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments of the event</param>
		private void OnCrewMovementTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>
		/// Removes the sync logic for member _pRLClient
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLClient, new PropertyChangedEventHandler(OnPRLClientPropertyChanged), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientMovementRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PRLClientMovements", resetFKFields, new int[] { (int)PRLClientMovementFieldIndex.CliId } );		
			_pRLClient = null;
		}
		

		/// <summary> setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			// Compares by reference. Any different instance first detaches the old client, with
			// the CliId reset and the client's PRLClientMovements side signalled, before the new
			// one is attached.
			if(_pRLClient!=relatedEntity)
			{		
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_pRLClient, new PropertyChangedEventHandler(OnPRLClientPropertyChanged), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientMovementRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>
		/// Handles property change notifications which are forwarded by contained member _pRLClient.
		/// </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments of the event</param>
		private void OnPRLClientPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLClientMovementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise fresh empty fields are created, as for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary> Gets / sets related entity of type 'CrewMovementTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMovementTypeEntity CrewMovementType
		{
			get
			{
				return _crewMovementType;
			}
			set
			{
				// While deserializing, the navigator is bypassed so that restoring the graph does
				// not fire relation-sync or change logic. It only wires up the reference.
				if(base.IsDeserializing)
				{
					SetupSyncCrewMovementType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLClientMovements", "CrewMovementType", _crewMovementType, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get
			{
				return _pRLClient;
			}
			set
			{
				// Same as CrewMovementType: the raw setup is used during deserialization, and full
				// navigator sync is used otherwise.
				if(base.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLClientMovements", "PRLClient", _pRLClient, true);
				}
			}
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PRLClientMovementRelations Relations
		{
			// A new relations object is created on every access. Cache it in loops if that
			// matters.
			get	{ return new PRLClientMovementRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The <see cref="IPrefetchPathElement2"/> to use for this entity when executing a fetch query and nested prefetching is required.</summary>
		public  static IPrefetchPathElement2 PrefetchPathCrewMovementType
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "CrewMovementType". Renaming the case there would make this throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementTypeEntityFactory)))),(IEntityRelation)GetRelationsForField("CrewMovementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientMovementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, 0, null, null, null, null, "CrewMovementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> The <see cref="IPrefetchPathElement2"/> to use for this entity when executing a fetch query and nested prefetching is required.</summary>
		public  static IPrefetchPathElement2 PrefetchPathPRLClient
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "PRLClient".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory)))),(IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientMovementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary>Gets the custom properties hashtable (name/value pairs) for this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLClientMovementEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable (per field, then name/value pairs) for the fields of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable (per field, then name/value pairs) for the fields of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLClientMovementEntity.FieldsCustomProperties;}
		}


		/// <summary> The CliId property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."CliId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CliId
		{
			// The column holds at most 16 characters. This is the key used to find PRLClient.
			get { return (System.String)GetValue((int)PRLClientMovementFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.CliId, value); }
		}

		/// <summary> The ClmCancelled property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."ClmCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean ClmCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLClientMovementFieldIndex.ClmCancelled, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.ClmCancelled, value); }
		}

		/// <summary> The ClmId property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."ClmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Character Casing Hint: 1</remarks>
		public virtual System.String ClmId
		{
			// The column holds at most 16 characters, so a generated or supplied key longer than
			// that is rejected by the database.
			get { return (System.String)GetValue((int)PRLClientMovementFieldIndex.ClmId, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.ClmId, value); }
		}

		/// <summary> The ClmLeaveAccrued property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."ClmLeaveAccrued".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean ClmLeaveAccrued
		{
			get { return (System.Boolean)GetValue((int)PRLClientMovementFieldIndex.ClmLeaveAccrued, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.ClmLeaveAccrued, value); }
		}

		/// <summary> The ClmLeaveRatio property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."ClmLeaveRatio".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Decimal> ClmLeaveRatio
		{
			// The column is Decimal(9,4): up to 5 whole digits and 4 decimals, for example
			// 12345.6789. Null is allowed.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLClientMovementFieldIndex.ClmLeaveRatio, false); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.ClmLeaveRatio, value); }
		}

		/// <summary> The ClmPayRatio property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."ClmPayRatio".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Decimal> ClmPayRatio
		{
			// Decimal(9,4), nullable; for example, 1.2500 fits and 100000 does not.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLClientMovementFieldIndex.ClmPayRatio, false); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.ClmPayRatio, value); }
		}

		/// <summary> The ClmUpdatedBy property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."ClmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ClmUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLClientMovementFieldIndex.ClmUpdatedBy, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.ClmUpdatedBy, value); }
		}

		/// <summary> The ClmUpdatedOn property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."ClmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime ClmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLClientMovementFieldIndex.ClmUpdatedOn, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.ClmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLClientMovementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.Rowguid, value); }
		}

		/// <summary> The StsId property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."StsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String StsId
		{
			// The column holds at most 4 characters. This is the key used to find
			// CrewMovementType.
			get { return (System.String)GetValue((int)PRLClientMovementFieldIndex.StsId, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.StsId, value); }
		}

		/// <summary> The StxId property of the Entity PRLClientMovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientMovement"."StxId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String StxId
		{
			get { return (System.String)GetValue((int)PRLClientMovementFieldIndex.StxId, true); }
			set	{ SetValue((int)PRLClientMovementFieldIndex.StxId, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
            get {return InheritanceHierarchyType.None; }
		}
		/// <summary>Returns true if this entity is a sub-type of another entity.</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get {return false; }
		}

		#endregion

		#region Custom Entity Code

		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore] 
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientMovementEntity; } } 
		#endregion
		
		#region Notify-Pattern
		/// <summary>Called when the entity object is fully intitialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;
        bool _isValid;

        /// <summary>
        /// ValidationChanged is raised only when the value actually flips. Setting the same value
        /// again raises nothing.
        /// </summary>
        public bool IsValidEntity
        {
            get { return this._isValid; }
            set
            {
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
		
        /// <summary>
        /// Rule failures are added to the field errors, but errors recorded earlier are never
        /// cleared here. An entity stays invalid until something else removes them. With no rules
        /// registered, validity depends only on those existing errors.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in this._validationRules)
            {
                var ruleResult = rule.Value();
                if (!string.IsNullOrEmpty(ruleResult))
                {
                    this.SetEntityFieldError(rule.Key, ruleResult, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // A null error dictionary counts as valid, the same as an empty one.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, not by index. For this entity only ClmUpdatedBy and
        /// ClmUpdatedOn match, because no field ends in CreatedBy or CreatedOn. The Created branch
        /// does nothing here. Times are local DateTime.Now, not UTC.
        /// </summary>
        private void SetAuditFields()
        {
            var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in this.Fields.GetFieldNames())
			{
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its previous value.
                        // For a new entity that can leave the not-nullable ClmUpdatedBy unset.
                        if (service.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }


                if (field.EndsWith("UpdatedBy"))
                {
                    // The user is looked up twice, once for the null check and once for the value.
                    // Both calls must return the same user.
                    if (service.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Audit stamping runs before validation, so rules see the final ClmUpdatedBy and
            // ClmUpdatedOn values. Setting ByPassAutoAuditing keeps whatever audit values the
            // caller assigned.
            if (!ByPassAutoAuditing)
            {
            this.SetAuditFields();
			}

            // Validation runs before key generation. A new record therefore reaches its rules with
            // ClmId still null unless the caller set it. A failed check throws, so no key is
            // generated and nothing is saved.
            if (!this.ValidateThis())
            {
                // Reached only when at least one field error is recorded. Each error message goes
                // on its own line after the fixed heading, so all errors appear in one exception
                // message.
                var sb = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // The exception carries this entity, so callers can read the field errors from it.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // check whether entity has single PK and it needs to be created via service
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the error message on form level and related to the specified fieldname
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
		}
		#endregion


        /// <summary>
        /// PropertyNames class.
        /// </summary>
        public static class MemberNames
        {
			public static readonly System.String CrewMovementType = "CrewMovementType";
			public static readonly System.String PRLClient = "PRLClient";
		}
	}
}
