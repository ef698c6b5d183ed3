using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Contracts;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewContactAction'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewContactActionEntity : CommonEntityBase
	{
		private CrewContactHistoryEntity _crewContactHistory;
		private CrewContactTypeEntity _crewContactType;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Class Constructors

		static CrewContactActionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewContactActionEntity"/> class.
		/// </summary>
		public CrewContactActionEntity():base("CrewContactActionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewContactActionEntity"/> class using a <see cref="IEntityFields2"/> object.
		/// </summary>
		/// <param name="fields">Fields object to load into this entity.</param>
		public CrewContactActionEntity(IEntityFields2 fields):base("CrewContactActionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewContactActionEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The validator object for this CrewContactActionEntity</param>
		public CrewContactActionEntity(IValidator validator):base("CrewContactActionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewContactActionEntity"/> class.</summary>
		/// <param name="cccId"></param>
		/// <param name="crcId"></param>
		public CrewContactActionEntity(System.String cccId, System.String crcId):base("CrewContactActionEntity")
		{
			InitClassEmpty(null, null);
			this.CccId = cccId;
			this.CrcId = crcId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewContactActionEntity"/> class.</summary>
		/// <param name="cccId"></param>
		/// <param name="crcId"></param>
		/// <param name="validator">The custom validator object for this CrewContactActionEntity</param>
		public CrewContactActionEntity(System.String cccId, System.String crcId, IValidator validator):base("CrewContactActionEntity")
		{
			InitClassEmpty(validator, null);
			this.CccId = cccId;
			this.CrcId = crcId;
		}

		/// <summary>Required for 'roundtrip' serialization support. Constructor for runtime serialization support. Deserializes a CrewContactActionEntity. Throws if the dbversion doesn't match.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContactActionEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities were never written by GetObjectData,
			// so reading them here would fail; both methods must test the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContactHistory = (CrewContactHistoryEntity)info.GetValue("_crewContactHistory", typeof(CrewContactHistoryEntity));
				if(_crewContactHistory!=null)
				{
					// Handlers are not serialized, so the AfterSave subscription to each related
					// entity is rebuilt by hand after deserialization.
					_crewContactHistory.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewContactType = (CrewContactTypeEntity)info.GetValue("_crewContactType", typeof(CrewContactTypeEntity));
				if(_crewContactType!=null)
				{
					_crewContactType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Runs only after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value no longer matches the loaded related entity, so that entity is
			// detached while the new FK value is kept (resetFKFields is false).
			switch((CrewContactActionFieldIndex)fieldIndex)
			{
				// CccId is the FK to CrewContactType and CrcId the FK to CrewContactHistory; the
				// names cross over, so keep the pairing when editing.
				case CrewContactActionFieldIndex.CccId:
					DesetupSyncCrewContactType(true, false);
					break;
				case CrewContactActionFieldIndex.CrcId:
					DesetupSyncCrewContactHistory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a 
		/// valid navigator property (or collection property) and the entity passed is valid and of the correct type, the 
		/// entity is related to this entity.</summary>
		/// <param name="propertyName">The property to set the related entity to.</param>
		/// <param name="entity">The entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContactHistory":
					this.CrewContactHistory = (CrewContactHistoryEntity)entity;
					break;
				case "CrewContactType":
					this.CrewContactType = (CrewContactTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for related entities which are a m:1 relation on the field which name is passed in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>a Relation collection with all m:1 (and 1:1) relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Collects the relations which are added to the List. Only m:1 (and 1:1) relations are returned for the field specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>ArrayList with RelationCollection objects needed to get to the target entity collections of the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContactHistory":
					toReturn.Add(Relations.CrewContactHistoryEntityUsingCrcId);
					break;
				case "CrewContactType":
					toReturn.Add(Relations.CrewContactTypeEntityUsingCccId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks whether only the pkvalue is set for a FK field, which is the RelPropName to relation navigator.
		/// If so, the entity will be demand-loaded to the pk value specified, unless it's already loaded</summary>
		/// <returns>true if the entity has a FK set, unless the entity was already loaded. In that case, false is returned</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always false; this entity declares no one-way relations, so the result comes only
			// from the base class.
			bool result = 0 > 0;
			switch(propertyName)
			{
				default:
					result |= base.CheckOneWayRelations(propertyName);
					break;
			}
			return result;
		}

		/// <summary> Sets the related entity for the field specified. If the entity is not a
		/// a valid related entity type, an exception will be thrown.</summary>
		/// <param name="relatedEntity">The related entity to set</param>
		/// <param name="fieldName">Name of the field of which's mapped entity to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContactHistory":
					SetupSyncCrewContactHistory(relatedEntity);
					break;
				case "CrewContactType":
					SetupSyncCrewContactType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity for the field specified, which was of type toManyRelatedEntity. If the entity is not a
		/// a valid related entity type, an exception will be thrown.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field of which's mapped entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContactHistory":
					DesetupSyncCrewContactHistory(false, true);
					break;
				case "CrewContactType":
					DesetupSyncCrewContactType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities related to the Entity via relations of type m:1. </summary>
		/// <returns>List of all entities related to this Entity via m:1 relations</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities related to the Entity via relations of type 1:1, 1:n and m:n. </summary>
		/// <returns>List of all entities related to this Entity via 1:1, 1:n and m:n relations</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContactHistory!=null)
			{
				toReturn.Add(_crewContactHistory);
			}
			if(_crewContactType!=null)
			{
				toReturn.Add(_crewContactType);
			}
			return toReturn;
		}
		

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> List with all entity collections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted row does not carry its graph across the wire.
				info.AddValue("_crewContactHistory", (!this.MarkedForDeletion?_crewContactHistory:null));
				info.AddValue("_crewContactType", (!this.MarkedForDeletion?_crewContactType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContactActionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewContactHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on this entity's CrcId at call time; if CrcId is null the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactHistoryFields.CrcId, null, ComparisonOperator.Equal, this.CrcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewContactType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactTypeFields.CccId, null, ComparisonOperator.Equal, this.CccId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContactActionEntityFactory));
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("CrewContactHistory", _crewContactHistory);
			toReturn.Add("CrewContactType", _crewContactType);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			#region Field
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion
		}
		#endregion

		/// <summary>Sets all internal offsets to zero</summary>
		private void InitClassMembers()
		{ 
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Disconnects the related CrewContactHistoryEntity from this entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, the relationship won't be visible to related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewContactHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			// Removes the property-changed handler and the back reference in the related entity's
			// "CrewContactActions" collection; with resetFKFields true, CrcId is cleared as well.
			base.PerformDesetupSyncRelatedEntity( _crewContactHistory, new PropertyChangedEventHandler( OnCrewContactHistoryPropertyChanged ), "CrewContactHistory", StaticCrewContactActionRelations.CrewContactHistoryEntityUsingCrcIdStatic, true, signalRelatedEntity, "CrewContactActions", resetFKFields, new int[] { (int)CrewContactActionFieldIndex.CrcId } );		
			// Cleared after the base call, because that call needs the old reference to unhook it.
			_crewContactHistory = null;
		}
		
		/// <summary>setups the sync logic for member _crewContactHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContactHistory(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and then
			// reattaching the current entity.
			if(_crewContactHistory!=relatedEntity)
			{		
				// The old entity is detached before the field is replaced, otherwise its handler
				// and back reference would remain attached.
				DesetupSyncCrewContactHistory(true, true);
				_crewContactHistory = (CrewContactHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewContactHistory, new PropertyChangedEventHandler( OnCrewContactHistoryPropertyChanged ), "CrewContactHistory", StaticCrewContactActionRelations.CrewContactHistoryEntityUsingCrcIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewContactHistory. These events are propagated if this entity is related to the entity firing the event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnCrewContactHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Disconnects the related CrewContactTypeEntity from this entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, the relationship won't be visible to related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewContactType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as the CrewContactHistory case, but CccId is the FK field that gets reset.
			base.PerformDesetupSyncRelatedEntity( _crewContactType, new PropertyChangedEventHandler( OnCrewContactTypePropertyChanged ), "CrewContactType", StaticCrewContactActionRelations.CrewContactTypeEntityUsingCccIdStatic, true, signalRelatedEntity, "CrewContactActions", resetFKFields, new int[] { (int)CrewContactActionFieldIndex.CccId } );		
			_crewContactType = null;
		}
		
		/// <summary>setups the sync logic for member _crewContactType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContactType(IEntityCore relatedEntity)
		{
			if(_crewContactType!=relatedEntity)
			{		
				DesetupSyncCrewContactType(true, true);
				_crewContactType = (CrewContactTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewContactType, new PropertyChangedEventHandler( OnCrewContactTypePropertyChanged ), "CrewContactType", StaticCrewContactActionRelations.CrewContactTypeEntityUsingCccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewContactType. These events are propagated if this entity is related to the entity firing the event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnCrewContactTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContactActionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed-in fields object is used as is; only a null argument makes a fresh field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Gets the relations this entity has.</summary>
		/// <value>The relations object holding all relations of this entity with other entity classes.</value>
		public static CrewContactActionRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on instance
			// identity.
			get	{ return new CrewContactActionRelations(); }
		}

		/// <summary>Gets all custom properties.</summary>
		/// <value>A Dictionary of Property names (string) which each have a Dictionary of KeyValue pairs (string, string)</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The relation object holding the relation between this entity and the target collection</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactHistory
		{
			get
			{
				// Indexing [0] assumes GetRelationsForField returns exactly one relation for this
				// name; an unknown name would give an empty collection and throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactHistoryEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewContactHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactActionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, 0, null, null, null, null, "CrewContactHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The relation object holding the relation between this entity and the target collection</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewContactType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactActionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactTypeEntity, 0, null, null, null, null, "CrewContactType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a List of all Custom Properties in this Entity</summary>
		/// <value>A Dictionary of Property names (string) which each have a Dictionary of KeyValue pairs (string, string)</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Gets all FieldsCustomProperties</summary>
		/// <value>A Dictionary of Field names (string) which each have a Dictionary of Property names (string) which each have a Dictionary of KeyValue pairs (string, string)</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a List of all Custom Properties in this Entity</summary>
		/// <value>A Dictionary of Property names (string) which each have a Dictionary of KeyValue pairs (string, string)</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the cccCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "CrewContactAction"."CccCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 75.</remarks>
		public virtual System.String CccCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContactActionFieldIndex.CccCreatedBy, true); }
			set	{ SetValue((int)CrewContactActionFieldIndex.CccCreatedBy, value); }
		}

		/// <summary>Gets or sets the cccCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "CrewContactAction"."CccCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactActionFieldIndex.CccCreatedOn, true); }
			set	{ SetValue((int)CrewContactActionFieldIndex.CccCreatedOn, value); }
		}

		/// <summary>Gets or sets the cccId field. </summary>
		/// <remarks>Mapped on  table field: "CrewContactAction"."CccId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table primary key field</remarks>
		public virtual System.String CccId
		{
			get { return (System.String)GetValue((int)CrewContactActionFieldIndex.CccId, true); }
			set	{ SetValue((int)CrewContactActionFieldIndex.CccId, value); }
		}

		/// <summary>Gets or sets the crcId field. </summary>
		/// <remarks>Mapped on  table field: "CrewContactAction"."CrcId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table primary key field</remarks>
		public virtual System.String CrcId
		{
			get { return (System.String)GetValue((int)CrewContactActionFieldIndex.CrcId, true); }
			set	{ SetValue((int)CrewContactActionFieldIndex.CrcId, value); }
		}

		/// <summary>Gets or sets the rowguid field. </summary>
		/// <remarks>Mapped on  table field: "CrewContactAction"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContactActionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContactActionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewContactHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewContactHistoryEntity CrewContactHistory
		{
			get	{ return _crewContactHistory; }
			set
			{
				// While deserializing, the sync is wired directly, because the usual navigator
				// setter would notify the other side, and that side may not yet be restored.
				if(this.IsDeserializing)
				{
					SetupSyncCrewContactHistory(value);
				}
				else
				{
					// The outside path also updates the related entity's "CrewContactActions"
					// collection and this entity's FK field.
					SetSingleRelatedEntityNavigator(value, "CrewContactActions", "CrewContactHistory", _crewContactHistory, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewContactTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewContactTypeEntity CrewContactType
		{
			get	{ return _crewContactType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewContactType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactActions", "CrewContactType", _crewContactType, true); 
				}
			}
		}
		
		/// <summary>Gets the inheritance hierarchy type this instance is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactActionEntity; }
		}



		/// <summary>
		/// Performs additional actions after the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Custom Entity code

		/// <summary>Occurs when validation state is changed.</summary>
		public event EventHandler ValidationChanged;


		/// <summary>Property for indicating if the validation of entity is valid.
		/// It should fire the event ValidationChanged whenever the value of the property has changed.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}


		/// <summary>Validates the entity against its validation rules and marks every failing field with its error.</summary>
		/// <returns>true if the entity has no field errors, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Failing rules only add errors; no error is ever cleared here, so errors set earlier
			// still make the entity invalid.
			foreach(var validationRule in _validationRules)
			{
				string validationResult = validationRule.Value();

				if(!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(validationRule.Key, validationResult, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// A null error dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		private void SetAuditFields()
		{

			// The user service is fetched once per call; GetCurrentUser is called again for every
			// audit field it sets.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are filled only for new entities, while Updated fields are filled
				// on every save.
				if(this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{

						// If there is no current user id, the CreatedBy field keeps its previous
						// value instead of being overwritten with null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if(fieldName.EndsWith("UpdatedBy"))
				{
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

		/// <summary>
		/// Property to Control Auditing within an entity.
		/// If the property is set to true then CreatedOn, CreatedBy, UpdatedOn
		/// and UpdatedBy fields are not updated by the system.
		/// Leave it as default for normal operation.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method which is called before SaveEntity starts. Base should always be called in derived classes
		/// It does a check if all fieds have their needed data and sets the predefined values
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base call comes first, so its work is done before auditing and validation.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				// Audit values are set before validation, so rules that need the audit fields see
				// the filled values.
				SetAuditFields();
			}

			// Validation logic
			if (!ValidateThis())
			{
				// Lists every field error, one per line, in the exception text; the save stops
				// with the throw.
				var validationErrorsMessage = new StringBuilder();

				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var error in DataErrorInfoErrorsPerField )
					{
						validationErrorsMessage.Append(System.Environment.NewLine);
						validationErrorsMessage.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + validationErrorsMessage.ToString(), this);

			}

			// PK generation logic
			if (this.IsNew)
			{
				// PK generation for single schema objects only.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// We ignere binary schema ids as well.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only generate a key if the identifier has not been populated
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Only generate a pk if the entity uses the EvraTo identification convention
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

								// Only the single-field case reaches here, so writing to index 0
								// sets the whole key.
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}

						}

					}
				}
			}
		}

		/// <summary>
		/// Sets error related to field and marks entity field as invalid.
		/// </summary>
		/// <param name="fieldname">Field name.</param>
		/// <param name="result">Validation errors.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Reporting the error through the property-changed event lets bound views show it.
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>
		/// Represents a MemberNames enum, containing string constructs to the navigation members of this entity class.
		/// Not all navigation members are listed, as especially collection configured navigators are surplus to be
		/// mentioned: they're referred to using a '{Navigator}Collection' notation.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContactHistory</summary>
			public static readonly string CrewContactHistory = "CrewContactHistory";
			/// <summary>Member name CrewContactType</summary>
			public static readonly string CrewContactType = "CrewContactType";
		}
	}
}
