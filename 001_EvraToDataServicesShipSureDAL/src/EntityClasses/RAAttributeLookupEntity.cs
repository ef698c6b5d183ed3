using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'RAAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class RAAttributeLookupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentActivityEntity> _riskAssessmentActivities;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// Runs once per type, before any instance exists, so the static property tables are ready
		/// for every constructor.
		/// </summary>
		static RAAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Validation rules per field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public RAAttributeLookupEntity():base("RAAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RAAttributeLookupEntity(IEntityFields2 fields):base("RAAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RAAttributeLookupEntity</param>
		public RAAttributeLookupEntity(IValidator validator):base("RAAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ralId">PK value for RAAttributeLookup which data should be fetched into this RAAttributeLookup object</param>
		public RAAttributeLookupEntity(System.String ralId):base("RAAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched here; the entity stays new until an
			// adapter fills it.
			RalId = ralId;
		}

		/// <summary> CTor</summary>
		/// <param name="ralId">PK value for RAAttributeLookup which data should be fetched into this RAAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this RAAttributeLookupEntity</param>
		public RAAttributeLookupEntity(System.String ralId, IValidator validator):base("RAAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			RalId = ralId;
		}

		/// <summary>Required for Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RAAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must match the condition in GetObjectData. With fast serialization the
			// collection is not stored here, so reading it would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_riskAssessmentActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentActivityEntity>)info.GetValue("_riskAssessmentActivities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentActivityEntity>));

				// Reconnects fields and field info after deserialization. It is needed only on
				// this path because the constructor's init is not called.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RiskAssessmentActivities":
					// The same add is used by prefetch logic and by SetRelatedEntity, so both
					// paths fill the same collection.
					this.RiskAssessmentActivities.Add((RiskAssessmentActivityEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations the fieldname specified has.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The RelationCollection with the relations set for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentActivities":
					// The Relations property builds a new RAAttributeLookupRelations object on
					// each call.
					toReturn.Add(Relations.RiskAssessmentActivityEntityUsingRalIdType);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// 	will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property, out of the constants in the static XML Helper class, to check the existence for. If null, it
		/// 	will check if there are any single-sided relations</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations, so the answer comes entirely from the base
					// class.
					return (numberOfOneWayRelations > 0) ||
						base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentActivities":
					this.RiskAssessmentActivities.Add((RiskAssessmentActivityEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to unset the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the other entity it should unset its YourEntity property.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RiskAssessmentActivities":
					PerformRelatedEntityRemoval(this.RiskAssessmentActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation to, which are depending on this entity using non-optional fields.</summary>
		/// <returns>List with entities this entity has a depending relationship with, or an empty List, if there are no depending relationships.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list because no relation here is marked as depending on this entity
			// through non-optional fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are depending on this entity using non-optional fields.</summary>
		/// <returns>List with entities this entity has a depending relationship with, or an empty List, if there are no depending relationships.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RiskAssessmentActivities);
			return toReturn;
		}

		/// <summary>Required for Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty related collection, or any collection on an entity marked for deletion,
				// is written as null to keep the payload small. After deserialization the getter
				// recreates the collection when it is first read.
				info.AddValue("_riskAssessmentActivities", ((_riskAssessmentActivities!=null) && (_riskAssessmentActivities.Count>0) && !this.MarkedForDeletion) ? _riskAssessmentActivities : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// This builds a new relations object on each call, so callers should not rely on
			// getting the same instances back.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RAAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Gets all RelationInfo objects of the Relation with the name specified, targetting this entity.</summary>
		/// <returns>An IRelationPredicateBucket instance which contains the PredicateExpression to use to fetch the related entities or the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// Matches child activities whose RalIdType equals this RalId. When RalId is null this
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.RalIdType, null, ComparisonOperator.Equal, this.RalId));

			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the framework cache, so repeated calls share one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RAAttributeLookupEntityFactory));
		}
		
		/// <summary>Adds the member collections queue with the member collections to fetch.</summary>
		/// <param name="collectionsQueue">collections queue</param>
		/// <remarks>Used for fetch logic.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first and this entity's collection goes after it.
			collectionsQueue.Enqueue(_riskAssessmentActivities);
		}
		
		/// <summary>Gets from the member collections queue the member collections to fetch.</summary>
		/// <param name="collectionsQueue">collections queue</param>
		/// <remarks>Used for fetch logic.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_riskAssessmentActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentActivityEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Indicates whether the member collections collection has a populated collection</summary>
		/// <returns>true if the member collections collection has a populated collection, false otherwise</returns>
		/// <remarks>Used for fetch logic.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it is empty.
			toReturn |= _riskAssessmentActivities != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue with the member collections to fetch.</summary>
		/// <param name="collectionsQueue">collections queue</param>
		/// <param name="requiredQueue">queue indicating which member collections are required</param>
		/// <remarks>Used for fetch logic.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection, in the same order as enqueued. False puts null in
			// that slot so the collection is not fetched.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentActivityEntityFactory))) : null);
		}

		/// <summary>Gets the member collections by name.</summary>
		/// <returns>Dictionary with the member collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("RiskAssessmentActivities", _riskAssessmentActivities);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are static and shared by all instances, so changing them affects every
			// entity of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Every field gets its own empty dictionary. Lookups by field name therefore find an
			// entry even though no custom properties are defined.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalCreatedBy",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalCreatedOn",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalDeleted",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalDescription",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalId",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalLookupCode",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalName",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalSortOrder",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalUpdatedBy",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RalUpdatedOn",fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid",fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only when none are passed is a fresh empty field
			// set built, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			base.OnInitialized();
		}

		#endregion

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RAAttributeLookupRelations Relations { get { return new RAAttributeLookupRelations(); } }

		#region Custom Property Hashtable Setup
		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		#endregion

		#region Class Property Declarations
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentActivityEntity' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) object to pass to a prefetch path aware Get or GetMulti call to prefetch this entity's related entities of type 'RiskAssessmentActivityEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivities { get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentActivityEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RAAttributeLookupEntity.CustomProperties;}}

		/// <summary>Hashtable with custom properties for this Entity's fields. The outer Dictionary's keys are the field names, the inner Dictionary's keys are the property names and its value is its custom property value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary's keys are the field names, the inner Dictionary's keys are the property names and its value is its custom property value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return RAAttributeLookupEntity.FieldsCustomProperties;}}

		/// <summary>The RalCreatedBy property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.String RalCreatedBy
		{
			get { return (System.String)GetValue((int)RAAttributeLookupFieldIndex.RalCreatedBy, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalCreatedBy, value); }
		}

		/// <summary>The RalCreatedOn property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.DateTime RalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)RAAttributeLookupFieldIndex.RalCreatedOn, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalCreatedOn, value); }
		}

		/// <summary>The RalDeleted property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.Boolean RalDeleted
		{
			get { return (System.Boolean)GetValue((int)RAAttributeLookupFieldIndex.RalDeleted, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalDeleted, value); }
		}

		/// <summary>The RalDescription property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.String RalDescription
		{
			get { return (System.String)GetValue((int)RAAttributeLookupFieldIndex.RalDescription, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalDescription, value); }
		}

		/// <summary>The RalId property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.String RalId
		{
			get { return (System.String)GetValue((int)RAAttributeLookupFieldIndex.RalId, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalId, value); }
		}

		/// <summary>The RalLookupCode property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.String RalLookupCode
		{
			get { return (System.String)GetValue((int)RAAttributeLookupFieldIndex.RalLookupCode, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalLookupCode, value); }
		}

		/// <summary>The RalName property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.String RalName
		{
			get { return (System.String)GetValue((int)RAAttributeLookupFieldIndex.RalName, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalName, value); }
		}

		/// <summary>The RalSortOrder property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.Int32 RalSortOrder
		{
			get { return (System.Int32)GetValue((int)RAAttributeLookupFieldIndex.RalSortOrder, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalSortOrder, value); }
		}

		/// <summary>The RalUpdatedBy property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.String RalUpdatedBy
		{
			get { return (System.String)GetValue((int)RAAttributeLookupFieldIndex.RalUpdatedBy, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalUpdatedBy, value); }
		}

		/// <summary>The RalUpdatedOn property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.DateTime RalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RAAttributeLookupFieldIndex.RalUpdatedOn, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.RalUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity RAAttributeLookup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RAAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RAAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'RAAttributeLookup.RiskAssessmentActivities - RiskAssessmentActivity.RAAttributeLookup (m:1)'</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentActivityEntity> RiskAssessmentActivities { get { return GetOrCreateEntityCollection<RiskAssessmentActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentActivityEntityFactory>("RAAttributeLookup", true, false, ref _riskAssessmentActivities); } }

		/// <summary>Gets the type of the hierarchy this entity is in. This enum is to quickly determine which hierarchy a particular entity is related to. If the value is 'None', the entity is not related to other entity types in a type hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of this entity in integer value, which is mapped onto a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {  get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAAttributeLookupEntity; } }

		#endregion

		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		///   <para>Event fired when validation of an entity has failed or has succeeded (passed). Use
		///   this event to react on state changes of the entity being valid or not, for example
		///   for display purposes (setting a visual indicator on a screen)! This event is only
		///   fired when the validation state of the entity INSTANCE has changed, it is not a
		///   global event for all instances of the entity type.</para>
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///   <para>Gets/sets currently validation state of this Entity. Can be used to find out if
		///   validation (see IsValidEntity()) has failed or has succeeded.</para>
		/// </summary>
		public bool IsValidEntity {
			get {
				return _isValid;
			}
			set {
				// The event is raised only when the value actually changes. For example, setting
				// true while already true raises nothing.
				if (!_isValid == value) {
					_isValid = value;
					if (ValidationChanged != null) {
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		///   <para>Custom logic method to validate the entity data. Logic should set the _isValid
		///   bool.</para>
		/// </summary>
		public bool ValidateThis() {
			// Rules return null or empty to pass. Any other text is stored as the error for that
			// field and a property change is raised so bound views show it. A passing rule does
			// not clear an error set earlier.
			foreach (var fieldwithrule in _validationRules) {
				var result = fieldwithrule.Value();
				if (!String.IsNullOrEmpty(result)) {
					SetEntityFieldError(fieldwithrule.Key, result, false);
					OnPropertyChanged(fieldwithrule.Key);
				}
			}

			// Validity depends on every stored field error, not only on this pass. Errors set
			// earlier, for example through SetRelatedEntityFieldError, also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		// Automatically set any relevant audit field property.
		private void SetAuditFields() {
			// This is resolved from the global service locator on every save, so a container must
			// be configured before the first save, including in tests.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. For this entity that means RalCreatedBy,
			// RalCreatedOn, RalUpdatedBy and RalUpdatedOn. Renaming one of them so the suffix no
			// longer matches silently stops it being stamped.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are written only for new entities, so an update keeps the
				// original creator and creation time. Update fields are written on both insert and
				// update, so on insert the created and updated values come from the same save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps whatever value it
						// already had. It is not cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC. Created and updated stamps are each
						// read separately, so on insert they can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		// When true, audit fields are not set automatically on save.
		public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it changes is already in place before audit
            // stamping and validation.
            base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, audit fields are saved exactly as the caller set
			// them. This is how imported or migrated values keep their original users and times.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are set, so the rules see the final audit
			// values, and before key generation, so an invalid record never gets a new key.
			// Throwing here aborts the save; the framework writes no row for this entity.
			if (!ValidateThis())
			{
				var result = new StringBuilder();
				// The message lists one error per line after a fixed heading. If no errors are
				// stored, only the heading is shown.
				if (DataErrorInfoErrorsPerField != null) {
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + result.ToString(), this);
			}

			// A key is generated only when all of these hold: the record is new, the key is a
			// single string field, it is still null, and the generator accepts the entity as using
			// the standard identifier. Otherwise the key set by the caller or the constructor is
			// saved as given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key set through the RalId constructors or the property is not null, so
						// it is kept and never overwritten here. An empty string also counts as
						// set.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = 
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator is resolved only when a key may actually be needed.
							// When this returns false the key stays null and is saved that way.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = newIdentifier;
							}
						}
					}
				}
			}
        }

	    /// <summary>
	    /// Records an error on a field from outside this entity. The entity then stays invalid, and
	    /// its next save throws, until that error is cleared.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }
		#endregion

		/// <summary>Names of the member properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name RiskAssessmentActivities</summary>
			public static readonly string RiskAssessmentActivities = "RiskAssessmentActivities";
		}
	}
}
