using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetGlobalAssumptionsHdr'.<br/><br/></summary>
	[Serializable]
	public class BudgetGlobalAssumptionsHdrEntity : CommonEntityBase
	{
		private EntityCollection<BudgetGlobalAssumptionsDetEntity> _budgetGlobalAssumptionsDets;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private Boolean _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetGlobalAssumptionsDets</summary>
			public static readonly string BudgetGlobalAssumptionsDets = "BudgetGlobalAssumptionsDets";

		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetGlobalAssumptionsHdrEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetGlobalAssumptionsHdrEntity() :base("BudgetGlobalAssumptionsHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetGlobalAssumptionsHdrEntity(IEntityFields2 fields):base("BudgetGlobalAssumptionsHdrEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetGlobalAssumptionsHdrEntity</param>
		public BudgetGlobalAssumptionsHdrEntity(IValidator validator):base("BudgetGlobalAssumptionsHdrEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="glhId">PK value for BudgetGlobalAssumptionsHdr which data should be fetched into this BudgetGlobalAssumptionsHdr object</param>
		public BudgetGlobalAssumptionsHdrEntity(System.String glhId):base("BudgetGlobalAssumptionsHdrEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key only and does not load any data; fetching is done by an adapter
			// elsewhere.
			this.GlhId = glhId;
		}

		/// <summary> CTor</summary>
		/// <param name="glhId">PK value for BudgetGlobalAssumptionsHdr which data should be fetched into this BudgetGlobalAssumptionsHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetGlobalAssumptionsHdrEntity</param>
		public BudgetGlobalAssumptionsHdrEntity(System.String glhId, IValidator validator):base("BudgetGlobalAssumptionsHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.GlhId = glhId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetGlobalAssumptionsHdrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast mode the base class handles member collections, so the detail collection is
			// read here only in the other modes. This must stay in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetGlobalAssumptionsDets = (EntityCollection<BudgetGlobalAssumptionsDetEntity>)info.GetValue("_budgetGlobalAssumptionsDets", typeof(EntityCollection<BudgetGlobalAssumptionsDetEntity>));
				
				// Fixup runs only after the member collection is restored, so relations can be
				// re-linked to it.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetGlobalAssumptionsDets":
					// The cast throws if the entity passed is not a detail row. Unknown names go
					// to the partial hook instead.
					this.BudgetGlobalAssumptionsDets.Add((BudgetGlobalAssumptionsDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Creates a new relation collection object for the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations collection object has to be created.</param>
		/// <returns>Relation collection object for the field specified, or an empty relation collection if the fieldname is unknown.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Creates a new relation collection object for the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations collection object has to be created.</param>
		/// <returns>Relation collection object for the field specified, or an empty relation collection if the fieldname is unknown.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than null or an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetGlobalAssumptionsDets":
					toReturn.Add(Relations.BudgetGlobalAssumptionsDetEntityUsingGlhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the property specified is mapped onto a one-way relation.</summary>
		/// <returns>true if the entity has any, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundRelations = 0;
			switch(propertyName)
			{
				default:
				{
				}
				break;
			}
			
			return (numberOfFoundRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relation is to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetGlobalAssumptionsDets":
					this.BudgetGlobalAssumptionsDets.Add((BudgetGlobalAssumptionsDetEntity)relatedEntity);
					break;
				// Unknown field names are ignored silently.
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relation is to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetGlobalAssumptionsDets":
					this.PerformRelatedEntityRemoval(this.BudgetGlobalAssumptionsDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entity objects this entity depends on.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Gets a collection of related entity objects which depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Gets the member entity collections of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetGlobalAssumptionsDets);

			return toReturn;
		}

		/// <summary>Serializes the member collections unless fast serialization optimization is used.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection that is null, empty or belongs to an entity marked for deletion is
				// written as null. This keeps the payload small and avoids carrying detail rows of
				// a deleted header.
				info.AddValue("_budgetGlobalAssumptionsDets", ((_budgetGlobalAssumptionsDets != null) && (_budgetGlobalAssumptionsDets.Count > 0) && !this.MarkedForDeletion) ? _budgetGlobalAssumptionsDets : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetGlobalAssumptionsHdrRelations().GetAllRelations();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the field type for this entity type</summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance with all predicate expressions to walk the relation to 'BudgetGlobalAssumptionsDetEntity' over the 1:n relation they have, using the relation between the fields: BudgetGlobalAssumptionsHdr.GlhId - BudgetGlobalAssumptionsDet.GlhId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetGlobalAssumptionsDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches detail rows whose GlhId equals this header's GlhId. A null GlhId on a new
			// entity gives a comparison with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)BudgetGlobalAssumptionsDetFields.GlhId, null, ComparisonOperator.Equal, this.GlhId));
			return bucket;
		}



		/// <summary>Creates a new entity factory to produce entities of type 'BudgetGlobalAssumptionsHdrEntity'.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetGlobalAssumptionsHdrEntityFactory));
		}

		/// <summary> Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match CreateMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue. The base class goes first, then this single
			// collection; adding another collection means adding it in the same position in all
			// three.
			collectionsQueue.Enqueue(_budgetGlobalAssumptionsDets);
		}
		
		/// <summary> Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetGlobalAssumptionsDets = (EntityCollection<BudgetGlobalAssumptionsDetEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity collection has any populated member collections, which have to be persisted as well</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even when it is empty.
			toReturn = toReturn || (_budgetGlobalAssumptionsDets != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection is consumed from the required queue. A false flag enqueues
			// null so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetGlobalAssumptionsDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetGlobalAssumptionsDetEntityFactory))) : null);
		}

		/// <summary> Returns the related member data of this entity, keyed by member name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetGlobalAssumptionsDets", _budgetGlobalAssumptionsDets);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END				
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetGlobalAssumptionsHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields supplied by the caller are used as they are; otherwise a fresh set is
			// created, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			OnInitialized();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty per-field map exists for each mapped field name. The field names must
			// match the field index names, or lookups by field name will miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhKeyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetGlobalAssumptionsHdrRelations Relations
		{
			// Returns a new instance on each access.
			get	{ return new BudgetGlobalAssumptionsHdrRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetGlobalAssumptionsDet' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetGlobalAssumptionsDets
		{
			// Takes the first relation for the field name. This relies on GetRelationsForField
			// returning exactly one relation for "BudgetGlobalAssumptionsDets".
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetGlobalAssumptionsDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetGlobalAssumptionsDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetGlobalAssumptionsDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetGlobalAssumptionsHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetGlobalAssumptionsDetEntity, 0, null, null, null, null, "BudgetGlobalAssumptionsDets", RelationType.OneToMany); }
		}

		/// <summary> Gets / instantiates a new EntityCollection with type 'BudgetGlobalAssumptionsDetEntity' which is related to this entity. It will also set the 'parent' Entity of the collection to this entity instance, but only in the following situations:
		///  - if the collection is empty or brand new: on both sides of the relation<br/>
		/// </summary>
		[TypeContainedAttribute(typeof(BudgetGlobalAssumptionsDetEntity))]
		public virtual EntityCollection<BudgetGlobalAssumptionsDetEntity> BudgetGlobalAssumptionsDets
		{
			// Creates the collection lazily on first access. Reading this property therefore makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<BudgetGlobalAssumptionsDetEntity, BudgetGlobalAssumptionsDetEntityFactory>("BudgetGlobalAssumptionsHdr", true, false, ref _budgetGlobalAssumptionsDets); }
		}




		/// <summary> Gets the custom properties hashtable per field, which contains custom properties set per field on this entity. Data is already escaped.</summary>
		[Browsable(false), XmlIgnore]
 		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return  _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable, which contains custom properties set on this entity type. Data is already escaped.</summary>
		[Browsable(false), XmlIgnore]
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>The GlhCreatedBy property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhCreatedBy</remarks>
		public virtual System.String GlhCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedBy, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedBy, value); }
		}

		/// <summary>The GlhCreatedOn property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhCreatedOn</remarks>
		public virtual System.Nullable<System.DateTime> GlhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedOn, false); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedOn, value); }
		}

		/// <summary>The GlhDataType property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhDataType</remarks>
		public virtual System.String GlhDataType
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhDataType, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhDataType, value); }
		}

		/// <summary>The GlhId property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhId</remarks>
		public virtual System.String GlhId
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhId, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhId, value); }
		}

		/// <summary>The GlhKeyName property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhKeyName</remarks>
		public virtual System.String GlhKeyName
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhKeyName, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhKeyName, value); }
		}

		/// <summary>The GlhShortCode property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhShortCode</remarks>
		public virtual System.String GlhShortCode
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhShortCode, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhShortCode, value); }
		}

		/// <summary>The GlhUpdatedBy property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhUpdatedBy</remarks>
		public virtual System.String GlhUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedBy, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedBy, value); }
		}

		/// <summary>The GlhUpdatedOn property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content GlhUpdatedOn</remarks>
		public virtual System.Nullable<System.DateTime> GlhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedOn, false); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetGlobalAssumptionsHdr<br/><br/></summary>
		/// <remarks>Mapped on database field content Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsHdrFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the inheritance hierarchy type.</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <summary> returns true if this entity is part of an inherited type hierarchy and is a typed instance of a subtype of the current type.</summary>
		[Browsable(false), XmlIgnore]
		protected override bool LLBLGenProIsSubType => false;

		/// <summary> Gets the type of this entity, or in case of a hierarchy, the typeof the entity in the hierarchy tree</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetGlobalAssumptionsHdrEntity;

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;
		public bool IsValidEntity 
		{ 
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// outcome raises nothing.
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
		/// Runs every registered rule and records a field error for each non-empty message. The
		/// entity is valid only when no field errors remain at all, so errors set earlier through
		/// SetRelatedEntityFieldError or other paths also count. Rules that pass do not clear
		/// errors set earlier.
		/// </summary>
		public bool ValidateThis()
		{
			// The rule dictionary starts empty and nothing here adds to it. With no rules,
			// validity depends only on existing field errors.
			foreach(var v in this._validationRules)
			{
				var result = v.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(v.Key, result, false);
					this.OnPropertyChanged(v.Key);
				}
			}
		
			// A null error map and an empty one are both treated as valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;	
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>
		/// Fills audit fields by name suffix, so any field ending in "CreatedBy", "CreatedOn",
		/// "UpdatedBy" or "UpdatedOn" is touched, not just the Glh ones. The created fields are set
		/// only while the entity is new, while the updated fields are set on every save. A new
		/// record therefore gets both pairs in one pass.
		/// </summary>
		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var f in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
			
					if (f.EndsWith( "CreatedBy"))
					{
						// A null user id leaves the by-fields at their current value rather than
						// clearing them. The timestamp fields are still set.
						if (contextService.GetCurrentUser().UserId != null)
						{
							this.Fields[f].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					
					if (f.EndsWith( "CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC; the created and updated stamps of
						// a new record come from separate calls and can differ slightly.
						this.Fields[f].CurrentValue = DateTime.Now;
					}
				}
			
				if (f.EndsWith( "UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						this.Fields[f].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				
				if (f.EndsWith( "UpdatedOn"))
				{
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}
		
		public bool ByPassAutoAuditing{ get; set; }
		

		
		/// <summary>
		/// Save hook order: base hook, then audit fields unless bypassed, then validation, then key
		/// generation for new records.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When the bypass flag is set, the creator, updater and timestamp fields keep whatever
			// values the caller set.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Validation runs after the audit fields are filled, so rules that check the creator,
			// updater or timestamps see the values about to be saved. A failed validation throws
			// and stops the save, so no key is generated for an invalid record.
			if (!this.ValidateThis())
			{
				// Builds one message listing every field error, each on its own line, for the
				// exception thrown below.
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var oError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(oError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			
			// Key generation runs after validation, so validation rules see a new record whose
			// string key may still be null. It applies only to a new record with exactly one
			// string key field whose value is still null, and only when the key generator accepts
			// this entity; a key set by the caller is kept.
			if (this.IsNew)
			{
				//Only can generate the PK here if the PK is a string and is single
				if (this.PrimaryKeyFields.Count == 1)
				{
					//we only are interedted in string fields etc.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Only generate a key if the PK is not set - i.e Entity level
						//support for assigning the PK
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyService.IsEvraToStandardIdentifier(this) == true)
							{
								var temp = primaryKeyService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = temp;   							
							}
						}
					}
				}
			}
		}
				
		
		
		/// <summary>
		/// Records a field error for a related entity and raises a change notification so bound UIs
		/// show it. The error stays until cleared and makes the next ValidateThis report the entity
		/// as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
