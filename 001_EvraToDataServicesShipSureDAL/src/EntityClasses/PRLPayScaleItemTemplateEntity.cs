using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPayScaleItemTemplate'.<br/><br/></summary>
	[Serializable]
	public class PRLPayScaleItemTemplateEntity : CommonEntityBase
	{
		private EntityCollection<PRLPayScaleItemStatusMapEntity> _pRLPayScaleItemStatusMaps;

		private  static Dictionary<string, string> _customProperties;
		private  static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PRLPayScaleItemTemplateEntity()
		{
			// Runs once per AppDomain. Every field gets an empty custom-property dictionary, so
			// lookups by these field names never miss.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PRLPayScaleItemTemplateEntity():base("PRLPayScaleItemTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPayScaleItemTemplateEntity(IEntityFields2 fields):base("PRLPayScaleItemTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PRLPayScaleItemTemplateEntity</param>
		public PRLPayScaleItemTemplateEntity(IValidator validator):base("PRLPayScaleItemTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="pptId">PK value for PRLPayScaleItemTemplate which data should be fetched into this PRLPayScaleItemTemplate object</param>
		public PRLPayScaleItemTemplateEntity(System.String pptId):base("PRLPayScaleItemTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the key value. Nothing is fetched here, and the entity still counts as
			// new until it is loaded or saved.
			this.PptId = pptId;
		}

		/// <summary>CTor</summary>
		/// <param name="pptId">PK value for PRLPayScaleItemTemplate which data should be fetched into this PRLPayScaleItemTemplate object</param>
		/// <param name="validator">The custom validator object for this PRLPayScaleItemTemplateEntity</param>
		public PRLPayScaleItemTemplateEntity(System.String pptId, IValidator validator):base("PRLPayScaleItemTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.PptId = pptId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPayScaleItemTemplateEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// With fast serialization the base class carries the member collections through its
			// queue methods, so nothing more is read here. This must mirror the check in
			// GetObjectData.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// The key name must match the one written in GetObjectData, or deserialization fails.
			this._pRLPayScaleItemStatusMaps = (EntityCollection<PRLPayScaleItemStatusMapEntity>)info.GetValue("_pRLPayScaleItemStatusMaps", typeof(EntityCollection<PRLPayScaleItemStatusMapEntity>));


			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLPayScaleItemStatusMaps":
					this.PRLPayScaleItemStatusMaps.Add((PRLPayScaleItemStatusMapEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. </summary>
		/// <param name="fieldName">Name of the field for which the relations have to be obtained</param>
		/// <returns>IRelationCollection with the relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. </summary>
		/// <param name="fieldName">Name of the field for which the relations have to be obtained</param>
		/// <returns>RelationCollection with the relations for the field specified. Will not fill the passed relationcollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PRLPayScaleItemStatusMaps":
					relations.Add(PRLPayScaleItemTemplateEntity.Relations.PRLPayScaleItemStatusMapEntityUsingPptId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Check whether the one way relations defined in this entity is satisfied (e.g. is there a new partner created).</summary>
		/// <returns>true if valid, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNotSatisfiedRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// No one-way relations are declared here, so the count stays zero and the outcome
			// rests on the base check alone.
			return numberOfNotSatisfiedRelations <= 0 && base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity specified on the field specified.</summary>
		/// <param name="relatedEntity">Entity which is related to the current instance and has to be set a a relatedEntity</param>
		/// <param name="fieldName">Field which holds the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLPayScaleItemStatusMaps":
					this.PRLPayScaleItemStatusMaps.Add((PRLPayScaleItemStatusMapEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets a related data object.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Field on which the relation is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true one to one or many to one related entity is marked for deletion.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLPayScaleItemStatusMaps":
					base.PerformRelatedEntityRemoval(this.PRLPayScaleItemStatusMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a dependent relation with.</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PRLPayScaleItemStatusMaps);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as null
				// to keep the serialized form small. After a round trip such a collection comes
				// back null and is recreated when first accessed.
				bool hasItems = (_pRLPayScaleItemStatusMaps != null) && (_pRLPayScaleItemStatusMaps.Count > 0) && !this.MarkedForDeletion;
				info.AddValue("_pRLPayScaleItemStatusMaps", hasItems ? _pRLPayScaleItemStatusMaps : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPayScaleItemTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates the relation info for the relation PRLPayScaleItemStatusMaps
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayScaleItemStatusMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters status maps by this entity's PptId. The current value is captured, so a
			// bucket built before the key is generated matches null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayScaleItemStatusMapFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}


		/// <summary>Gets the IEntityFactory2 instance for the type this entity is based on.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPayScaleItemTemplateEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base entries always come first, then this
			// entity's single collection.
			collectionsQueue.Enqueue(_pRLPayScaleItemStatusMaps);
		}


		/// <summary>Gets the member collections from the collections queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order it was enqueued. A null entry is valid and leaves the
			// collection to be created lazily.
			_pRLPayScaleItemStatusMaps = (EntityCollection<PRLPayScaleItemStatusMapEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has the populated member entity collections bool specified.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An allocated but empty collection still counts as populated. Only a null one means
			// the related items were never touched.
			toReturn |= (this._pRLPayScaleItemStatusMaps != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the queue with the new member entity collections which have to be fetched.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued for each member collection. Only a true flag gets a fresh
			// collection to fetch into, and false enqueues null so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPayScaleItemStatusMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayScaleItemStatusMapEntityFactory))) : null);
		}

		/// <summary>Get related data collection based on the name of the member collection</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn=new Dictionary<string, object>();
			toReturn.Add("PRLPayScaleItemStatusMaps", _pRLPayScaleItemStatusMaps);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
			
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPayScaleItemTemplateEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A caller-supplied fields object is used as it is. Otherwise a fresh set is created,
			// which is what makes the entity start out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


#region Class Property Declarations
		/// <summary> Gets the relations objects, needed to create a predicateexpression which should return all the related entities using an exclusive join, where the entities will be fetched the entity. </summary>
		public static PRLPayScaleItemTemplateRelations Relations { get { return new PRLPayScaleItemTemplateRelations(); } }

		/// <summary> Gets the custom properties hashtable per field. </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPayScaleItemStatusMap' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPayScaleItemStatusMaps { get { return new PrefetchPathElement2(new EntityCollection<PRLPayScaleItemStatusMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayScaleItemStatusMapEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPayScaleItemStatusMaps")[0], (int)EntityType.PRLPayScaleItemTemplateEntity, (int)EntityType.PRLPayScaleItemStatusMapEntity, 0, null, null, null, null, "PRLPayScaleItemStatusMaps", RelationType.OneToMany); }}




		/// <summary>Gets the custom properties hashtable per field. Supplied for ease of use, but shouldn't be used as field property names can be the same for different field, and thus it will appear in this dictionary more than once.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; }}

		/// <summary>Gets the per-field custom properties. Is a dictionary of dictionaries with the first dictionary the name of the field and the 2nd dictionary the collection of custom properties per field with key the custom property name and value the custom property value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }
		/// <summary>Gets the per-field custom properties. Is a dictionary of dictionaries with the first dictionary the name of the field and the 2nd dictionary the collection of custom properties per field with key the custom property name and value the custom property value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The PptCancelled property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_Cancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.Boolean PptCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptCancelled, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptCancelled, value); }
		}
		/// <summary>The PptCreatedBy property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.String PptCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptCreatedBy, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptCreatedBy, value); }
		}
		/// <summary>The PptCreatedOn property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.DateTime PptCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptCreatedOn, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptCreatedOn, value); }
		}
		/// <summary>The PptDefault property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_Default".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.Nullable<System.Boolean> PptDefault
		{
			// Fetched without a default value, so a field that was never set reads as null even
			// though the column is not nullable.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptDefault, false); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptDefault, value); }
		}
		/// <summary>The PptDesc property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_Desc".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.String PptDesc
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptDesc, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptDesc, value); }
		}
		/// <summary>The PptId property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, PK, NotIdentity<br/></remarks>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptId, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptId, value); }
		}
		/// <summary>The PptUpdatedBy property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.String PptUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptUpdatedBy, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptUpdatedBy, value); }
		}
		/// <summary>The PptUpdatedOn property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."ppt_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.DateTime PptUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayScaleItemTemplateFieldIndex.PptUpdatedOn, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.PptUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity PRLPayScaleItemTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPayScaleItemTemplate"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPayScaleItemTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPayScaleItemTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the collection of related entities of type PRLPayScaleItemStatusMapEntity via the relation: FK_PRLPayScaleItemStatusMap_PRLPayScaleItemTemplate</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPayScaleItemStatusMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayScaleItemStatusMapEntity> PRLPayScaleItemStatusMaps
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<PRLPayScaleItemStatusMapEntity, PRLPayScaleItemStatusMapEntityFactory>("PRLPayScaleItemTemplate", true, false, ref _pRLPayScaleItemStatusMaps); }
		}
	
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>The type of the entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.PRLPayScaleItemTemplateEntity; } }
		#endregion

		#region Included Code
		public event System.EventHandler ValidationChanged;

		/// <summary>what was this entity's validation status when last we did cross field edits.</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually changes, so validating the
				// same entity repeatedly with the same outcome raises no events.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		///   Execute relevent field rules on the entity and report success.
		///   THis method emits SetEntityFieldError and OnPropertyChanged events when there are errors
		///   Returns true if valid
		/// </summary>
		public bool ValidateThis()
		{
			// Every rule in the dictionary runs, even after an earlier one has failed, so all
			// field errors are reported together. A rule returning null or an empty string counts
			// as passing.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Each error is recorded against the rule's key as the field name, and the
					// change notification lets bound UI refresh its error display for that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all field errors currently recorded, not only those raised
			// here. An error set earlier, for instance through SetRelatedEntityFieldError, also
			// makes the entity invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		///   Set audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A container
			// without IContextUserService registered makes the save throw before validation runs.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. That covers PptCreatedBy, PptCreatedOn,
			// PptUpdatedBy and PptUpdatedOn.
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. On later saves only
				// the update stamps change, so the original creator and creation time are kept.
				if (this.IsNew)
				{
					if (true == fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null into a column that does not allow nulls.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (true == fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC. A new record therefore
						// gets the same Now value for CreatedOn and UpdatedOn only as closely as
						// two separate calls allow.
						this.Fields[fieldname].CurrentValue = System.DateTime.Now;
					}
				}
				if (true == fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (true == fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///   Before saving
		///   Calls validate
		///   Throws ORMEntityException if invalid
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep the audit values it has supplied
			// itself, for example when copying records. When it is set, nothing here fills in
			// those values.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are set, so rules that look at the CreatedBy
			// or UpdatedBy values see the stamped values rather than the caller's.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				// Validation failure aborts the save by throwing, so neither the audit stamps
				// already set nor a generated key reach the database. Each collected field error
				// goes on its own line after the fixed message.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}
			else
			{
				// A key is generated only for a new entity with a single string primary key that
				// is still null. An empty string is not null, so a caller-supplied empty key is
				// kept as it is.
				if (this.IsNew)
				{
					if (this.PrimaryKeyFields.Count == 1)
					{
						if (this.PrimaryKeyFields[0].DataType == typeof(string))
						{
							if (this.PrimaryKeyFields[0].CurrentValue == null)
							{
								EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator identifier = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator decides whether this entity uses the standard
								// identifier scheme. If it says no, the key stays null and the
								// save goes ahead without one.
								if (identifier.IsEvraToStandardIdentifier(this) == true)
								{
									string val = identifier.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = val;
								}
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Lets code outside the entity record an error against a field here, with the same
		/// notification ValidateThis uses. The error then counts when ValidateThis works out
		/// validity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#region Member names

		public static class MemberNames
		{
			public static readonly string PRLPayScaleItemStatusMaps = "PRLPayScaleItemStatusMaps";
		}
		#endregion


	}
}
