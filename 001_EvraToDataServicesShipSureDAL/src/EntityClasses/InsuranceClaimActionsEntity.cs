using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InsuranceClaimActions'.<br/><br/></summary>
	[Serializable]
	public class InsuranceClaimActionsEntity : CommonEntityBase
	{
		private EntityCollection<InsuranceClaimActionAuditLogEntity> _insuranceClaimActionAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static InsuranceClaimActionsEntity()
		{
			// Runs once per type. The dictionaries are shared by all instances and are not
			// protected for changes at runtime.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InsuranceClaimActionsEntity() : base("InsuranceClaimActionsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InsuranceClaimActionsEntity(IEntityFields2 fields) : base("InsuranceClaimActionsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InsuranceClaimActionsEntity</param>
		public InsuranceClaimActionsEntity(IValidator validator) : base("InsuranceClaimActionsEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="icaId">PK value for InsuranceClaimActions which data should be fetched into this InsuranceClaimActions object</param>
		public InsuranceClaimActionsEntity(string icaId) : base("InsuranceClaimActionsEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here; no data is fetched by this constructor. The entity
			// still counts as new, so on save the key is kept and not generated.
			this.IcaId = icaId;
		}

		/// <summary> CTor</summary>
		/// <param name="icaId">PK value for InsuranceClaimActions which data should be fetched into this InsuranceClaimActions object</param>
		/// <param name="validator">The custom validator object for this InsuranceClaimActionsEntity</param>
		public InsuranceClaimActionsEntity(string icaId, IValidator validator) : base("InsuranceClaimActionsEntity")
		{
			InitClassEmpty(validator, null);
			this.IcaId = icaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InsuranceClaimActionsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. Under Fast optimization the collection was never
			// written, so reading it here would throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_insuranceClaimActionAuditLogs = (EntityCollection<InsuranceClaimActionAuditLogEntity>)info.GetValue("_insuranceClaimActionAuditLogs", typeof(EntityCollection<InsuranceClaimActionAuditLogEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Inferred constructor for creating new instances of the entity type <see cref="InsuranceClaimActionAuditLogEntity" /> with the passed in property values, when resolving a 1:n relation.</summary>
		/// <param name="propertyName">Name of the property. The name of the property to resolve the to-many relation to this entity.</param>
		/// <param name="entity">Related entity instance.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The name must match the property name exactly. Unknown names go to
				// OnSetRelatedEntityProperty.
				case "InsuranceClaimActionAuditLogs":
					this.InsuranceClaimActionAuditLogs.Add((InsuranceClaimActionAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Creates a new RelationCollection object containing the relations this entity has with other enities, for the FieldName passed in.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>Collection with relations of type Entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InsuranceClaimActionsEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Creates a new RelationCollection object containing the relations this entity has with other enities, for the FieldName passed in.</summary>
		/// <param name="fieldName">Name of the property.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InsuranceClaimActionAuditLogs":
					toReturn.Add(InsuranceClaimActionsEntity.Relations.InsuranceClaimActionAuditLogEntityUsingIaaIcaid);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified, is a one way / single sided relation. If the passed in name is null, it returns
		/// if this entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if this entity has any relations at all which are single-sided</param>
		/// <returns>true if the relation is single sided (-> the related entity has no knowledge of this entity), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations itself, so the answer for null
					// comes only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the propertyname is not found, the Set is forwarded to the base class.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InsuranceClaimActionAuditLogs":
					this.InsuranceClaimActionAuditLogs.Add((InsuranceClaimActionAuditLogEntity)relatedEntity);
					break;
				// Unknown names are ignored here without any error.
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the propertyname is not found, the method will do nothing</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		/// <param name="signalRelatedEntityManyToOne">A flag which can be set to cleanup dependencies if the entity is being deleted and a parent is going to be left behind. This will make sure the related entity property on the other side doesn't include references to this object.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InsuranceClaimActionAuditLogs":
					base.PerformRelatedEntityRemoval(this.InsuranceClaimActionAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation to which do not represent a m:1 or 1:1 relation with this entity as a depending entity</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has a relation to which represent a m:1 or 1:1 relation with this entity as the depending entity</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with references to all entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InsuranceClaimActionAuditLogs);
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Adds the field names, values, entity relations and unknown related entities to the SerializationInfo instance so they can be serialized.</summary>
		/// <param name="info">Serialization info instance which can be serialized. Will contain state when the method completes</param>
		/// <param name="context">Streaming context which is used to stream the content</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null for an empty or missing collection, or when the entity is marked for
				// deletion. After deserialization the field is null, and the property getter
				// recreates it when first read.
				info.AddValue("_insuranceClaimActionAuditLogs", ((_insuranceClaimActionAuditLogs!=null) && (_insuranceClaimActionAuditLogs.Count>0) && !this.MarkedForDeletion)?_insuranceClaimActionAuditLogs:null);
			}
			
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary> Gets an instance of the InsuranceClaimActionsRelations relations container, related to the current entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InsuranceClaimActionsRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info related to the property with the name specified</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaimActionAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects audit log rows whose IaaIcaid equals this IcaId. While IcaId is still null,
			// before a key is generated, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimActionAuditLogFields.IaaIcaid, null, ComparisonOperator.Equal, this.IcaId));
			
			return bucket;
		}
		#endregion
		
		#region Custom IEntity/IEntity2 methods
		/// <summary>Creates a new entity factory for the entity instance.</summary>
		/// <returns>A new instance of <see cref="EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimActionsEntityFactory"/>.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimActionsEntityFactory));
		}
		#endregion

		#region Queue Methods
		/// <summary>Adds all related entity collection instances to the action queue so each of them are saved.</summary>
		/// <param name="collectionsQueue">Working queue to enqueue save action codes.</param>
		/// <remarks>
		/// This method does NOT commit the save process queue. It enqueues all save processes to do a TargetPerEntity save process, it doesn't execute them. To execute the queue,
		/// commit the returned queue with the QueueExecutor singleton found in the DQE namespace. By calling this method in a loop for multiple entities and saving their queues in one go,
		/// it's possible to create very efficient save queries with fewer database roundtrips. When executing the queue, priority values are used to execute save queries in the right order.
		/// </remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The field is enqueued directly, even when null, to keep the queue position.
			// GetFromMemberEntityCollectionsQueue dequeues in the same order as the base class, so
			// the two methods must stay in step.
			collectionsQueue.Enqueue(this._insuranceClaimActionAuditLogs);
		}

		/// <summary>Copies all entity collection instances from the action queue to the member collections</summary>
		/// <param name="collectionsQueue">Queue which contains the entity collections. Will be emptied while operating on it</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_insuranceClaimActionAuditLogs = (EntityCollection<InsuranceClaimActionAuditLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns true if this entity has any populated member entity collections.</summary>
		/// <returns>True when populated member entity collections are found, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasMemberEntityCollections = false;
			// True as soon as the collection exists, even if it is empty.
			hasMemberEntityCollections |= _insuranceClaimActionAuditLogs != null;
			return hasMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates new collections objects on the supplied queue if they are required.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue for each collection. The ordering must match
			// AddToMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InsuranceClaimActionAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimActionAuditLogEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name. This dictionary is used during an entity transaction. The name of the entity and the Guid to the entity
		/// are mapped onto the data objects for lookup during the save procedures. The insert action will update "updated" values with the new value.</summary>
		/// <returns>The list with all related data objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InsuranceClaimActionAuditLogs", _insuranceClaimActionAuditLogs);
			return toReturn;
		}
		#endregion

		#region Included Code

		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so that hook can already use
			// the injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#endregion
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InsuranceClaimActionsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// A supplied fields object is used as given instead of a freshly created one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Entity Methods

		/// <summary>
		/// Occurs when the entity is validated fully upon save; thereby setting the 'IsValid' property appropriately.
		/// </summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Flag indicating whether the entity has passed all defined validation rules.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes. Setting the
				// same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
					
				}
			}
		}

		/// <summary>
		/// Called to execute validation on the entity as per the validation rules defined.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result)) //is invalid
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			//check to see if it's a valid record based on the state of the DataErrorInfo collections.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Keyed by field name, so there is at most one rule per field. Nothing in this class adds
		/// rules; while the dictionary stays empty, validity depends only on errors set from
		/// elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#region Audit Fields Code

		/// <summary>
		/// Fields are matched by name suffix, not by fixed field indexes, so IcaCreatedBy,
		/// IcaUpdatedOn and the others are picked up by the "CreatedBy" and similar endings.
		/// Created fields are set only while the entity is new. Updated fields are set on every
		/// save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the global ServiceLocator on each save. Saving fails if no
			// IContextUserService is registered.
			var userContextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{ if (userContextService.GetCurrentUser().UserId != null) //if no context user, then don't set this field
						{ this.Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId; }
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, not UTC. The created time
						// and the updated time come from separate DateTime.Now calls, so they can
						// differ slightly on insert.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContextService.GetCurrentUser().UserId != null)
					{ this.Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId; }
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Force the system to disable the automated setting of any audit fields recognized by "CreatedBy", etc.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Runs before every save. The order is deliberate: audit stamping comes first so the
		/// stamped values are in place when validation runs, and validation comes before key
		/// generation so no key is drawn for a record that will be rejected. A failed validation
		/// throws ORMEntityValidationException and the save does not go ahead.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, none of the CreatedBy, CreatedOn, UpdatedBy or
			// UpdatedOn fields are touched. Whatever values the caller set are saved as they are.
			if (!ByPassAutoAuditing) { SetAuditFields(); }


			// ValidateThis only adds errors and never clears them. An error set earlier, including
			// one from SetRelatedEntityFieldError, still blocks this save even if no rule fails
			// now.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null even when validation fails, so the null
				// check is needed. In that case the message has an empty error list.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataErrorItem in DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line. With two field errors, the message is
						// the header, a newline, then error one, a newline, then error two.
						sb.Append(Environment.NewLine);
						sb.Append(dataErrorItem.Value);
					}
				}

				throw new ORMEntityValidationException($@"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}

			if (IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and it is still null. A
				// caller-supplied IcaId is never overwritten, and composite or non-string keys are
				// left to the caller or the database.
				if (PrimaryKeyFields.Count == 1) //just try to auto generate single primary keys of type string
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the insert goes
							// ahead without one.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var createKey = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = createKey;
							}
						}
					}
				}
			}
		}

		#endregion


		#region Custom Entity Methods

		/// <summary>
		/// Lets outside code attach an error to a field. That error makes the next ValidateThis,
		/// and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InsuranceClaimActionsRelations Relations
		{
			get	{ return new InsuranceClaimActionsRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InsuranceClaimActionAuditLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaimActionAuditLogs
		{
			// Reads index 0 of GetRelationsForField, which relies on that method returning the
			// audit log relation for this name. Any other name would give an empty collection and
			// index 0 would throw.
			get { return new PrefetchPathElement2(new EntityCollection<InsuranceClaimActionAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimActionAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaimActionAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionAuditLogEntity, 0, null, null, null, null, "InsuranceClaimActionAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns the custom properties hashtable for this entity, which couples .NET properties / values to this entity. </summary>
		/// <remarks>Clones of the hashtable should be deserialized through GetCustomProperty() and SetCustomProperty(), as that method behaves thread-safe while this
		/// hashtable behaves thread-unsafe.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InsuranceClaimActionsEntity.CustomProperties;} }

		/// <summary>Gets the custom properties hashtable per field for all fields. This hashtable contains per field (when there are custom properties for that field) a hashtable with name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Returns the custom properties hashtable of all entity fields for this entity, which couples .NET properties / values to each entity field in this entity. </summary>
		/// <remarks>This dictionary contains as keys the .Net names of each of the field objects in this entity. The value of each of those keys is another dictionary containing properties coupled to the field. 
		/// Clones of this hashtable should be deserialized through GetCustomProperty() and SetCustomProperty(), as that method behaves thread-safe while this
		/// hashtable behaves thread-unsafe.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InsuranceClaimActionsEntity.FieldsCustomProperties;} }

		/// <summary>Gets or sets the IcaAction field.</summary>
		public virtual string IcaAction
		{
			get { return (string)GetValue((int)InsuranceClaimActionsFieldIndex.IcaAction, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaAction, value); }
		}

		/// <summary>Gets or sets the IcaCreatedBy field.</summary>
		public virtual string IcaCreatedBy
		{
			get { return (string)GetValue((int)InsuranceClaimActionsFieldIndex.IcaCreatedBy, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaCreatedBy, value); }
		}

		/// <summary>Gets or sets the IcaCreatedOn field.</summary>
		public virtual Nullable<System.DateTime> IcaCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InsuranceClaimActionsFieldIndex.IcaCreatedOn, false); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaCreatedOn, value); }
		}

		/// <summary>Gets or sets the IcaDate field.</summary>
		public virtual System.DateTime IcaDate
		{
			get { return (System.DateTime)GetValue((int)InsuranceClaimActionsFieldIndex.IcaDate, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaDate, value); }
		}

		/// <summary>Gets or sets the IcaDeleted field.</summary>
		public virtual Nullable<bool> IcaDeleted
		{
			get { return (Nullable<bool>)GetValue((int)InsuranceClaimActionsFieldIndex.IcaDeleted, false); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaDeleted, value); }
		}

		/// <summary>Gets or sets the IcaId field.</summary>
		public virtual string IcaId
		{
			get { return (string)GetValue((int)InsuranceClaimActionsFieldIndex.IcaId, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaId, value); }
		}

		/// <summary>Gets or sets the IcaName field.</summary>
		public virtual string IcaName
		{
			get { return (string)GetValue((int)InsuranceClaimActionsFieldIndex.IcaName, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaName, value); }
		}

		/// <summary>Gets or sets the IcaUpdatedBy field.</summary>
		public virtual string IcaUpdatedBy
		{
			get { return (string)GetValue((int)InsuranceClaimActionsFieldIndex.IcaUpdatedBy, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaUpdatedBy, value); }
		}

		/// <summary>Gets or sets the IcaUpdatedOn field.</summary>
		public virtual Nullable<System.DateTime> IcaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InsuranceClaimActionsFieldIndex.IcaUpdatedOn, false); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IcaUpdatedOn, value); }
		}

		/// <summary>Gets or sets the IclId field.</summary>
		public virtual string IclId
		{
			get { return (string)GetValue((int)InsuranceClaimActionsFieldIndex.IclId, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.IclId, value); }
		}

		/// <summary>Gets or sets the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InsuranceClaimActionsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InsuranceClaimActionsFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InsuranceClaimActionAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(InsuranceClaimActionAuditLogEntity))]
		public virtual EntityCollection<InsuranceClaimActionAuditLogEntity> InsuranceClaimActionAuditLogs
		{
			// The getter creates the collection on first access, so reading the property makes
			// HasPopulatedMemberEntityCollections true.
			get { return GetOrCreateEntityCollection<InsuranceClaimActionAuditLogEntity, InsuranceClaimActionAuditLogEntityFactory>("InsuranceClaimAction", true, false, ref _insuranceClaimActionAuditLogs);	}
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
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionsEntity; }
		}
		#endregion

		#region Nested Classes

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name InsuranceClaimActionAuditLogs</summary>
			public static readonly string InsuranceClaimActionAuditLogs = "InsuranceClaimActionAuditLogs";
		}

		#endregion

    }
}
