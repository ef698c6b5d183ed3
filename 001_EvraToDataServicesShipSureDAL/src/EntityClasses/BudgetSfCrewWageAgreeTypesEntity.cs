using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfCrewWageAgreeTypes'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetSfCrewWageAgreeTypesEntity : CommonEntityBase
	{
		private EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity> _sfMappingCrewWageAgreeTypes;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name SfMappingCrewWageAgreeTypes</summary>
			public static readonly string SfMappingCrewWageAgreeTypes = "SfMappingCrewWageAgreeTypes";
		}


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetSfCrewWageAgreeTypesEntity()
		{
			// The static tables are filled once per AppDomain, before the first instance is
			// created or any static member is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Populates the hashtables with custom property information.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table. Sharing a single dictionary between fields
			// would let one field's custom properties leak into another's.
			_fieldsCustomProperties.Add("BwaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwaDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		/// <summary> CTor</summary>
		public BudgetSfCrewWageAgreeTypesEntity():
			base("BudgetSfCrewWageAgreeTypesEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Prefetch Path fetches.</remarks>
		public BudgetSfCrewWageAgreeTypesEntity(IEntityFields2 fields):
			base("BudgetSfCrewWageAgreeTypesEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfCrewWageAgreeTypesEntity</param>
		public BudgetSfCrewWageAgreeTypesEntity(IValidator validator):
			base("BudgetSfCrewWageAgreeTypesEntity")
		{
			this.InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="bwaId">PK value for BudgetSfCrewWageAgreeTypes which data should be fetched into this BudgetSfCrewWageAgreeTypes object</param>
		public BudgetSfCrewWageAgreeTypesEntity(System.String bwaId):
			base("BudgetSfCrewWageAgreeTypesEntity")
		{
			this.InitClassEmpty(null, null);
			// Setting BwaId here only assigns the key value; it does not fetch the row from the
			// database.
			this.BwaId = bwaId;
		}

		/// <summary> CTor</summary>
		/// <param name="bwaId">PK value for BudgetSfCrewWageAgreeTypes which data should be fetched into this BudgetSfCrewWageAgreeTypes object</param>
		/// <param name="validator">The custom validator object for this BudgetSfCrewWageAgreeTypesEntity</param>
		public BudgetSfCrewWageAgreeTypesEntity(System.String bwaId, IValidator validator):
			base("BudgetSfCrewWageAgreeTypesEntity")
		{
			this.InitClassEmpty(validator, null);
			this.BwaId = bwaId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfCrewWageAgreeTypesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related collection is neither written nor read here, so
			// this check has to stay in step with the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sfMappingCrewWageAgreeTypes = (EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>)info.GetValue("_sfMappingCrewWageAgreeTypes", typeof(EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SfMappingCrewWageAgreeTypes":
					((EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>)(this.SfMappingCrewWageAgreeTypes)).Add((BudgetSfMappingCrewWageAgreeTypesEntity)entity);
					break;
				default:
					// Unknown property names are passed on to the partial hook instead of being
					// ignored, which gives custom relations a place to be attached.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information on the relation between this entity
		/// and the related entity / collection referenced by the property with the fieldName specified as a list of predicates and relations to walk</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BudgetSfCrewWageAgreeTypesEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information on the relation between BudgetSfCrewWageAgreeTypesEntity
		/// and the related entity / collection referenced by the property with the fieldName specified as a list of predicates and relations to walk.
		/// This method is also used by derived entities in the same hierarchy to get the raw relations bucket and will have to add their own predicates to it</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SfMappingCrewWageAgreeTypes":
					toReturn.Add(BudgetSfCrewWageAgreeTypesEntity.Relations.BudgetSfMappingCrewWageAgreeTypesEntityUsingBwaId);
					break;
				default:
					break;
			}
			return toReturn;
	    }
		
		/// <summary>Checks whether the relation property with the name specified represents a many-to-one relation which has the
		/// foreign key on this entity</summary>
		/// <param name="propertyName">Name of the property to check for.</param>
		/// <returns>True if propertyName represents a many-to-one relation which has the FK on this entity</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation on this entity holds a foreign key here, so the answer always comes from
			// the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Property value of the related entity to set.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SfMappingCrewWageAgreeTypes":
					((EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>)(this.SfMappingCrewWageAgreeTypes)).Add((BudgetSfMappingCrewWageAgreeTypesEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Property value of the related entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "SfMappingCrewWageAgreeTypes":
					base.PerformRelatedEntityRemoval(this.SfMappingCrewWageAgreeTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all directly depending on this entity related entities as IEntity2 instances.
		/// </summary>
		/// <returns>List of all entities which are directly depending on this instance, which thus should be serialized prior to this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		 }


		/// <summary>Gets a list of all directly depended on by this entity related entities as IEntity2 instances.
		/// </summary>
		/// <returns>List of all entities which are directly depended on by this instance, which thus should be serialized after this instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		 }


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. 
		/// </summary>
		/// <returns>List of all entity collections found in this entity, stored as member variables, as IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SfMappingCrewWageAgreeTypes);
			return toReturn;
		}

		#region Custom Serialization logic
		/// <summary>Method used by the GetObjectData() method to store the fields of this particular entity class sub-hierarchy</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds entities and this entity is not
				// marked for deletion. Otherwise null is stored, which the deserialization
				// constructor reads back as an absent collection.
				info.AddValue("_sfMappingCrewWageAgreeTypes", ((_sfMappingCrewWageAgreeTypes!=null) && (_sfMappingCrewWageAgreeTypes.Count>0) && !this.MarkedForDeletion)?_sfMappingCrewWageAgreeTypes:null);
			}
			base.GetObjectData(info, context);
		}
		#endregion


		/// <summary>
		/// Gets the collection of all preset relations CoreEntityBase has, including custom relations defined in partial classes.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfCrewWageAgreeTypesRelations().GetAllRelations();
		}

		/// <summary> Gets the bucket which indicates how this entity is related to the entity returned by property 'SfMappingCrewWageAgreeTypes'</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		/// <remarks>Create a new IRelationPredicateBucket for each call</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSfMappingCrewWageAgreeTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters mapping rows on the BwaId held by this entity at the moment of
			// the call. When BwaId is still null on a new entity, the filter compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingCrewWageAgreeTypesFields.BwaId, null, ComparisonOperator.Equal, this.BwaId));
			return bucket;
		}



		/// <summary> Creates a new instance of the factory related to this entity</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfCrewWageAgreeTypesEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the collection passed, used for deep cloning</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue, with the base class always handled first.
			collectionsQueue.Enqueue(_sfMappingCrewWageAgreeTypes);
		}
				
		/// <summary>
		/// Gets from queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_sfMappingCrewWageAgreeTypes = (EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created but is empty still counts as populated here.
			toReturn |= _sfMappingCrewWageAgreeTypes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>
		/// Creates the member entity collection queue.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection. When the flag is false, null
			// is enqueued in place of a collection so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCrewWageAgreeTypesEntityFactory))) : null);
		}
		/// <summary>
		/// Gets the related data.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("SfMappingCrewWageAgreeTypes", _sfMappingCrewWageAgreeTypes);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfCrewWageAgreeTypesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, as in prefetch fetches, they are used as they are.
			// Otherwise a fresh, empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entity of type 'SfMappingCrewWageAgreeTypes' to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSfMappingCrewWageAgreeTypes
		{
			// Index 0 is used because GetRelationsForField adds exactly one relation for this
			// name. Renaming the case there would make this indexer throw.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCrewWageAgreeTypesEntityFactory))), (IEntityRelation)GetRelationsForField("SfMappingCrewWageAgreeTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCrewWageAgreeTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCrewWageAgreeTypesEntity, 0, null, null, null, null, "SfMappingCrewWageAgreeTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		

		/// <summary>Creates a new instance of the related class</summary>
		/// <returns>Requested entity collection instance</returns>
		public static new RelationClasses.BudgetSfCrewWageAgreeTypesRelations Relations
		{
			get { return new RelationClasses.BudgetSfCrewWageAgreeTypesRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable per type (static)</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Gets the custom properties hashtable per field (static)</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties hashtable per type (non-static proxy)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field (non-static proxy)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}


		/// <summary>Represents the field mapped onto the database field BwaCreatedBy</summary>
		public virtual System.String BwaCreatedBy
		{
			get { return (System.String)this.GetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedBy, true); }
			set	{ this.SetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedBy, value); }
		}

		/// <summary>Represents the field mapped onto the database field BwaCreatedOn</summary>
		public virtual System.DateTime? BwaCreatedOn
		{
			get { return (System.DateTime?)this.GetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedOn, false); }
			set	{ this.SetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedOn, value); }
		}

		/// <summary>Represents the field mapped onto the database field BwaDesc</summary>
		public virtual System.String BwaDesc
		{
			get { return (System.String)this.GetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaDesc, true); }
			set	{ this.SetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaDesc, value); }
		}

		/// <summary>Represents the field mapped onto the database field BwaId</summary>
		public virtual System.String BwaId
		{
			get { return (System.String)this.GetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaId, true); }
			set	{ this.SetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaId, value); }
		}

		/// <summary>Represents the field mapped onto the database field BwaUpdatedBy</summary>
		public virtual System.String BwaUpdatedBy
		{
			get { return (System.String)this.GetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedBy, true); }
			set	{ this.SetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedBy, value); }
		}

		/// <summary>Represents the field mapped onto the database field BwaUpdatedOn</summary>
		public virtual System.DateTime? BwaUpdatedOn
		{
			get { return (System.DateTime?)this.GetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedOn, false); }
			set	{ this.SetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedOn, value); }
		}

		/// <summary>Represents the field mapped onto the database field Rowguid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)this.GetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.Rowguid, true); }
			set	{ this.SetValue((int)BudgetSfCrewWageAgreeTypesFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the collection of entities of type 'BudgetSfMappingCrewWageAgreeTypesEntity'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingCrewWageAgreeTypesEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity> SfMappingCrewWageAgreeTypes
		{
			// The collection is created lazily on first access. The related entities point back to
			// this entity through the name SfCrewWageAgreeType, which differs from this property's
			// name.
			get { return GetOrCreateEntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity, BudgetSfMappingCrewWageAgreeTypesEntityFactory>("SfCrewWageAgreeType", true, false, ref _sfMappingCrewWageAgreeTypes); }
		}

		/// <summary>Method returning the Type of the inheritance hierarchy this instance its entity is part of.</summary>
		/// <remarks>SubType handling is performed by the used persistence framework internals</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Method returning whether or not this instance is typed with a specific entity type as defined by this instance its real instance type</summary>
		/// <remarks>SubType handling is performed by the used persistence framework internals</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCrewWageAgreeTypesEntity; } }

		#region Included code
		/// <summary>
		/// code to execute after initialization has been completed
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		#region EventHandler declarations
		/// <summary> Defines the eventhandler to raise to signal validation changes</summary>
		public event System.EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null) {
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Each rule returns an error message, or null or empty when the field is valid. Rules only
		/// add errors; this method never clears an existing field error. Validity is then judged on
		/// every error recorded on the entity, not just on the ones found in this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			// Assigning through IsValidEntity raises ValidationChanged only when the value
			// actually flips, so calling this repeatedly with the same outcome stays silent.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		/// <summary>
		/// Fields are matched by name suffix, not by index. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped, so a new field with such a suffix would
		/// also be overwritten on save.
		/// </summary>
		private void SetAuditFields() {
			// The context user service is resolved on every call, so a service locator has to be
			// configured before any save that does not set ByPassAutoAuditing.
			var identityService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, including the first, so a new row gets matching created
				// and updated times.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
						if (identityService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = identityService.GetCurrentUser().UserId; // set curuser
					if (fieldname.EndsWith("CreatedOn"))
						this.Fields[fieldname].CurrentValue = DateTime.Now; // set curdatetime
				}
				if (fieldname.EndsWith("UpdatedBy"))
					if (identityService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = identityService.GetCurrentUser().UserId; // set curuser
				if (fieldname.EndsWith("UpdatedOn"))
					this.Fields[fieldname].CurrentValue = DateTime.Now; // set curdatetime
			}
		}
		public bool ByPassAutoAuditing {get;set;}

		/// <summary>executes when before entity save</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// handle context audit
			if(!ByPassAutoAuditing) this.SetAuditFields();

			// validation
			if (!ValidateThis())
			{
				var errorbuilder = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField!=null){
					foreach(KeyValuePair<string, string> e in this.DataErrorInfoErrorsPerField){
						errorbuilder.Append(Environment.NewLine);
						errorbuilder.Append(e.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorbuilder.ToString(), this);
			}

			// determine vshipsprimarykey
			if(this.IsNew) {
				if(this.PrimaryKeyFields.Count==1) {
					if(this.PrimaryKeyFields[0].DataType == typeof(string)) {
						if(this.PrimaryKeyFields[0].CurrentValue==null) {
							var primarykeygenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with whatever the database does with a null key.
							if(primarykeygenerator.IsEvraToStandardIdentifier(this)) {
								var key = primarykeygenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		#endregion
		
		/// <summary> Sets the related entity onto the field error for the field specified, ordered on in the same order as the related entities are</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// A field error set here stays in place and makes the next ValidateThis, and so the
			// next save, fail until that error is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
