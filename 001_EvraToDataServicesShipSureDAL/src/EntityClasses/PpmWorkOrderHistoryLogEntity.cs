using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Linq;
using System.Data.Common;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmWorkOrderHistoryLog'.<br/><br/></summary>
	[Serializable]
	public class PpmWorkOrderHistoryLogEntity : CommonEntityBase
	{
				
		private WorkOrderHistoryEntity _workOrderHistory;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		/// <summary>
		/// The static tables are built once per type, before any instance exists. They are shared
		/// by all instances and all threads.
		/// </summary>
		static PpmWorkOrderHistoryLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
	
		#region Lookup dictionary that holds ORM validation rules
	
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		#endregion

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryLogEntity"/> class.</summary>
		public PpmWorkOrderHistoryLogEntity():base("PpmWorkOrderHistoryLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryLogEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing an existing fields collection to a new entity, for example in entity projections.</param>
		public PpmWorkOrderHistoryLogEntity(IEntityFields2 fields):base("PpmWorkOrderHistoryLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryLogEntity"/> class, using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderHistoryLogEntity</param>
		public PpmWorkOrderHistoryLogEntity(IValidator validator):base("PpmWorkOrderHistoryLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryLogEntity"/> class.</summary>
		/// <param name="phlId">PK value for PpmWorkOrderHistoryLog which data should be fetched into this PpmWorkOrderHistoryLog object</param>
		public PpmWorkOrderHistoryLogEntity(System.String phlId):base("PpmWorkOrderHistoryLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting PhlId only marks the key value. It does not fetch any data by itself.
			this.PhlId = phlId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryLogEntity"/> class.</summary>
		/// <param name="phlId">PK value for PpmWorkOrderHistoryLog which data should be fetched into this PpmWorkOrderHistoryLog object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistoryLogEntity</param>
		public PpmWorkOrderHistoryLogEntity(System.String phlId, IValidator validator):base("PpmWorkOrderHistoryLogEntity")
		{
			InitClassEmpty(validator, null);
			this.PhlId = phlId;
		}
				
		/// <summary>Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderHistoryLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// The deserialized instance starts with an empty rule table, the same as a new one.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// This must agree with the check in GetObjectData. Otherwise the reader looks for a
			// value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// This reads the value written by GetObjectData under the same key. The names must
				// match exactly.
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					// Rehooks AfterSave so this entity still learns of the history save after a
					// round trip through serialization.
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}
		#endregion
		

		#region Private Members


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set on this entity</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmWorkOrderHistoryLogFieldIndex)fieldIndex)
			{
				case PpmWorkOrderHistoryLogFieldIndex.PwhId:
					// Assigning PwhId directly drops the in-memory WorkOrderHistory reference but
					// keeps the new FK value. This stops the object graph from pointing at a
					// history row the key no longer names.
					DesetupSyncWorkOrderHistory(true, false);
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
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for related entity setting</summary>
		/// <param name="fieldName">Name of the field to get the releations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for related entity setting</summary>
		/// <param name="fieldName">Name of the field to get the releations for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WorkOrderHistory":
					toReturn.Add(PpmWorkOrderHistoryLogEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks/sets contained info related to one-way relations.</summary>
		/// <param name="propertyName">Name of the property pointing to a releated entity of this entity</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{			
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// There are no one-way relations here, so the answer always comes from the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
			
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Req'd for prefetchPath logic on queries in dynamic queries</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of related field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of related field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will treat this unset action as a 1:N unset, otherwise as a 1:1 unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkOrderHistory":
					// Unsetting from the history side also clears PwhId. The other side has
					// already been told, so it is not signalled back.
					DesetupSyncWorkOrderHistory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the current entity and are entities.</summary>
		/// <returns>List of entity instances on which the current entity depends on</returns>
		/// <remarks>Both normal dependant entities (1:1 relation) and dependent entities (1:n) relations might be returned</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on the current entity and are entity collections.</summary>
		/// <returns>List of entity instances on which the current entity depends on</returns>
		/// <remarks>Only dependent entities (1:1 or 1:n) relations are returned</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The history row is listed as a dependency, so it is saved before this log row and
			// its PwhId is ready to copy into the FK.
			List<IEntity2> toReturn = new List<IEntity2>(1);
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored inside this entity.</summary>
		/// <returns>List of entity collection objects, which live inside this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the related entity is not written. The deserialization constructor uses
			// the same check, so the two sides must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A log entry marked for deletion is serialized without its history entity, so the
				// deleted row does not drag the related graph along.
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a new IPredicateExpression which filters based on the unique constraint values of this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		public IPredicateExpression ConstructFilterForUCPwhId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current PwhId, including unsaved edits. A null PwhId yields a
			// compare against null.
			filter.Add(PpmWorkOrderHistoryLogFields.PwhId==this.Fields.GetCurrentValue((int)PpmWorkOrderHistoryLogFieldIndex.PwhId));
			return filter;
		}
		
		/// <summary>Gets all relations of this entity, as well as the relationships of potential subtypes of this entity with other entities. Used by the dataaccess logic</summary>
		/// <returns>All IEntityRelation objects of this entity and its subtypes</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderHistoryLogRelations().GetAllRelations();
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The bucket filters on this entity's current PwhId, so it matches nothing useful
			// until the FK is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderHistoryLogEntityFactory));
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
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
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
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Each field gets its own empty table. The key strings must match the field names
			// exactly, or lookups by name miss.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlDueHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlFromRangeDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlFromRangeIntervalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlIntervalTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlIntervalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlPrevDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		#region Related Entity/Collection Handling

		/// <summary>Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields  </param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(		_workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmWorkOrderHistoryLogRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmWorkOrderHistoryLog", resetFKFields, new int[] { (int)PpmWorkOrderHistoryLogFieldIndex.PwhId } );		
			// The reference is cleared after desync so the getter returns null. PwhId is reset
			// only when resetFKFields is true.
			_workOrderHistory = null;
		}
		
		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			// Returning early when the same instance is set again avoids unhooking and rehooking
			// the event handler, and avoids resetting PwhId.
			if(_workOrderHistory==relatedEntity)
			{
				return;
			}
			// The old history entity is released first, with its FK reset and the old entity
			// signalled, so it stops holding this log entry.
			DesetupSyncWorkOrderHistory(true, true);
			_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
			// The empty field-name array means no property of the history entity is watched for
			// changes here.
			this.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmWorkOrderHistoryLogRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications raised in the related entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderHistoryLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator and member setup run, because both may read
			// fields. The caller's fields are reused when given, otherwise a fresh set is created.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations

		/// <summary> Gets a new instance of the Relations object, which represents an object which can be used to navigate to related entities or for use by other API elements.</summary>
		public static PpmWorkOrderHistoryLogRelations Relations
		{
			get { return new PpmWorkOrderHistoryLogRelations(); }
		}
		
		/// <summary> Gets a collection of the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "WorkOrderHistory". Renaming that case leaves the collection empty and this getter
			// throws.
			get { return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory))),(IEntityRelation)PpmWorkOrderHistoryLogEntity.GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		/// <remarks> Mainly for use by the designer at design-time.</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmWorkOrderHistoryLogEntity.CustomProperties; }
		}

		/// <summary> Gets a collection of the custom properties of the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields for this type of entity.</summary>
		/// <value>The fields custom properties.</value>
		/// <remarks> Mainly for use by the designer at design-time.</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmWorkOrderHistoryLogEntity.FieldsCustomProperties; }
		}

		/// <summary> The PetId property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PetId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PetId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PetId, value); }
		}

		/// <summary> The PhlDueDate property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.DateTime> PhlDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlDueDate, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlDueDate, value); }
		}

		/// <summary> The PhlDueHours property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.Int32> PhlDueHours
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlDueHours, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlDueHours, value); }
		}

		/// <summary> The PhlFromRangeDueDate property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.DateTime> PhlFromRangeDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlFromRangeDueDate, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlFromRangeDueDate, value); }
		}

		/// <summary> The PhlFromRangeIntervalValue property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.Int32> PhlFromRangeIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlFromRangeIntervalValue, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlFromRangeIntervalValue, value); }
		}

		/// <summary> The PhlId property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PhlId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlId, value); }
		}

		/// <summary> The PhlIntervalTypeId property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PhlIntervalTypeId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlIntervalTypeId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlIntervalTypeId, value); }
		}

		/// <summary> The PhlIntervalValue property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.Int32> PhlIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlIntervalValue, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlIntervalValue, value); }
		}

		/// <summary> The PhlPrevDate property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.DateTime> PhlPrevDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlPrevDate, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlPrevDate, value); }
		}

		/// <summary> The PhlRemarks property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PhlRemarks
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlRemarks, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlRemarks, value); }
		}

		/// <summary> The PhlUpdatedBy property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PhlUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlUpdatedBy, value); }
		}

		/// <summary> The PhlUpdatedOn property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.DateTime> PhlUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlUpdatedOn, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PhlUpdatedOn, value); }
		}

		/// <summary> The PwhId property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PwhId, value); }
		}

		/// <summary> The PwoId property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PwoId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PwoId, value); }
		}

		/// <summary> The PwrId property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String PwrId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.PwrId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.PwrId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.Rowguid, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PpmWorkOrderHistoryLog</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryLogFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryLogFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set
			{
				// During deserialization the sync is wired directly, without calling back into the
				// related entity's SetRelatedEntity. That entity may still be half restored.
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
					CallSetRelatedEntityDuringDeserialization(value, "PpmWorkOrderHistoryLog");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if a history entity was actually
						// detached. Setting null twice raises it once.
						bool raisePropertyChanged = (_workOrderHistory !=null);
						DesetupSyncWorkOrderHistory(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("WorkOrderHistory");
						}
					}
					else
					{
						if(_workOrderHistory!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "PpmWorkOrderHistoryLog");
							SetupSyncWorkOrderHistory(value);
						}
					}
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryLogEntity; }
		}

		#endregion

		#region Custom Entity Methods

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of state. Setting the same
				// value twice raises nothing.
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

		/// <summary>Runs the validation rules and records an error per failing field.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// By default the rule table is empty, so no rule adds an error here. Validity then
			// rests only on field errors already recorded, for example through
			// SetRelatedEntityFieldError.
			foreach(KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity is valid only when no field errors are recorded. A null error map counts
			// as no errors. Errors recorded before this call count too, because this method only
			// adds errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created/updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// IContextUserService must be registered in the service locator. This method is
			// reached on every save unless ByPassAutoAuditing is set.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by index. Here PhlUpdatedBy and PhlUpdatedOn
			// match "UpdatedBy" and "UpdatedOn". No field in this entity ends in "CreatedBy" or
			// "CreatedOn", so the creation branch never writes anything for this type. Renaming a
			// field so that it loses the suffix silently stops its stamping.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its previous
						// value instead of being cleared.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Rows written from machines
						// in different time zones are not directly comparable.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				// The update time is written on every save, new or existing, so PhlUpdatedOn
				// always reflects the latest save unless auditing is bypassed.
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the update stamps keep whatever the caller assigned.
			// This lets imported or replayed log rows keep their original author and time.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are set, so rules see the stamped
			// PhlUpdatedBy and PhlUpdatedOn values. If this order is swapped, a rule on those
			// fields would check stale values.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Validation failure stops the save before a key is generated. The message lists
				// one recorded error per line, after a fixed lead-in. The exception carries this
				// entity, so the caller can read the field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and its value is still null. The
			// generator must also accept the entity as a standard identifier. An empty string is
			// not null, so it is saved as given. A composite or non-string key is never generated
			// here.
			if(this.IsNew)
			{
				var primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				if(primaryKeyFields.Count == 1)
				{
					if(primaryKeyFields[0].DataType == typeof(string))
					{
						if(primaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved per save from the service locator, so a
							// container must have IPrimaryKeyGenerator registered before the first
							// new row is saved.
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								primaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for a field and raises its property change.</summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">The error text</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property change is raised so that bound UI picks up the new error for that field
			// at once.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Included code

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name WorkOrderHistory</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
		}

		#endregion
	}
}
