using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PurchCompanyComplianceQuestion'.<br/><br/></summary>
	[Serializable]
	public class PurchCompanyComplianceQuestionEntity : CommonEntityBase
		{
		private EntityCollection<PurchTypeComplianceQuestionsMappingEntity> _purchTypeComplianceQuestionsMappings;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid=false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PurchCompanyComplianceQuestionEntity()
		{
			// Runs once per type; the dictionaries are static and shared by all instances, so they
			// must only be read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Validation rules for the custom service</summary>
		private readonly Dictionary<String, Func<String>> _validationRules = new Dictionary<String, Func<String>>();
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PurchCompanyComplianceQuestionRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new PurchCompanyComplianceQuestionRelations(); }
		}


		/// <summary> Initializes a new instance of the <see cref="PurchCompanyComplianceQuestionEntity"/> class. </summary>
		public PurchCompanyComplianceQuestionEntity():base("PurchCompanyComplianceQuestionEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PurchCompanyComplianceQuestionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PurchCompanyComplianceQuestionEntity(IEntityFields2 fields):base("PurchCompanyComplianceQuestionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PurchCompanyComplianceQuestionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PurchCompanyComplianceQuestionEntity</param>
		public PurchCompanyComplianceQuestionEntity(IValidator validator):base("PurchCompanyComplianceQuestionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PurchCompanyComplianceQuestionEntity"/> class.</summary>
		/// <param name="pcqId">PK value for PurchCompanyComplianceQuestion which data should be fetched into this PurchCompanyComplianceQuestion object</param>
		public PurchCompanyComplianceQuestionEntity(System.String pcqId):base("PurchCompanyComplianceQuestionEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; no data is loaded by this
			// constructor.
			this.PcqId = pcqId;
		}


		/// <summary> Initializes a new instance of the <see cref="PurchCompanyComplianceQuestionEntity"/> class.</summary>
		/// <param name="pcqId">PK value for PurchCompanyComplianceQuestion which data should be fetched into this PurchCompanyComplianceQuestion object</param>
		/// <param name="validator">The custom validator object for this PurchCompanyComplianceQuestionEntity</param>
		public PurchCompanyComplianceQuestionEntity(System.String pcqId, IValidator validator):base("PurchCompanyComplianceQuestionEntity")
		{
			InitClassEmpty(validator, null);
			this.PcqId = pcqId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchCompanyComplianceQuestionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the member collection is neither read here nor written in
			// GetObjectData; both sides must use the same setting or the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_purchTypeComplianceQuestionsMappings = (EntityCollection<PurchTypeComplianceQuestionsMappingEntity>)info.GetValue("_purchTypeComplianceQuestionsMappings", typeof(EntityCollection<PurchTypeComplianceQuestionsMappingEntity>));

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PurchTypeComplianceQuestionsMappings":
					// Prefetch results arrive one entity at a time and are appended; an unknown
					// name is passed on to OnSetRelatedEntityProperty.
					this.PurchTypeComplianceQuestionsMappings.Add((PurchTypeComplianceQuestionsMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with others, for the field with fieldIndex specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations of this entity with others, of the field with fieldIndex specified</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PurchTypeComplianceQuestionsMappings":
					toReturn.Add(PurchCompanyComplianceQuestionEntity.Relations.PurchTypeComplianceQuestionsMappingEntityUsingPcqId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		///<summary>Checks if the relation mapped by the property with the name specified will result in a recursive save. </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The counter is always zero, so the result for null rests entirely on the
					// base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		///<summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PurchTypeComplianceQuestionsMappings":
					this.PurchTypeComplianceQuestionsMappings.Add((PurchTypeComplianceQuestionsMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		///<summary>Unsets the related entity property mapped to the field name specified, if it's a single property, and will remove the entity reference from the relatedEntity's collection property specified is a collection property.</summary>
		/// <param name="relatedEntity">Entity to unset the reference for, in its property mapped by the fieldName</param>
		/// <param name="fieldName">Fieldname specifying the property name to unset the reference in. May be single- or multi-valued property.</param>	
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PurchTypeComplianceQuestionsMappings":
					base.PerformRelatedEntityRemoval(this.PurchTypeComplianceQuestionsMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship type which causes dependency in their delete action.</summary>
		/// <remarks>Used by ClearRelatedData()</remarks>
		protected override List<IEntity2>GetDependingRelatedEntities()
		{
			// Empty: no related entity has to be deleted before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, related to this entity with a relationship type which causes a dependency in their save action.</summary>
		/// <remarks>Used by ClearRelatedData()</remarks>
		protected override List<IEntity2>GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <remarks>Not recursive</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PurchTypeComplianceQuestionsMappings);
			return toReturn;
		}

		/// <summary>Stores the member collections of this entity for serialization.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so after deserialization the field is null and the getter
				// recreates it empty.
				info.AddValue("_purchTypeComplianceQuestionsMappings", ((_purchTypeComplianceQuestionsMappings != null) && (_purchTypeComplianceQuestionsMappings.Count > 0) && !this.MarkedForDeletion) ? _purchTypeComplianceQuestionsMappings : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchCompanyComplianceQuestionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PurchTypeComplianceQuestionsMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchTypeComplianceQuestionsMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Mappings are found by equality on PcqId, so on a new entity whose key is still null
			// the bucket matches nothing useful until the key is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchTypeComplianceQuestionsMappingFields.PcqId, null, ComparisonOperator.Equal, this.PcqId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchCompanyComplianceQuestionEntityFactory));
		}

		#region Custom entity collection code
		
		///<summary>Adds to the passed collectionsQueue all Entity Collections fetched by this Entity, into the passed Queue</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must mirror GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base first, then this collection, or collections
			// are assigned to the wrong member.
			collectionsQueue.Enqueue(_purchTypeComplianceQuestionsMappings);
		}
		
		///<summary>Gets one of the queued entity collections from the queue and assigns it to the corresponding member collection and returns that entity collection.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_purchTypeComplianceQuestionsMappings = (EntityCollection<PurchTypeComplianceQuestionsMappingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member Entity Collections.</summary>
		/// <returns>true if populated Entity Collections are found, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it has no items.
			toReturn |= _purchTypeComplianceQuestionsMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines which member entity collections should be created, and creates these entity collection objects.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Bit flags for determining whether a certain member entity collection is required</param>
		/// <remarks>All queued elements are ref parameter based</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection; false queues null so positions stay
			// aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchTypeComplianceQuestionsMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchTypeComplianceQuestionsMappingEntityFactory))) : null);
		}
		#endregion

		#region Custom GetRelatedData code

		/// <summary>
		///  Gets a list of all assigned data objects from relations with this object as the source using the Relations name as a key
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PurchTypeComplianceQuestionsMappings", _purchTypeComplianceQuestionsMappings);
			return toReturn;
		}
		#endregion


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the hashtables for holding the EntityField objects and the Navigator classes.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty entry, so lookups by any field name succeed and return no
			// properties.
			_fieldsCustomProperties.Add("PcqCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcqCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcqDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcqUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcqUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurchCompanyComplianceQuestionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are used as given; otherwise a fresh empty field set marks the
			// entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		#region Attribute based code

		/// <summary>Returns the custom properties as set in the LLBLGen Pro designer.</summary>
		/// <remarks> The returned Dictionary should only be used for-read only operations. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Retrieves the all the related entities using a relation of the type 'one to many'</summary>
		/// <returns>A Prefetch Path element object</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchTypeComplianceQuestionsMappings
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<PurchTypeComplianceQuestionsMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchTypeComplianceQuestionsMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PurchTypeComplianceQuestionsMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchTypeComplianceQuestionsMappingEntity, 0, null, null, null, null, "PurchTypeComplianceQuestionsMappings", RelationType.OneToMany); }
		}

		/// <summary>Returns the custom properties as set in the LLBLGen Pro designer.</summary>
		/// <remarks> The returned Dictionary should only be used for-read only operations. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; } 
		}

		/// <summary>Returns all fields' custom properties as set in the LLBLGen Pro designer.</summary>
		/// <remarks> The returned Dictionary should only be used for-read only operations. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; } 
		}

		/// <summary>Returns all fields' custom properties as set in the LLBLGen Pro designer.</summary>
		/// <remarks> The returned Dictionary should only be used for-read only operations. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The PcqCreatedBy property of the Entity PurchCompanyComplianceQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchCompanyComplianceQuestion"."pcq_created_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Default value: &quot;N/A&quot;</remarks>
		public virtual System.String PcqCreatedBy
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqCreatedBy, true); }
			set	{ SetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqCreatedBy, value); }
		}

		/// <summary>The PcqCreatedOn property of the Entity PurchCompanyComplianceQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchCompanyComplianceQuestion"."pcq_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.DateTime PcqCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqCreatedOn, true); }
			set	{ SetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqCreatedOn, value); }
		}

		/// <summary>The PcqDescription property of the Entity PurchCompanyComplianceQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchCompanyComplianceQuestion"."pcq_description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 2000, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.String PcqDescription
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqDescription, true); }
			set	{ SetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqDescription, value); }
		}

		/// <summary>The PcqId property of the Entity PurchCompanyComplianceQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchCompanyComplianceQuestion"."pcq_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 12, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.</remarks>
		public virtual System.String PcqId
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqId, true); }
			set	{ SetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqId, value); }
		}

		/// <summary>The PcqUpdatedBy property of the Entity PurchCompanyComplianceQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchCompanyComplianceQuestion"."pcq_updated_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Default value: &quot;N/A&quot;</remarks>
		public virtual System.String PcqUpdatedBy
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedBy, true); }
			set	{ SetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedBy, value); }
		}

		/// <summary>The PcqUpdatedOn property of the Entity PurchCompanyComplianceQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchCompanyComplianceQuestion"."pcq_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.DateTime PcqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedOn, true); }
			set	{ SetValue((int)PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PurchCompanyComplianceQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PurchCompanyComplianceQuestion"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurchCompanyComplianceQuestionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchCompanyComplianceQuestionFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PurchTypeComplianceQuestionsMapping.PurchCompanyComplianceQuestion - PurchCompanyComplianceQuestion.PurchTypeComplianceQuestionsMappings (m:1)'</summary>
		[TypeContainedAttribute(typeof(PurchTypeComplianceQuestionsMappingEntity))]
		public virtual EntityCollection<PurchTypeComplianceQuestionsMappingEntity> PurchTypeComplianceQuestionsMappings
		{
			// The collection is created on first access, so this getter never returns null and
			// reading it allocates the member.
			get { return GetOrCreateEntityCollection<PurchTypeComplianceQuestionsMappingEntity, PurchTypeComplianceQuestionsMappingEntityFactory>("PurchCompanyComplianceQuestion", true, false, ref _purchTypeComplianceQuestionsMappings); }
		}

		/// <summary>Returns a value indicating whether this instance is inside an inheritance hierarchy and so represents one of the subtypes of the inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the value of the hard coded entity type number, is never higher than 100.000</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceQuestionEntity; }
		}
		#endregion

		#region Misc Code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>Event emitted when the Boolean IsValid property of the entity is changed. </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Flag sent to if the Entity has passed validation, true if the entity is clean, false if it is dirty
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Iterates through the custom validation rules to determine the state of the entity
		/// </summary>
		/// <returns>Returns true if the entity is clean, false if the entity is dirty</returns>
		public bool ValidateThis()
		{
			// run the custom property validator
			foreach (var kp in _validationRules)
			{
				// Rules run in dictionary order and all run; one failure does not stop the rest.
				string result = kp.Value.Invoke();

				// A rule returning null or empty counts as passing; any other text becomes the
				// error for the field named by the rule key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kp.Key, result, false);
					OnPropertyChanged(kp.Key);
				}
			}

			// Validity reflects every field error present, not only those set by this call, so
			// errors set earlier through SetRelatedEntityFieldError also make the entity invalid.
			// Errors are never cleared here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        /// <summary>
        /// Sets audit fields (CreatedBy/UpdatedBy/CreatedOn/UpdatedOn) to the current user after a Save is triggered 
        /// </summary>
		private void SetAuditFields()
		{
            // Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped, e.g. PcqCreatedBy and PcqUpdatedOn
            // here.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var property in Fields.GetFieldNames())
            {
                // Created* fields are written only for new entities; Updated* fields are written
                // on every save, so a new record gets both with the same moment.
                if (IsNew)
                {
                    if (property.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was, so a new record without a
                        // current user keeps its existing value (the column default is "N/A").
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[property].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (property.EndsWith("CreatedOn"))
                    {
                        // Local server time, not UTC, is stored.
                        Fields[property].CurrentValue = DateTime.Now;
                    }
                }
                if (property.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[property].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (property.EndsWith("UpdatedOn"))
                {
                    Fields[property].CurrentValue = DateTime.Now;
                }
            }
		}

        /// <summary>
        /// Used for when the application requires a data correction by a DBA
        /// that will prevent the system to change createBy,createOn,updateBy,updateOn fields
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		///  <summary>
		///  Code to execute before the entity gets saved. It will block updating when the data is not complete
		///  </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters: audit fields are stamped before validation, so rules see the final
			// CreatedBy/UpdatedOn values, and the key is generated last, only once validation has
			// passed.
			base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the stored CreatedBy/CreatedOn/UpdatedBy/UpdatedOn
            // values are saved unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			// ValidateThis also sets IsValidEntity, so a failed save raises ValidationChanged if
			// the flag flips.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}

				// Any failing rule aborts the save by throwing; no key is generated and nothing is
				// written. The message lists one error per line, in the order the per-field error
				// dictionary yields them.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
                    + Environment.NewLine 
                    + sb.ToString(), this);
                
			}

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key is generated only when the entity is new, has a single
                            // string primary key still null, and the generator accepts this
                            // entity; a caller-set PcqId is kept as is.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Lets outside code attach an error to a field; it then fails the next ValidateThis and
		/// blocks saving.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Member name definitions of property fields inside their classes.</summary>
		public static class MemberNames
		{
			/// <summary>Property: PurchTypeComplianceQuestionsMappings.</summary>
			public static readonly string PurchTypeComplianceQuestionsMappings = "PurchTypeComplianceQuestionsMappings";
		}
	}
}
