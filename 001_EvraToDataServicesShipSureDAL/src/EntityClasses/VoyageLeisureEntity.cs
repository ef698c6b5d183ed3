using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VoyageLeisure'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class VoyageLeisureEntity : CommonEntityBase		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Stays null until the IncManReport getter first reads it, so code using the field
		/// directly must allow for null.
		/// </summary>
		private EntityCollection<IncManReportEntity> _incManReport;

		/// <summary>
		/// Static and shared by every instance. The static constructor fills it once, before any
		/// instance exists.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VoyageLeisureEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a check. A check returns null or an empty string to pass, or an
		/// error message to fail. ValidateThis reports the message against the key, so each key
		/// should be a field name.
		/// </summary>
		private readonly Dictionary<string, Func<String>> _validationRules = new Dictionary<string, Func<String>>();



		/// <summary> Initializes a new instance of the <see cref="VoyageLeisureEntity"/> class.</summary>
		public VoyageLeisureEntity():base("VoyageLeisureEntity")
		{
			// Creates a fresh fields set with no validator, as for a new, unsaved entity.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VoyageLeisureEntity"/> class.</summary>
		/// <param name="fields">Fields object. Will be assigned to the entity after construction.</param>
		public VoyageLeisureEntity(IEntityFields2 fields):base("VoyageLeisureEntity")
		{
			// If fields is null, InitClassEmpty creates a fresh fields set instead.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VoyageLeisureEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VoyageLeisureEntity</param>
		public VoyageLeisureEntity(IValidator validator):base("VoyageLeisureEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="VoyageLeisureEntity"/> class.</summary>
		/// <param name="cuiId">PK value for VoyageLeisure which data should be fetched into this VoyageLeisure object</param>
		public VoyageLeisureEntity(System.String cuiId):base("VoyageLeisureEntity")
		{
			InitClassEmpty(null, null);
			// This only stores the primary key value after initialisation. Nothing is fetched
			// here; a fetch has to be run separately using this key.
			this.CuiId = cuiId;
		}

		/// <summary> Initializes a new instance of the <see cref="VoyageLeisureEntity"/> class.</summary>
		/// <param name="cuiId">PK value for VoyageLeisure which data should be fetched into this VoyageLeisure object</param>
		/// <param name="validator">The custom validator object for this VoyageLeisureEntity</param>
		public VoyageLeisureEntity(System.String cuiId, IValidator validator):base("VoyageLeisureEntity")
		{
			InitClassEmpty(validator, null);
			this.CuiId = cuiId;
		}
		
		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VoyageLeisureEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimisation the related collection is not read here. It travels through
			// the member-collection queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_incManReport" must match the one written in GetObjectData. A stored
				// null leaves the field null, and the getter then creates an empty collection on
				// first use.
				_incManReport = (EntityCollection<IncManReportEntity>)info.GetValue("_incManReport", typeof(EntityCollection<IncManReportEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManReport":
					// The cast throws if the entity is not an IncManReportEntity. Unknown names go
					// to OnSetRelatedEntityProperty rather than being ignored.
					this.IncManReport.Add((IncManReportEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity with a particular fieldname. Used for setting m:1 related entities with deserialized entities.</summary>
		/// <remarks>Remark: In this entity class, this method will only return results for the following navigator property/properties: IncManReport</remarks>
		/// <returns>RelationCollection with the relations for this entity for the fieldname specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity with a particular fieldname. Is a non-protected method, used for by related entities.</summary>
		/// <returns>RelationCollection with the relations for this entity for the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// This is a one-to-many relation: many IncManReport rows point back to this voyage
				// through ImrCrsId.
				case "IncManReport":		// 1:n
					toReturn.Add(Relations.IncManReportEntityUsingImrCrsId);
					break;
				default:
					// No relations known with string: 'fieldName'. This can happen in inheritance hierarchies which only partially define some relations or when framework internal code uses the method, otherwise it might be in error.
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// return true if ANY of the properties which map relations are one way / single sided</summary>
		/// <param name="propertyName">Name of the property which is mapped onto a relation, or String.Empty to check all properties.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays 0. The result for null
			// therefore comes from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property of this entity to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which is mapped onto the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReport":
					this.IncManReport.Add((IncManReportEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored without error.
					break;
			}
		}
		
		/// <summary>Unsets the related entity property of this entity to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which is mapped onto the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">In the event of an 1:1 relation being unset, if this is set to true the opposite side will be unset as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManReport":
					// Removes the entity from the collection. The flag decides whether the other
					// side is also unset.
					base.PerformRelatedEntityRemoval(this.IncManReport, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>A list of the related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// There are no many-to-one relations here, so the list stays empty unless the user
			// region adds to it.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>A list of the related entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Retrieves all related entities of type 'IEntityCollection2' based on the relations for this entity</summary>
		/// <returns>A collection with other IEntityCollection2 objects as elements which represent the requested related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// Reading the property creates the collection if it is missing, so this list never
			// holds null.
			toReturn.Add(this.IncManReport);

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Writes the member collections of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or a voyage marked for deletion, is written as null. This
				// keeps reports of a deleted voyage out of the serialized data.
				info.AddValue("_incManReport", ((_incManReport != null) && (_incManReport.Count > 0) && !this.MarkedForDeletion) ? _incManReport : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VoyageLeisureRelations().GetAllRelations();
		}

		/// <summary>Creates a new RelationPredicateBucket which fetches the 'IncManReport' entities related to this entity.</summary>
		/// <returns>The filter bucket for the related 'IncManReport' entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches reports whose ImrCrsId equals this voyage's CuiId, using the current key
			// value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrCrsId, null, ComparisonOperator.Equal, this.CuiId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VoyageLeisureEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base members are queued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use the same order, or collections are
			// handed to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw field is queued and may be null. The getter is not used, so no empty
			// collection is created here.
			collectionsQueue.Enqueue(this._incManReport);
		}

		/// <summary>
		/// Gets from member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes the slot this class queued after the base class's slots.
			_incManReport = (EntityCollection<IncManReportEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but holds no items still counts as populated.
			toReturn |= (this._incManReport != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Reads one flag per collection, in the same order as the other queue methods. When
			// the flag is false, a null placeholder keeps the queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related data, stored by membername</summary>
		/// <remarks>Used for seralization purposes</remarks>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReport", (object)this._incManReport);
			return toReturn;
		}
			
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// This runs after Fields and Validator are set, so injected members can rely on them.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets the custom properties for the entity and it's fields. One hashtable for the entity's own properties (ones set in the esproj) and one
		/// hashtable per field which contains the field's custom properties (if any)</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each entry is keyed by field name with an empty property set. Adding a field to the
			// entity needs a matching entry here, or a lookup by that name will fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiBeg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiCruiseCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiPortBeg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiPortEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuiVoyCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this Entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before InitClassMembers and OnInitialized, so those hooks can
			// read field values.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations factory.</summary>
		public static VoyageLeisureRelations Relations { get { return new VoyageLeisureRelations();} }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReport' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport { get { return new PrefetchPathElement2((IEntityCollection2) (new EntityCollection<IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageLeisureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The CustomProperties of the Entity VoyageLeisure</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VoyageLeisureEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The FieldsCustomProperties of the Entity VoyageLeisure</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VoyageLeisureEntity.FieldsCustomProperties;}}

		/// <summary>The CuiBeg property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual Nullable<System.DateTime> CuiBeg
		{
			// Returns null when the column value is not set.
			get { return (Nullable<System.DateTime>)GetValue((int)VoyageLeisureFieldIndex.CuiBeg, false); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiBeg, value); }
		}

		/// <summary>The CuiCrew property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual Nullable<decimal> CuiCrew
		{
			// Crew is stored as a nullable decimal, not an integer.
			get { return (Nullable<decimal>)GetValue((int)VoyageLeisureFieldIndex.CuiCrew, false); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiCrew, value); }
		}

		/// <summary>The CuiCruiseCode property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String CuiCruiseCode
		{
			// The true flag asks for the field's default rather than null when no value is set;
			// the value-type properties pass false and get null.
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.CuiCruiseCode, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiCruiseCode, value); }
		}

		/// <summary>The CuiDeleted property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual Nullable<System.Boolean> CuiDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VoyageLeisureFieldIndex.CuiDeleted, false); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiDeleted, value); }
		}

		/// <summary>The CuiDesc property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String CuiDesc
		{
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.CuiDesc, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiDesc, value); }
		}

		/// <summary>The CuiEnd property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual Nullable<System.DateTime> CuiEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VoyageLeisureFieldIndex.CuiEnd, false); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiEnd, value); }
		}

		/// <summary>The CuiId property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String CuiId
		{
			// CuiId is the single string primary key. If it is still null when a new entity is
			// saved, it may be generated.
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.CuiId, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiId, value); }
		}

		/// <summary>The CuiPax property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual Nullable<decimal> CuiPax
		{
			// Passenger count is stored as a nullable decimal, like CuiCrew.
			get { return (Nullable<decimal>)GetValue((int)VoyageLeisureFieldIndex.CuiPax, false); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiPax, value); }
		}

		/// <summary>The CuiPortBeg property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String CuiPortBeg
		{
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.CuiPortBeg, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiPortBeg, value); }
		}

		/// <summary>The CuiPortEnd property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String CuiPortEnd
		{
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.CuiPortEnd, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiPortEnd, value); }
		}

		/// <summary>The CuiUpdatedBy property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String CuiUpdatedBy
		{
			// When auditing is on, OnBeforeEntitySave overwrites this value on every save.
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.CuiUpdatedBy, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiUpdatedBy, value); }
		}

		/// <summary>The CuiUpdatedOn property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual Nullable<System.DateTime> CuiUpdatedOn
		{
			// When auditing is on, this is overwritten with the local DateTime.Now on every save.
			get { return (Nullable<System.DateTime>)GetValue((int)VoyageLeisureFieldIndex.CuiUpdatedOn, false); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiUpdatedOn, value); }
		}

		/// <summary>The CuiVoyCode property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String CuiVoyCode
		{
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.CuiVoyCode, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.CuiVoyCode, value); }
		}

		/// <summary>The Rowguid property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)VoyageLeisureFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity VoyageLeisure<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VoyageLeisureFieldIndex.VesId, true); }
			set	{ SetValue((int)VoyageLeisureFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		[TypeContainedAttribute(typeof(IncManReportEntity))]
		public virtual EntityCollection<IncManReportEntity> IncManReport
		{
			// Creates an empty collection on first access and keeps it in _incManReport, so this
			// never returns null.
			get { return GetOrCreateEntityCollection<IncManReportEntity, IncManReportEntityFactory>("VoyageLeisure", true, false, ref _incManReport); }
		}
		
		#endregion
		#region Custom Property Hashtable Setup

		/// <summary> Returns true if the entity is in a type hierarchy, false otherwise</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// VoyageLeisure is not part of any inheritance hierarchy, which is why the relation
			// lookups above have no subtype cases.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if the entity is a sub type in a type hierarchy, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value object of the fieldname passed using the int fieldIndex as an integer value.</summary>
		/// <remarks>Is used by seralization.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageLeisureEntity; }
		}



		#endregion
	}
}
