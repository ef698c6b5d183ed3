using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAttachmentSubType'.<br /><br /></summary>
	[Serializable]
	public partial class CrewAttachmentSubTypeEntity : CommonEntityBase
	{
		private EntityCollection<CloudEntityScannedForCrewEntity> _cloudEntityScannedForCrews;
		/// <summary>
		/// Static and shared by all instances, and set up once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Rules are keyed by field name. A rule returns an error message, or null or empty when
		/// the field is valid. This entity registers no rules itself, so anything in this
		/// dictionary must be added by other code.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance accessor is invoked.</summary>
		static CrewAttachmentSubTypeEntity()
		{
			// Runs once per type, before the first use of the class, so the dictionaries below are
			// shared by every instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public CrewAttachmentSubTypeEntity():base("CrewAttachmentSubTypeEntity")
		{
			// Builds fresh fields, so the entity starts out as new.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAttachmentSubTypeEntity(IEntityFields2 fields):base("CrewAttachmentSubTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAttachmentSubTypeEntity</param>
		public CrewAttachmentSubTypeEntity(IValidator validator):base("CrewAttachmentSubTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="atsId">PK value for CrewAttachmentSubType which data should be fetched into this CrewAttachmentSubType object</param>
		public CrewAttachmentSubTypeEntity(System.String atsId):base("CrewAttachmentSubTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. No fetch happens in this constructor.
			this.AtsId = atsId;
		}

		/// <summary>CTor</summary>
		/// <param name="atsId">PK value for CrewAttachmentSubType which data should be fetched into this CrewAttachmentSubType object</param>
		/// <param name="validator">The custom validator object for this CrewAttachmentSubTypeEntity</param>
		public CrewAttachmentSubTypeEntity(System.String atsId, IValidator validator):base("CrewAttachmentSubTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.AtsId = atsId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAttachmentSubTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This check must match the one in GetObjectData. Otherwise the constructor tries to
			// read a value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>)info.GetValue("_cloudEntityScannedForCrews", typeof(EntityCollection<CloudEntityScannedForCrewEntity>));
				// Links the collection read above back to this entity and its field info after
				// deserialization.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook so that hand-written code can
					// handle them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve relations.</param>
		/// <returns>The RelationCollection relating to the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudEntityScannedForCrews":
					// Unknown field names get an empty collection, not an error.
					toReturn.Add(CrewAttachmentSubTypeEntity.Relations.CloudEntityScannedForCrewEntityUsingAtsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations. It will check the not yet set elements of the relation which exist in foreign key part of the relation, if they are all specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNotYetSpecifiedProperties=0;
			switch(propertyName) {
				default:
					// Counts nothing, because this entity has no foreign key fields of its own, so
					// the result comes from the base class.
					return numberOfNotYetSpecifiedProperties > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field to check to set the related entity for. If it doesn't exist, this method doesn't perform its task.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field to check to unset the related entity for. If it doesn't exist, this method doesn't perform its task.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will really set the property, if false it won't do anything. See also SetRelatedEntity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudEntityScannedForCrews":
					base.PerformRelatedEntityRemoval(this.CloudEntityScannedForCrews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which depend on this entity, directly or indirectly (so not only the directly related entities depend on this entity, they themselves too and so forth).</summary>
		/// <returns>List with all entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on this entity, directly or indirectly. So not only the directly related entities but also the entities depending on those entities and so forth.</summary>
		/// <returns>List with all entities depended on by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Creates a list with all member/referenced entity collections of this entity.</summary>
		/// <returns>List with all member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CloudEntityScannedForCrews);
			return toReturn;
		}

		/// <summary>Fills the private members with data from the object passed in for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related documents are written only when the collection holds items and the
				// entity is not marked for deletion. Otherwise null is stored, and the
				// deserializing constructor reads that back as no collection.
				info.AddValue("_cloudEntityScannedForCrews", ((_cloudEntityScannedForCrews!=null) && (_cloudEntityScannedForCrews.Count>0) && !this.MarkedForDeletion)?_cloudEntityScannedForCrews:null);
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as a list of EntityRelation objects.</summary>
		/// <returns>List with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAttachmentSubTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CloudEntityScannedForCrew' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedForCrews()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches related documents on AtsId. If AtsId is still null on a new entity, the
			// compare is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedForCrewFields.AtsId, null, ComparisonOperator.Equal, this.AtsId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAttachmentSubTypeEntityFactory));
		}
		
		/// <summary>Adds this entity's collections to the collections queue passed in.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._cloudEntityScannedForCrews);
		}
		
		/// <summary>Gets the queue of member entity collections to process when processing a graph of related entities.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order that AddToMemberEntityCollectionsQueue enqueues: the base
			// collections first, then this one. Adding a collection means changing both methods
			// and CreateMemberEntityCollectionsQueue together.
			this._cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines if this entity has populated member entity collections for use in recursion checking for related entity saving.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Returns true when the collection exists at all, even if it is empty.
			if(this._cloudEntityScannedForCrews != null)
				toReturn = true;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new queue of entity collections which are used to recursively save an entity graph.</summary>
		/// <param name="collectionsQueue">Queue (FIFO) with entity collections to save</param>
		/// <param name="requiredQueue">Sequence of booleans where the order in the sequence indicates if the entity collection is to be saved or not (if the associated logic will generate a new queue to save)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from requiredQueue for this collection, after the base class
			// has taken its own. A false flag puts null in the queue as a placeholder.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() 
				? new EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedForCrewEntityFactory))) 
				: null);
		}

		/// <summary>Gets a dictionary of the related entities to this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CloudEntityScannedForCrews", this._cloudEntityScannedForCrews);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitialized, so injected members are available in
			// that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has an empty custom-property dictionary, so a lookup by any of these
			// field names finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtsDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAttachmentSubTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as given, and new fields are created only when it
			// is null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>Returns a new CrewAttachmentSubTypeRelations object.</summary>
		/// <returns>Relation instance</returns>
		public static CrewAttachmentSubTypeRelations Relations { get { return new CrewAttachmentSubTypeRelations(); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>These properties can be specified in the ElementCustomProperties tag(s) in the Value section of the Entity tag in the .lpsm file</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Prefetch Path Element used to eagerly fetch entity collection 'CloudEntityScannedForCrews'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedForCrews
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for this
			// name.
			get { return new PrefetchPathElement2(new EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedForCrewEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedForCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttachmentSubTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, 0, null, null, null, null, "CloudEntityScannedForCrews", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#region Custom Properties

		/// <summary>Gets the value of the Custom Property hashtable for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewAttachmentSubTypeEntity.CustomProperties;}}
		
		/// <summary>Gets the value of the field level Custom Properties hashtable for the type of this entity instance</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the value of the field level Custom Properties hashtable for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewAttachmentSubTypeEntity.FieldsCustomProperties;}}
		#endregion
		
		/// <summary>The AtsCreatedBy property of the Entity CrewAttachmentSubType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttachmentSubType"."ATS_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AtsCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAttachmentSubTypeFieldIndex.AtsCreatedBy, true); }
			set	{ SetValue((int)CrewAttachmentSubTypeFieldIndex.AtsCreatedBy, value); }
		}
		/// <summary>The AtsCreatedOn property of the Entity CrewAttachmentSubType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttachmentSubType"."ATS_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AtsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttachmentSubTypeFieldIndex.AtsCreatedOn, true); }
			set	{ SetValue((int)CrewAttachmentSubTypeFieldIndex.AtsCreatedOn, value); }
		}
		/// <summary>The AtsDesc property of the Entity CrewAttachmentSubType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttachmentSubType"."ATS_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AtsDesc
		{
			get { return (System.String)GetValue((int)CrewAttachmentSubTypeFieldIndex.AtsDesc, true); }
			set	{ SetValue((int)CrewAttachmentSubTypeFieldIndex.AtsDesc, value); }
		}
		/// <summary>The AtsId property of the Entity CrewAttachmentSubType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttachmentSubType"."ATS_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AtsId
		{
			get { return (System.String)GetValue((int)CrewAttachmentSubTypeFieldIndex.AtsId, true); }
			set	{ SetValue((int)CrewAttachmentSubTypeFieldIndex.AtsId, value); }
		}
		/// <summary>The AtsUpdatedBy property of the Entity CrewAttachmentSubType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttachmentSubType"."ATS_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AtsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAttachmentSubTypeFieldIndex.AtsUpdatedBy, true); }
			set	{ SetValue((int)CrewAttachmentSubTypeFieldIndex.AtsUpdatedBy, value); }
		}
		/// <summary>The AtsUpdatedOn property of the Entity CrewAttachmentSubType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttachmentSubType"."ATS_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AtsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttachmentSubTypeFieldIndex.AtsUpdatedOn, true); }
			set	{ SetValue((int)CrewAttachmentSubTypeFieldIndex.AtsUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewAttachmentSubType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttachmentSubType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAttachmentSubTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAttachmentSubTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets collection of related entities of type 'CloudEntityScannedForCrewEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection wasn't fetched yet and this entity isn't new, it will attempt to fetch the collection from the persistent storage. If this entity is new, the EntityCollection is initialized empty and can be used to add new related entities to it. If a new collection is set, this entity will be associated with this new collection.</summary>
		[TypeContainedAttribute(typeof(CloudEntityScannedForCrewEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity> CloudEntityScannedForCrews
		{
			// For an entity that is not new, the collection is fetched from storage on first
			// access unless it is already loaded. For a new entity it starts empty.
			get { return this.GetOrCreateEntityCollection<CloudEntityScannedForCrewEntity, CloudEntityScannedForCrewEntityFactory>("CrewAttachmentSubType", true, false, ref _cloudEntityScannedForCrews); }
		}

	/// <summary>Returns the InheritanceHierarchy enum value indicating if this entity is in an inheritance hierarchy and if so specifies its role in that hierarchy.</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

	/// <summary>Indicates whether this entity is a subtype</summary>
	protected override bool LLBLGenProIsSubType { get { return false;}}

	/// <summary>Gets the type of the hierarchy this entity is in.</summary>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttachmentSubTypeEntity; } }

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when <see cref="IsValidEntity"/> has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets whether this entity is valid</summary>
		public bool IsValidEntity 
		{ 
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Rules only add errors and never clear them. The result therefore also counts errors
		/// already on the entity, whether set earlier or through SetRelatedEntityFieldError, so one
		/// stale error keeps the entity invalid until it is cleared elsewhere. With no rules
		/// registered, validity depends only on those existing errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					// Raising the change event lets bound clients query the error for this
					// property again.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The property setter raises ValidationChanged only when the value actually changes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, not by name, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means AtsCreatedBy,
		/// AtsCreatedOn, AtsUpdatedBy and AtsUpdatedOn. Created fields are set only on new
		/// entities, while updated fields are set on every save. Times use local DateTime.Now, not
		/// UTC.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService usrservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var item in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than clearing
						// it. GetCurrentUser is called twice, so both calls must return the same
						// user.
						if (usrservice.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = usrservice.GetCurrentUser().UserId;
						}
					}
					if (item.EndsWith("CreatedOn"))
					{
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}
				
				if (item.EndsWith("UpdatedBy"))
				{
					if (usrservice.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = usrservice.GetCurrentUser().UserId;
					}
				}
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// When true, saving skips the audit stamping but still validates and generates the key.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true keeps whatever audit values the caller set,
			// including an unset AtsCreatedOn or AtsUpdatedOn on a new record.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Runs after the audit fields are set, so a rule that checks them sees the values
			// being saved. Any failure throws, so the key below is never generated for invalid
			// data.
			if (!ValidateThis())
			{
				// The message lists one error per line, for every field that has an error, not
				// only the ones found by these rules.
				StringBuilder string2Build = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
			    {
						string2Build.Append(Environment.NewLine);
						string2Build.Append(item.Value);
			    }
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + string2Build.ToString(),this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. An empty string is not null, so it keeps its value and no key is
			// generated.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it says no, AtsId stays null and the save goes on
							// without a key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// this will set the client side error and raise the propert changed event so the clients
		/// can requery on this particular property. 
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passes false, as ValidateThis does, and raises the change event so clients query
			// this field again.
			this.SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CloudEntityScannedForCrews = "CloudEntityScannedForCrews";
		}

	}
}
