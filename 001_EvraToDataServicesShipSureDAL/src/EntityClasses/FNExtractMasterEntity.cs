///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates version: 5.5.1.0
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNExtractMaster'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FNExtractMasterEntity : CommonEntityBase
	{
		private EntityCollection<FNExtractMappingEntity> _fNExtractMappings;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		#region Statics
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is create or before a static member is accesses.</summary>
		static FNExtractMasterEntity()
		{
			// The static dictionaries are filled once per type, before any instance or static
			// member is used, and are shared by all instances.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Field name to rule. With no rules registered, ValidateThis still fails if any field
        /// error was recorded by other means.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary> CTor</summary>
		public FNExtractMasterEntity():base("FNExtractMasterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity. </param>
		public FNExtractMasterEntity(IEntityFields2 fields):base("FNExtractMasterEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNExtractMasterEntity</param>
		public FNExtractMasterEntity(IValidator validator):base("FNExtractMasterEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fexId"></param>
		public FNExtractMasterEntity(System.String fexId):base("FNExtractMasterEntity")
		{
			InitClassEmpty(null, null);
			// FexId is assigned only after InitClassEmpty has created the field set, because
			// SetValue needs Fields in place.
			this.FexId = fexId;
		}

		/// <summary> CTor</summary>
		/// <param name="fexId"></param>
		/// <param name="validator">The custom validator object for this FNExtractMasterEntity</param>
		public FNExtractMasterEntity(System.String fexId, IValidator validator):base("FNExtractMasterEntity")
		{
			InitClassEmpty(validator, null);
			this.FexId = fexId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNExtractMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must use the same optimization check as GetObjectData. Fast serialization
			// handles the collection elsewhere, so reading the key here in that mode would not
			// find it.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// This cast can yield null when the serializer stored null for an empty or deleted
				// collection. The FNExtractMappings getter then creates the collection again on
				// demand.
				this._fNExtractMappings = (EntityCollection<FNExtractMappingEntity>)info.GetValue("_fNExtractMappings", typeof(EntityCollection<FNExtractMappingEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNExtractMappings":
					// The cast throws if prefetch logic supplies an entity of another type under
					// this name.
					this.FNExtractMappings.Add((FNExtractMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity of a particular fieldname. Used for collection aware lazy loading.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FNExtractMasterEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNExtractMappings":
					toReturn.Add(FNExtractMasterEntity.Relations.FNExtractMappingEntityUsingFexId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the relations specified for cyclic deletes.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <returns>true if a one way relation is present, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays 0 and the
			// answer for null comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNExtractMappings":
					this.FNExtractMappings.Add((FNExtractMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.<br/><br/>
		/// If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNExtractMappings":
					base.PerformRelatedEntityRemoval(this.FNExtractMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by their referential constraints. (so the entities this entity points to using refcontraints).</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which reference this entity by their referential contraints. (so entities which point to this entity using refconstraints)</summary>
		/// <returns>List with referencing entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entity-collections this entity has and which have to be persisted after this entity.</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Mapping rows are persisted after this master, so the parent key exists before
			// children referencing it are written.
			toReturn.Add(this.FNExtractMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When there are no mappings, or the entity is marked for deletion, null is
				// written in place of the collection. That keeps empty or doomed children out of
				// the payload. The key name must match the one read in the deserialization
				// constructor.
				info.AddValue("_fNExtractMappings", ((_fNExtractMappings!=null) && (_fNExtractMappings.Count>0) && !this.MarkedForDeletion)?_fNExtractMappings:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNExtractMasterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FNExtractMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNExtractMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Mapping rows are matched on their FexId equal to this entity's FexId. A null FexId
			// compares against null, so it does not select the rows of a saved master.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNExtractMappingFields.FexId, null, ComparisonOperator.Equal, this.FexId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNExtractMasterEntityFactory));
		}

		/// <summary>Initializes the EntityCollection's in the queue specified</summary>
		/// <param name="collectionsQueue">the queue to enqueue the initialized EntityCollection's in</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections must be enqueued and dequeued in the same order, after the base class
			// entries. Adding a second collection means changing this method,
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue together.
			collectionsQueue.Enqueue(this._fNExtractMappings);
		}
		
		/// <summary>Fills the member entity collection queue.</summary>
		/// <param name="collectionsQueue">the queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fNExtractMappings = (EntityCollection<FNExtractMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member entity collections with filled collections.</summary>
		/// <returns>
		/// 	<br/>
		/// true if this instance has member entity collections with filled collections; otherwise, false.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even if it is empty.
			toReturn |= (_fNExtractMappings!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Will create all member entity collection queues required by this type, which will later be filled with member entity collections. Is very similar to GetMemberEntityCollections()
		/// except that this method initializes the collections which are returned by GetMemberEntityCollections().</summary>
		/// <param name="collectionsQueue">queue to put member collections into </param>
		/// <param name="requiredQueue">queue to indicate which entity collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This takes exactly one flag from requiredQueue for this entity's single collection.
			// A false flag enqueues null, so the queue stays aligned with the positions used when
			// reading back.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNExtractMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNExtractMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in a dictionary with as Key the fieldname to which the related data entities are related to.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNExtractMappings", this._fNExtractMappings);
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
			// Every field gets an empty custom property dictionary, so lookups by field name find
			// an entry rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FexCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FexCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FexDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FexId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FexUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FexUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		
		}
		#endregion
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNExtractMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given. Otherwise a fresh field set is built, so the
			// entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitialized();
		}

		/// <summary> How this entity relates to the entities in the hierarchy.</summary>
		public static FNExtractMasterRelations Relations
		{
			// A new relations object is built on every access, so callers cannot share state
			// through it.
			get { return new FNExtractMasterRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used by a IRetrievalQuery for the EntityFactory with the same type as this entity.<br/><br/>
		/// <br/><see cref="PrefetchPathElement2.EmptyPrefetchPathElement"/>, which will return an empty prefetch path element for all other cases.
		/// </summary>
		/// <returns>Prefetch path element.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNExtractMappings
		{
			// Index 0 depends on GetRelationsForField returning one relation for
			// "FNExtractMappings". Renaming that case would make this indexer fail.
			get { return new PrefetchPathElement2(new EntityCollection<FNExtractMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNExtractMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNExtractMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNExtractMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNExtractMappingEntity, 0, null, null, null, null, "FNExtractMappings", RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return FNExtractMasterEntity.CustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.  The returned Dictionary contains per fieldname a dictionary of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FNExtractMasterEntity.FieldsCustomProperties;}
		}

		/// <summary> The FexCreatedBy property of the Entity FNExtractMaster<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FNExtractMaster"."FEXCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.<br/>
		/// </remarks>
		public virtual System.String FexCreatedBy
		{
			// The created and updated user columns hold at most 10 characters, and they are
			// written from the current user's UserId.
			get { return (System.String)GetValue((int)FNExtractMasterFieldIndex.FexCreatedBy, true); }
			set	{ SetValue((int)FNExtractMasterFieldIndex.FexCreatedBy, value); }
		}
		/// <summary> The FexCreatedOn property of the Entity FNExtractMaster<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FNExtractMaster"."FEXCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> FexCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNExtractMasterFieldIndex.FexCreatedOn, false); }
			set	{ SetValue((int)FNExtractMasterFieldIndex.FexCreatedOn, value); }
		}
		/// <summary> The FexDescription property of the Entity FNExtractMaster<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FNExtractMaster"."FEXDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.<br/>
		/// </remarks>
		public virtual System.String FexDescription
		{
			get { return (System.String)GetValue((int)FNExtractMasterFieldIndex.FexDescription, true); }
			set	{ SetValue((int)FNExtractMasterFieldIndex.FexDescription, value); }
		}
		/// <summary> The FexId property of the Entity FNExtractMaster<br/><br/>
		/// PK, AllowNulls</summary>
		/// <remarks>Mapped on  table field: "FNExtractMaster"."FEXID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.<br/>
		/// Table field behavior characteristics (is nullable, is writable): false, true.<br/>
		/// </remarks>
		public virtual System.String FexId
		{
			// FexId is the primary key and is limited to 150 characters in the table. When it is
			// null on a new record, OnBeforeEntitySave may fill it in.
			get { return (System.String)GetValue((int)FNExtractMasterFieldIndex.FexId, true); }
			set	{ SetValue((int)FNExtractMasterFieldIndex.FexId, value); }
		}
		/// <summary> The FexUpdatedBy property of the Entity FNExtractMaster<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FNExtractMaster"."FEXUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.<br/>
		/// </remarks>
		public virtual System.String FexUpdatedBy
		{
			get { return (System.String)GetValue((int)FNExtractMasterFieldIndex.FexUpdatedBy, true); }
			set	{ SetValue((int)FNExtractMasterFieldIndex.FexUpdatedBy, value); }
		}
		/// <summary> The FexUpdatedOn property of the Entity FNExtractMaster<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FNExtractMaster"."FEXUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is writable): true, true.<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> FexUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNExtractMasterFieldIndex.FexUpdatedOn, false); }
			set	{ SetValue((int)FNExtractMasterFieldIndex.FexUpdatedOn, value); }
		}
		/// <summary> The Rowguid property of the Entity FNExtractMaster<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FNExtractMaster"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is writable): false, true.<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNExtractMasterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNExtractMasterFieldIndex.Rowguid, value); }
		}
	
		/// <summary> Represents the navigator which is mapped onto the association 'FNExtractMaster.FNExtractMappings - FNExtractMaster.FEXID'.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(FNExtractMappingEntity))]
		public virtual EntityCollection<FNExtractMappingEntity> FNExtractMappings
		{
			// The collection is created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<FNExtractMappingEntity, FNExtractMappingEntityFactory>("FNExtractMaster", true, false, ref _fNExtractMappings); }
		}
	

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, contained in a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNExtractMasterEntity; }
		}
		
		/// <summary> Gets called when the entity has been fully constructed and after other initialization routines have been executed, such as Validator initialization</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	    public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only on a real transition, so setting the same value
                // again raises no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Each rule returns an error text, or null or empty for a pass. Only failures are written
        /// as field errors, and this method never clears errors, so an error recorded earlier still
        /// counts until something else removes it.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var propertyError = validationRule.Value();
                if (string.IsNullOrEmpty(propertyError)) continue;

                SetEntityFieldError(validationRule.Key, propertyError, false);
                OnPropertyChanged(validationRule.Key);
            }

            // The entity is valid only when no field errors are recorded at all, whether they came
            // from these rules, from SetRelatedEntityFieldError, or from elsewhere.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on each save, so a
            // registration for IContextUserService must exist before any audited save.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit columns are found by name suffix, not by a fixed field list. Any field whose
            // name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including
            // FexCreatedBy and the other three Fex stamp fields here.
            foreach (string field in Fields.GetFieldNames())
            {
                // Created stamps are set only while the entity is new, so an update never
                // overwrites who created the row or when.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the existing value of the field is
                        // left as it was rather than cleared.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    // Stamps use DateTime.Now, which is local server time, not UTC.
                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }

                // Updated stamps are written on every save, including the first insert, so a new
                // row gets the same user and time in both its created and updated columns.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }

        }

        /// <summary>
        /// When true, the save leaves all four audit columns as the caller set them. Validation and
        /// key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// This runs in order: base hook, optional audit stamping, validation (which throws on
        /// failure), then key assignment. Reordering changes what the rules see and whether keys
        /// are assigned to rejected records.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Audit stamps are written before validation, so rules that check the audit columns
            // see the values that will actually be saved.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // Validation runs after auditing and before key generation, so an invalid record
            // throws here without a primary key being drawn from the generator.
            if (! ValidateThis())
            {
                var message = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
			        foreach (var item in DataErrorInfoErrorsPerField)
				    {
                        message.Append(Environment.NewLine);
                        message.Append(item.Value);
				    }

                // The message lists every field error on its own line, so the exception shows all
                // problems found in this pass, not just the first.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
            }

            // A key is generated only for a new record with exactly one primary key field, typed
            // as string and still null. A caller-supplied FexId is kept, and a composite or
            // non-string key is never filled in here.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // Even when all the key conditions hold, the generator decides whether
                            // this entity takes a generated identifier. If it declines, the key
                            // stays null and the save goes ahead with no key assigned here.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) 
                            {
                                var identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = identifier;
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Records an error against a field from outside the entity. The next ValidateThis will
        /// then report invalid, and a save will throw.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        /// <summary>Member names of the entity</summary>
        public static class MemberNames
	    {
            /// <summary>Member name FNExtractMappings</summary>
            public static readonly string FNExtractMappings = "FNExtractMappings";
		}
			
	}
}
