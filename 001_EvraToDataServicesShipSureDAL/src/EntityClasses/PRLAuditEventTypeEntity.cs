///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code generated on: 04/28/2021 09:55:26
// Generated using the custom template:
//  Gendir\EntityClasses\TypeScript\EntityClassGenerator.cs
//////////////////////////////////////////////////////////////

using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'PRLAuditEventType'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PRLAuditEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<PRLAuditEventLogEntity> _pRLAuditEventLogs;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        //Data Error Trapping
        static PRLAuditEventTypeEntity()
        {
            // The per-type and per-field property tables are static, built once for the type and
            // shared by all instances.
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Starts empty; rules must be added before ValidateThis can report any error.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// CTor
		/// </summary>
		public PRLAuditEventTypeEntity():base("PRLAuditEventTypeEntity")
		{

			// Fields are created and members initialized before any property can be set.
			this.InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PRLAuditEventTypeEntity(IEntityFields2 fields):base("PRLAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this PRLAuditEventTypeEntity</param>
		public PRLAuditEventTypeEntity(IValidator validator):base("PRLAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="petId">PK value for PRLAuditEventType which data should be fetched into this PRLAuditEventType object</param>
		public PRLAuditEventTypeEntity(System.String petId):base("PRLAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; the data itself is not fetched here.
			this.PetId = petId;
		}
				
		/// <summary> CTor</summary>
		/// <param name="petId">PK value for PRLAuditEventType which data should be fetched into this PRLAuditEventType object</param>
		/// <param name="validator">The custom validator object for this PRLAuditEventTypeEntity</param>
		public PRLAuditEventTypeEntity(System.String petId, IValidator validator):base("PRLAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PetId = petId;
		}

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In the fast serialization mode the member collection is not read here, matching
			// GetObjectData, which also skips it in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._pRLAuditEventLogs = (EntityCollection<PRLAuditEventLogEntity>)info.GetValue("_pRLAuditEventLogs", typeof(EntityCollection<PRLAuditEventLogEntity>));

				// Fixup must follow reading the collection so the restored log entities are
				// relinked to this instance.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLAuditEventLogs":
					(this.PRLAuditEventLogs).Add((PRLAuditEventLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which involve the passed in field, for this type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLAuditEventTypeEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PRLAuditEventLogs":
					// This is the only field with a relation; any other name gives an empty
					// collection.
					relations.Add(PRLAuditEventTypeEntity.Relations.PRLAuditEventLogEntityUsingPetId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether a partitioned type supports a one way relation with the entity specified with the property name specified.</summary>
		/// <param name="propertyName">Property name to check on. Can be empty to check just the entity</param>
		/// <returns>true if a one-way relation with the entity specified and propertyname specified exists, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared for this type, so the count stays zero and the
			// answer comes from the base class.
			var toReturn = 0;

			switch(propertyName)
			{
				case null:
					return toReturn > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <param name="propertyName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLAuditEventLogs":
					this.PRLAuditEventLogs.Add((PRLAuditEventLogEntity)relatedEntity);
					break;
				default:; 
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches with the entity passed. Unsets as well the relation of that related entity to this entity.</summary>
		/// <param name="entity">Entity to unset.</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.PRLAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:; 
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where the instance of this object is set as a related entity and not as a member variable.</summary>
		/// <returns>Collection of entity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>Collection of entity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections.</summary>
		/// <returns>Collection of entity collection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The list holds the log collection, creating it if it was not yet created.
			toReturn.Add(this.PRLAuditEventLogs);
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
				// The linked log collection is written only when it has items and this entity is
				// not marked for deletion; otherwise null is stored so the deserializing
				// constructor reads back null rather than an empty collection.
				info.AddValue("_pRLAuditEventLogs", ((_pRLAuditEventLogs!=null) && (_pRLAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_pRLAuditEventLogs:null);
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary>Gets a list of all member variables with is of the type IEntity or IEntityCollection</summary>
		/// <returns>List with member variables obj refs</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLAuditEventTypeRelations().GetAllRelations();
		}

	
		/// <summary>Gets the IRelationPredicateBucket object which represents the predicate which embodies the relation for the fieldname (and possible subtype filter) specified. </summary>
		/// <param name="relationToFollow">The relation to follow.</param>
		/// <returns>IRelationPredicateBucket which holds the predicate expression which can be used in a PredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter for fetching the logs that belong to this type: log PetId equal to
			// this entity's PetId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAuditEventLogFields.PetId, null, ComparisonOperator.Equal, this.PetId));
			return bucket;
		}



		/// <summary>Creates a new IEntityFactory object which is capable of creating new instances of the entity this collection is for.</summary>
		/// <returns>IEntityFactory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLAuditEventTypeEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue for recursive save. Used by HandlePreSavingRecursion.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Base collections are enqueued first; GetFromMemberEntityCollectionsQueue relies on
			// this order.
			collectionsQueue.Enqueue(this._pRLAuditEventLogs);
		}

		/// <summary>
		/// Gets the member entity collections from the queue during recursive save. Used by HandlePostSavingRecursion.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then this entity's log
			// collection.
			this._pRLAuditEventLogs = (EntityCollection<PRLAuditEventLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Checks if any of the member entity collections is populated.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			result |= this._pRLAuditEventLogs != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for recursive save. Used by HandlePreSavingRecursion.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per member collection, in the same order the
			// collections are enqueued; a false flag enqueues null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLAuditEventLogEntityFactory))) : null);
		}

		/// <summary>Gets all the related data, stored per persistent field which represents a related entity.</summary>
		/// <returns>IDictionary which contains for each field which represents a related entity the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLAuditEventLogs", this._pRLAuditEventLogs);
			return toReturn;
		}
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

        /// <summary>Creates the hashtables for the CustomProperties and the CustomFieldMetadata. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            var fieldHashtable = new Dictionary<string, string>();
            // Each field gets its own empty table, so later additions to one field do not show up
            // on another.
            _fieldsCustomProperties.Add("PetCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PetCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PetId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PetName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PetUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PetUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		/// <summary>
		/// Initializes this entity with default values. 
		/// </summary>
		/// <param name="validator">Validator to use within this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and leaves entity validation to the rules in this class.
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostFieldsInit
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		/// <summary>Gets the relations collection to walk all relations of this entity.</summary>
		public static PRLAuditEventTypeRelations Relations
		{
			get { return new PRLAuditEventTypeRelations(); }
		}

        /// <summary>Gets the custom properties hashtable per type (e.g.: "TypeScript"-&gt;"custom value entry").</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

#region Custom Property Hashtable Setup
		/// <summary> Prefetch Path Element, used to specify an object path to prefetch using a IPrefetchPath object</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLAuditEventLogs
		{
			// The relation is taken from GetRelationsForField, which for this name always returns
			// exactly one relation, so index 0 is safe here; renaming the field case would break
			// this lookup.
			get { return new PrefetchPathElement2(new EntityCollection<PRLAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAuditEventLogEntity, 0, null, null, null, null, "PRLAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

        #region Custom Properties
        /// <summary>Gets the custom properties hashtable of this type (e.g.: "TypeScript"-&gt;"custom value entry").</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary>Gets all custom properties hashtable per field of this type (e.g.: "TypeScript"-&gt;"custom value entry").</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>Gets all custom properties hashtable per field of this type (e.g.: "TypeScript"-&gt;"custom value entry").</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }
        #endregion
			
#endregion
		
		/// <summary> The PetCreatedBy property of the Entity PRLAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLAuditEventType"."petcreatedby".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PetCreatedBy
		{
			get { return (System.String)GetValue((int)PRLAuditEventTypeFieldIndex.PetCreatedBy, true); }
			set	{ SetValue((int)PRLAuditEventTypeFieldIndex.PetCreatedBy, value); }
		}

		/// <summary> The PetCreatedOn property of the Entity PRLAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLAuditEventType"."petcreatedon".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime PetCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLAuditEventTypeFieldIndex.PetCreatedOn, true); }
			set	{ SetValue((int)PRLAuditEventTypeFieldIndex.PetCreatedOn, value); }
		}

		/// <summary> The PetId property of the Entity PRLAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLAuditEventType"."petid".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PetId
		{
			get { return (System.String)GetValue((int)PRLAuditEventTypeFieldIndex.PetId, true); }
			set	{ SetValue((int)PRLAuditEventTypeFieldIndex.PetId, value); }
		}

		/// <summary> The PetName property of the Entity PRLAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLAuditEventType"."petname".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PetName
		{
			get { return (System.String)GetValue((int)PRLAuditEventTypeFieldIndex.PetName, true); }
			set	{ SetValue((int)PRLAuditEventTypeFieldIndex.PetName, value); }
		}

		/// <summary> The PetUpdatedBy property of the Entity PRLAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLAuditEventType"."petupdatedby".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PetUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLAuditEventTypeFieldIndex.PetUpdatedBy, true); }
			set	{ SetValue((int)PRLAuditEventTypeFieldIndex.PetUpdatedBy, value); }
		}

		/// <summary> The PetUpdatedOn property of the Entity PRLAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLAuditEventType"."petupdatedon".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime PetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLAuditEventTypeFieldIndex.PetUpdatedOn, true); }
			set	{ SetValue((int)PRLAuditEventTypeFieldIndex.PetUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLAuditEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): Uuid, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PRLAuditEventLogEntity' which has a 1:n relation with this entity.</summary>
		[TypeContainedAttribute(typeof(PRLAuditEventLogEntity))]

		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity> PRLAuditEventLogs
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true afterwards.
			get { return GetOrCreateEntityCollection<PRLAuditEventLogEntity, PRLAuditEventLogEntityFactory>("PRLAuditEventType", true, false, ref _pRLAuditEventLogs); }
		}

		/// <summary>Gets a value indicating whether this entity has a subtype.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType for this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAuditEventTypeEntity;
			}
		}



		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Called after all objects members are initialized
		/// </summary>
		protected override void OnInitialized(){
			base.OnInitialized();
		}
	
		#region Custom Validation Code
		public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so repeated validations
                // with the same outcome raise it once.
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

        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // A rule returns null or an empty string when it passes and an error message
                // otherwise; the dictionary key is the field name the error is attached to.
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    // Passing rules do not clear a previous error on their field here.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from all recorded field errors, not only the rules run above, so
            // an error left from an earlier call keeps the entity invalid until it is cleared
            // elsewhere.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


		//implement Auditing functionality
        private void SetAuditFields()
        {
			//Replace the Static User Service and Service Location. This functionality should only on Entity Save
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is overwritten, e.g. PetCreatedBy and PetUpdatedOn
			// here.
			foreach (string field in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert; the updated fields below are stamped
                // on every save, so a new entity gets both pairs with the same moment in time.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
						// When the current user has no id the by-field keeps its previous value,
						// which for a new entity may still be unset while the column is not
						// nullable.
						if(contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC; readers comparing these
                        // stamps must use the same clock.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
					if(contextUserService.GetCurrentUser().UserId != null)
					this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }

            
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit stamping runs before validation, so rules that check the created or updated
            // fields see the stamped values; setting ByPassAutoAuditing leaves those fields
            // exactly as the caller set them.
            if(!ByPassAutoAuditing){
            SetAuditFields();
            }
			
			//Check also the Entity State, not just the Field States
            if (!ValidateThis())
            {
                // The message lists every field error currently recorded, each on its own line,
                // including errors set earlier through SetRelatedEntityFieldError and not only
                // those found by this validation pass.
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb,
                    this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key is replaced; an empty string or any preset value is kept
                        // as is, and the generator is asked only when the entity has exactly one
                        // string key field and is new, so composite or non-string keys are never
                        // filled here.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard key scheme
                            // applies; when it returns false the key stays null and the insert
                            // proceeds with whatever the database does for a null key.
                            if (primaryGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = primaryGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }
        public void SetRelatedEntityFieldError(String fieldname, string result)
        {
            // Records the error against the named field and raises a property change so bound
            // views refresh; the error then counts in the next ValidateThis.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		#region Included code
		public static class MemberNames
        {
            public static readonly string PRLAuditEventLogs = "PRLAuditEventLogs";
        }

		#endregion

	}
}
