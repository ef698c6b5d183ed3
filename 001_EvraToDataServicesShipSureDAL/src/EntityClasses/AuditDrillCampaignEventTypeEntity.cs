using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AuditDrillCampaignEventType'.<br/><br/></summary>
	[Serializable]
	public class AuditDrillCampaignEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<AuditDrillCampaignLogEntity> _auditDrillCampaignLogs;
		private EntityCollection<AUDITDrillCampaignMaintainerLogEntity> _aUDITDrillCampaignMaintainerLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static AuditDrillCampaignEventTypeEntity()
		{
			// Runs once per type. Every field's custom-property table starts empty, and the keys
			// must match the field names used by the properties below.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public AuditDrillCampaignEventTypeEntity():base("AuditDrillCampaignEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AuditDrillCampaignEventTypeEntity(IEntityFields2 fields):base("AuditDrillCampaignEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AuditDrillCampaignEventTypeEntity</param>
		public AuditDrillCampaignEventTypeEntity(IValidator validator):base("AuditDrillCampaignEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="detId">PK value for AuditDrillCampaignEventType which data should be fetched into this AuditDrillCampaignEventType object</param>
		public AuditDrillCampaignEventTypeEntity(System.String detId):base("AuditDrillCampaignEventTypeEntity")
		{
			InitClassEmpty(null, null);
			DetId = detId;
		}

		/// <summary> CTor</summary>
		/// <param name="detId">PK value for AuditDrillCampaignEventType which data should be fetched into this AuditDrillCampaignEventType object</param>
		/// <param name="validator">The custom validator object for this AuditDrillCampaignEventTypeEntity</param>
		public AuditDrillCampaignEventTypeEntity(System.String detId, IValidator validator):base("AuditDrillCampaignEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			DetId = detId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AuditDrillCampaignEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the collections are not read here; the framework restores
			// them through the member collections queue. The key names must match those written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_auditDrillCampaignLogs = (EntityCollection<AuditDrillCampaignLogEntity>)info.GetValue("_auditDrillCampaignLogs", typeof(EntityCollection<AuditDrillCampaignLogEntity>));
				_aUDITDrillCampaignMaintainerLogs = (EntityCollection<AUDITDrillCampaignMaintainerLogEntity>)info.GetValue("_aUDITDrillCampaignMaintainerLogs", typeof(EntityCollection<AUDITDrillCampaignMaintainerLogEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The cases must match the MemberNames constants and the GetRelatedData keys. An
			// unknown name is passed to OnSetRelatedEntityProperty instead of being dropped.
			switch(propertyName)
			{
				case "AuditDrillCampaignLogs":
					this.AuditDrillCampaignLogs.Add((AuditDrillCampaignLogEntity)entity);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.AUDITDrillCampaignMaintainerLogs.Add((AUDITDrillCampaignMaintainerLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name in for the field in the Fields class having the link</param>
		/// <returns>found RelationsCollection, otherwise an empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AuditDrillCampaignLogs":
					toReturn.Add(Relations.AuditDrillCampaignLogEntityUsingDetId);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					toReturn.Add(Relations.AUDITDrillCampaignMaintainerLogEntityUsingDetId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations, if a property name is specified it will only check for 1 relation, otherwise it'll check for any relation. If none are found, it will reset the FK field(s) used in the relation(s) to null, otherwise it will leave it untouched</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Amount of relations found which had the field value set or null</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsFound = 0;
			switch(propertyName)
			{
				// This entity has no one-way relations of its own, so the count stays zero and the
				// answer comes from the base class alone.
				case null:
					return ((numberOfRelationsFound > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property which had the relation mapped</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An unknown field name is ignored here without error.
			switch(fieldName)
			{
				case "AuditDrillCampaignLogs":
					this.AuditDrillCampaignLogs.Add((AuditDrillCampaignLogEntity)relatedEntity);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.AUDITDrillCampaignMaintainerLogs.Add((AUDITDrillCampaignMaintainerLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which maps to the field specified.</summary>
		/// <param name="relatedEntity">Entity which is currently mapped onto field fieldName</param>
		/// <param name="fieldName">Name of field which is mapped onto the property name in the property name of the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call an special overload of the SetRelatedEntityProperty routine, with signalRelatedEntity set to true, which will trigger a predefined action for related entities which have a m:1 relation set to the current entity in the relation pointed to by property name</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AuditDrillCampaignLogs":
					base.PerformRelatedEntityRemoval(this.AuditDrillCampaignLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					base.PerformRelatedEntityRemoval(this.AUDITDrillCampaignMaintainerLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to. Recursive collection is contained.</summary>
		/// <returns>List</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a relation to this entity. Recursive collection is contained.</summary>
		/// <returns>List</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all related collections to which this entity has relations. Recursive collections are not contained.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(AuditDrillCampaignLogs);
			toReturn.Add(AUDITDrillCampaignMaintainerLogs);
			return toReturn;
		}

		/// <summary>Performs the serialization of the DAO, ContextBoundObject base, DAO-class and all collections</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null. On reading it back, the field is then null and is created again
				// on first access.
				info.AddValue("_auditDrillCampaignLogs", ((_auditDrillCampaignLogs!=null) && (_auditDrillCampaignLogs.Count>0) && !this.MarkedForDeletion)?_auditDrillCampaignLogs:null);
				info.AddValue("_aUDITDrillCampaignMaintainerLogs", ((_aUDITDrillCampaignMaintainerLogs!=null) && (_aUDITDrillCampaignMaintainerLogs.Count>0) && !this.MarkedForDeletion)?_aUDITDrillCampaignMaintainerLogs:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AuditDrillCampaignEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info specified.</summary>
		/// <returns>the bucket object holding the relation info requested</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAuditDrillCampaignLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child log rows are matched by their DetId equal to this entity's DetId. While the
			// key is still null, before its first save, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AuditDrillCampaignLogFields.DetId, null, ComparisonOperator.Equal, this.DetId));
			return bucket;
		}

		/// <summary>Gets the relation info specified.</summary>
		/// <returns>the bucket object holding the relation info requested</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAUDITDrillCampaignMaintainerLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AUDITDrillCampaignMaintainerLogFields.DetId, null, ComparisonOperator.Equal, this.DetId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignEventTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the collectionsQueue, for recursive discovery during a fetch of this entity.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the member collection into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the create order in
			// CreateMemberEntityCollectionsQueue. Swapping two lines would cast one log collection
			// into the other's type.
			collectionsQueue.Enqueue(_auditDrillCampaignLogs);
			collectionsQueue.Enqueue(_aUDITDrillCampaignMaintainerLogs);
		}

		/// <summary>Gets the member entity collection from the queue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_auditDrillCampaignLogs = (EntityCollection<AuditDrillCampaignLogEntity>)collectionsQueue.Dequeue();
			_aUDITDrillCampaignMaintainerLogs = (EntityCollection<AUDITDrillCampaignMaintainerLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has child entity collections with items</summary>
		/// <returns>true if this entity has any child entity collections with items, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This checks that the collection exists, not that it holds items. A collection
			// created by simply reading the property counts as populated, even when it is empty.
			toReturn |= (_auditDrillCampaignLogs != null);
			toReturn |= (_aUDITDrillCampaignMaintainerLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create a new, empty collections queue.</summary>
		/// <param name="collectionsQueue">The queue to enqueue new collections in</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read from requiredQueue per collection, in the same order as above. A
			// false flag enqueues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AuditDrillCampaignLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AUDITDrillCampaignMaintainerLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AUDITDrillCampaignMaintainerLogEntityFactory))) : null);
		}

		/// <summary>Gets the dictionary of the related entity data of related entities of fieldtype 'toManyRelatedEntityCollection'</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AuditDrillCampaignLogs", _auditDrillCampaignLogs);
			toReturn.Add("AUDITDrillCampaignMaintainerLogs", _aUDITDrillCampaignMaintainerLogs);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AuditDrillCampaignEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The given fields object is used as is, not copied. Without one, a fresh set of
			// fields is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the related object collection of type AuditDrillCampaignLogs</summary>
		public static IPrefetchPathElement2 PrefetchPathAuditDrillCampaignLogs
		{
			// The first number is this entity's type value and must match
			// LLBLGenProEntityTypeValue. The second identifies the related entity type. The
			// relation is index 0 of the single relation GetRelationsForField returns for this
			// name.
			get { return new PrefetchPathElement2(new EntityCollection<AuditDrillCampaignLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignLogEntityFactory))), (IEntityRelation)GetRelationsForField("AuditDrillCampaignLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditDrillCampaignEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditDrillCampaignLogEntity, 0, null, null, null, null, "AuditDrillCampaignLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the related object collection of type AUDITDrillCampaignMaintainerLogs</summary>
		public static IPrefetchPathElement2 PrefetchPathAUDITDrillCampaignMaintainerLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<AUDITDrillCampaignMaintainerLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AUDITDrillCampaignMaintainerLogEntityFactory))), (IEntityRelation)GetRelationsForField("AUDITDrillCampaignMaintainerLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditDrillCampaignEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AUDITDrillCampaignMaintainerLogEntity, 0, null, null, null, null, "AUDITDrillCampaignMaintainerLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available on entity level</remarks>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return AuditDrillCampaignEventTypeEntity.CustomProperties; } }


		/// <summary>The custom properties hashtable per field for this entity type.</summary>
		/// <remarks>Only available on entity level</remarks>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AuditDrillCampaignEventTypeEntity.FieldsCustomProperties; } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The custom properties hashtable per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets an instance of AuditDrillCampaignEventTypeRelations</summary>
		public static AuditDrillCampaignEventTypeRelations Relations { get { return new AuditDrillCampaignEventTypeRelations(); } }

		/// <summary>Gets the value of the DetId property of this entity</summary>
		public virtual System.String DetId { get { return (System.String)GetValue((int)AuditDrillCampaignEventTypeFieldIndex.DetId, true); } set { SetValue((int)AuditDrillCampaignEventTypeFieldIndex.DetId, value); } }

		/// <summary>Gets the value of the DetName property of this entity</summary>
		public virtual System.String DetName { get { return (System.String)GetValue((int)AuditDrillCampaignEventTypeFieldIndex.DetName, true); } set { SetValue((int)AuditDrillCampaignEventTypeFieldIndex.DetName, value); } }

		/// <summary>Gets the value of the Rowguid property of this entity</summary>
		public virtual System.Guid Rowguid { get { return (System.Guid)GetValue((int)AuditDrillCampaignEventTypeFieldIndex.Rowguid, true); } set { SetValue((int)AuditDrillCampaignEventTypeFieldIndex.Rowguid, value); } }

		/// <summary>Gets the value of the VclCreatedBy property of this entity</summary>
		public virtual System.String VclCreatedBy { get { return (System.String)GetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclCreatedBy, true); } set { SetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclCreatedBy, value); } }

		/// <summary>Gets the value of the VclCreatedOn property of this entity</summary>
		public virtual System.DateTime VclCreatedOn { get { return (System.DateTime)GetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclCreatedOn, true); } set { SetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclCreatedOn, value); } }

		/// <summary>Gets the value of the VclUpdatedBy property of this entity</summary>
		public virtual System.String VclUpdatedBy { get { return (System.String)GetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclUpdatedBy, true); } set { SetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclUpdatedBy, value); } }

		/// <summary>Gets the value of the VclUpdatedOn property of this entity</summary>
		public virtual System.DateTime VclUpdatedOn { get { return (System.DateTime)GetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclUpdatedOn, true); } set { SetValue((int)AuditDrillCampaignEventTypeFieldIndex.VclUpdatedOn, value); } }

		/// <summary>Gets the collection of all entities related to this entity using a relation of type '1:n', as a queryable collection.</summary>
		[TypeContainedAttribute(typeof(AuditDrillCampaignLogEntity))]
		public virtual EntityCollection<AuditDrillCampaignLogEntity> AuditDrillCampaignLogs { get { return GetOrCreateEntityCollection<AuditDrillCampaignLogEntity, AuditDrillCampaignLogEntityFactory>("AuditDrillCampaignEventType", true, false, ref _auditDrillCampaignLogs); } }

		/// <summary>Gets the collection of all entities related to this entity using a relation of type '1:n', as a queryable collection.</summary>
		[TypeContainedAttribute(typeof(AUDITDrillCampaignMaintainerLogEntity))]
		public virtual EntityCollection<AUDITDrillCampaignMaintainerLogEntity> AUDITDrillCampaignMaintainerLogs { get { return GetOrCreateEntityCollection<AUDITDrillCampaignMaintainerLogEntity, AUDITDrillCampaignMaintainerLogEntityFactory>("AuditDrillCampaignEventType", true, false, ref _aUDITDrillCampaignMaintainerLogs); } }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is the subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>The Entity Type this entity is mapped on, as a number</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditDrillCampaignEventTypeEntity; } }

		/// <summary>Called when the entity object is initialized. For framework internal and generated entity initialization code.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Event which is raised when IsValid Property value is changed</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets or sets whether or not this entity is valid w.r.t. the entity validation rules. </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Method to manually invoke entity validation.</summary>
		/// <returns>Returns true if the entity validation passes and false if entity validation fails.</returns>
		public bool ValidateThis()
		{
			// Rules are keyed by field name. Each rule returns an error text, or null or empty
			// when it passes. A failing rule marks its field and raises PropertyChanged so bound
			// clients refresh. A passing rule never clears an error set earlier; only the error
			// collection as a whole decides the result.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value.Invoke();

				if(!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from every recorded field error, not just the ones these rules
			// set. An error from SetRelatedEntityFieldError or an earlier run also makes the
			// entity invalid. With no rules registered and no recorded errors, the entity is
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matched by suffix, so any field added later with such a name is stamped too. Created
		/// fields are written only while the entity is new; updated fields are written on every
		/// save. Times come from DateTime.Now, so they are local server time, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// set the createdBy / createdOn only if the entity is new	
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of writing
						// null, so a save without a signed-in user keeps whatever the caller set.
						// GetCurrentUser is called twice here, so both calls must return the same
						// user.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//always set the updateBySomwere and updateOnSomeWhere..
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				// Unlike the user fields, the time fields have no null guard and are always
				// overwritten, even when no user is known.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Property for indentifying if the Entity update/create behavior should by pass audit fields ('%UpdatedBy', '%UpdatedOn', '%CreatedBy', '%CreatedOn') updates. Must set property explicitly after construction. Default is false.</summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>This function is called by the framework before entity save occurs. </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller's audit values are saved as given.
			// Validation and key generation still run.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are set, so rules can see the stamped values,
			// and before the key is generated, so a failed save never uses up a generated key.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorItem in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorItem.Value);
					}
				}

				// The message lists each recorded error on its own line, and the exception carries
				// this entity so callers can inspect its field errors.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}

			// Key generation is the last step before the save. It runs only for a new entity with
			// a single string primary key that is still null. A key the caller set beforehand,
			// including an empty string, is kept as it is.
			if (IsNew)
			{
				//set primary key after validation
				//if primary key is a string
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					//only set identifer when creating the new records 
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides per entity whether the standard key format
						// applies. When it declines, the key stays null and the save goes ahead
						// without one.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var newKeyValue = generator.GeneratePrimaryKey(this);

							PrimaryKeyFields[0].CurrentValue = newKeyValue;
						}
					}
				}
			}
		}

		/// <summary>Set specific the error and signal the action to the client.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Contains the object names of complex types as string constants.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AuditDrillCampaignLogs.</summary>
			public static readonly string AuditDrillCampaignLogs = "AuditDrillCampaignLogs";
			/// <summary>Member name AUDITDrillCampaignMaintainerLogs.</summary>
			public static readonly string AUDITDrillCampaignMaintainerLogs = "AUDITDrillCampaignMaintainerLogs";
		}
	}
}
