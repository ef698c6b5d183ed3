namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Text;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>Entity class which represents the entity 'CompanyRejectionReason'.<br/><br/></summary>
	[Serializable]
	public partial class CompanyRejectionReasonEntity : CommonEntityBase
	{
		private EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private EntityCollection<PurchorderEntity> _purchorders;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CompanyRejectionReasonEntity()
		{
			// Runs once per AppDomain, before any instance exists. The per-field tables start
			// empty.
			SetupCustomPropertyHashtables();
		}
	
		/// <summary> CTor</summary>
		public CompanyRejectionReasonEntity():base("CompanyRejectionReasonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyRejectionReasonEntity(IEntityFields2 fields):base("CompanyRejectionReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyRejectionReasonEntity</param>
		public CompanyRejectionReasonEntity(IValidator validator):base("CompanyRejectionReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="sNo">PK value for CompanyRejectionReason which data should be fetched into this CompanyRejectionReason object</param>
		public CompanyRejectionReasonEntity(System.Int32 sNo):base("CompanyRejectionReasonEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value. No database fetch happens in this constructor.
			this.SNo = sNo;
		}

		/// <summary> CTor</summary>
		/// <param name="sNo">PK value for CompanyRejectionReason which data should be fetched into this CompanyRejectionReason object</param>
		/// <param name="validator">The custom validator object for this CompanyRejectionReasonEntity</param>
		public CompanyRejectionReasonEntity(System.Int32 sNo, IValidator validator):base("CompanyRejectionReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.SNo = sNo;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		// this is to prevent this ctor to showup for entity consumers.
		protected CompanyRejectionReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the collections travel through the member-collection queues
			// instead. This constructor then leaves both fields null until first access creates
			// them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EntityCollection<ENTPurchOrderEntity>));
				this._purchorders = (EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EntityCollection<PurchorderEntity>));
				
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is "Parent", the current Parent object will be set to null, and its corresponding property. For 1:1 relations,
		/// the complementary 1:1 property will be set to null as well.</summary>
		/// <param name="propertyName">Name of the property in which the entity should be set or which should be set to null (in case of Parent). Can't be null</param>
		/// <param name="entity">Entity to set as the related entity, or in case of Parent, entity to unset (so null can be passed as well)</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Unknown names go to the partial OnSetRelatedEntityProperty hook, not to either
			// collection.
			switch(propertyName)
			{
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation collection to use for the specified property, using the specified type.</summary>
		/// <param name="fieldName">Name of the property. Can't be null.</param>
		/// <returns>Relation collection to use for retrieval of the entities pointed to by this property.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relation collection to use for the specified property.</summary>
		/// <param name="fieldName">Name of the property. Can't be null.</param>
		/// <returns>Relation collection to use for retrieval of the entities pointed to by this property.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name yields an empty collection, not an exception.
			switch(fieldName)
			{
				case "ENTPurchOrders":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingEpoBudgetReason);
					break;
				case "Purchorders":
					toReturn.Add(Relations.PurchorderEntityUsingOrdBudgetReason);
					break;
				default: 
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null,
		/// it will return true if the entity has any 1:1 relations which are one-way (so if IsOneWay() == true for any 1:1 related entity)</summary>
		/// <param name="propertyName">Name of the 1:1 related property to check. If null, it will check if the entity has any 1:1 relations which are one-way</param>
		/// <returns>True if the passed in property name is a navigator for a one-on-one relation and that relation is a one way relation, towards the related entity, false otherwise</returns>
		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no 1:1 relations, so the count stays zero and the answer
					// comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal member variable of referenced entity, which is related to the entity through <paramref name="relatedEntity"/>, to the value of 'this entity'.</summary>
		/// <param name="fieldName">Fieldname of the property which represents the entity</param>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <remarks>Setting properties using SetRelatedEntity should only be done from within the generated code. Use 'Set[PropertyName]Single' to set related entities in
		/// code sourcecode.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal member variable referenced by the entity, which is related to the entity through <paramref name="relatedEntity"/>. Reverses the actions taken by SetRelatedEntity</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Fieldname of the property which represents the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTPurchOrders":
					base.PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					base.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references stored in field instances members (1:1 relations). The List is used to persist the entity graph.</summary>
		/// <returns>Generic list with references to the entities this entity has a relation with, which have to be persisted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// There are no 1:1 or many-to-one navigators here, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a List of all entity references stored in collection instance members (1:n relations). The List is used to persist the entity graph.</summary>
		/// <returns>Generic list with reference to the entities this entity has a relation with, which have to be persisted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The 1:n collections are reported through GetMemberEntityCollections, not here, so
			// this stays empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections this entity instance has a reference in.</summary>
		/// <returns>A List with EntityCollections this entity instance is related to.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ENTPurchOrders);
			toReturn.Add(this.Purchorders);
			return toReturn;
		}

		/// <summary>Stores the populated related collections of this entity in the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]		// this is to prevent this method to showup during databinding
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null. After deserialization it is recreated lazily on access.
				info.AddValue("_eNTPurchOrders", ((SerializationHelper.Optimization == SerializationOptimization.Fast) || ((this._eNTPurchOrders != null) && (this._eNTPurchOrders.Count > 0) && !this.MarkedForDeletion))?this._eNTPurchOrders:null);
				info.AddValue("_purchorders", ((SerializationHelper.Optimization == SerializationOptimization.Fast) || ((this._purchorders != null) && (this._purchorders.Count > 0) && !this.MarkedForDeletion))?this._purchorders:null);
			}
			// Serialize class data
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets for the entity its relations with other entities.</summary>
		/// <returns>A List of entity relations this entity instance has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompanyRejectionReasonRelations().GetAllRelations();
		}

		/// <summary>Creates a new predicate bucket to fetch the ENTPurchOrderEntity objects which refer to this entity through the budget reason.</summary>
		/// <returns>Relation predicate bucket containing the predicate expressions needed to retrieve the related entity or entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This matches orders whose budget reason equals SNo. For a new, unsaved entity, SNo
			// still holds its initial value, not the database identity.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoBudgetReason, null, ComparisonOperator.Equal, this.SNo));

			return toReturn;
		}

		/// <summary>Creates a new predicate bucket to fetch the PurchorderEntity objects which refer to this entity through the budget reason.</summary>
		/// <returns>Relation predicate bucket containing the predicate expressions needed to retrieve the related entity or entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Same as above, matching on the order's budget reason column.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdBudgetReason, null, ComparisonOperator.Equal, this.SNo));

			return toReturn;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyRejectionReasonEntityFactory));
		}

		/// <summary>
		/// Method which initializes class active/tracking member variables.
		/// </summary>
		private void InitClassMembers()
		{
			// dependency injection
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Method which recursively adds the member entity collections of type currently stored in members of the entity
		/// to the queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <returns></returns>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// other entity specific code
			collectionsQueue.Enqueue(this._eNTPurchOrders);
			collectionsQueue.Enqueue(this._purchorders);
		}

		/// <summary>
		/// Method which recursively gets the member entity collections of type currently stored in members of the entity
		/// from the queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <returns></returns>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// other entity specific code
			this._eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>) collectionsQueue.Dequeue();
			this._purchorders = (EntityCollection<PurchorderEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Method which determines whether this entity, or any of it's 'downline' (branched) entity collection properties have any entities or not.
		/// </summary>
		/// <returns>True if this entity, or any of it's downline (branched) entity collection properties have any entities</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This tests only for a non-null field. An allocated but empty collection still counts
			// as populated.
			toReturn |= this._eNTPurchOrders != null;
			toReturn |= this._purchorders != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Method which recursively populates the 'collectionQueue' queue with new instances of the collection member properties this entity has,
		/// if required. This method uses the 'requiredQueue' to determine which entity collection member properties have to be recreated
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <returns></returns>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// other entity specific code
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))) : null);
		}

		/// <summary>Method to return a dictionary of the related collections of this entity.
		/// The key is the name of the collection property in the entity referenced by the value.
		/// </summary>
		/// <returns>Dictionary with as key the collection name and as value its reference</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTPurchOrders", this._eNTPurchOrders);
			toReturn.Add("Purchorders", this._purchorders);
			return toReturn;
		}

		/// <summary>
		/// Performs the custom field initializations for this entity for the field statics.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the property names exactly. Each field gets its own empty table.
			_fieldsCustomProperties.Add("ReasonDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
				
			// When no fields object is passed, a fresh field set is created, so Fields is never
			// left null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members, including dependency injection, are set up only after Fields and Validator
			// are assigned.
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CompanyRejectionReasonRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// reference equality.
			get	{ return new CompanyRejectionReasonRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The prefetch path for ENTPurchOrders for this entity. Used for prefetch path definition
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			// This relies on GetRelationsForField returning exactly one relation for this name. An
			// unmatched name would fail at the [0] index.
			get { return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRejectionReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	 } }

		/// <summary> The prefetch path for Purchorders for this entity. Used for prefetch path definition
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get { return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRejectionReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	 } }
		
		/// <summary>Custom Properties hashtable per Type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CompanyRejectionReasonEntity.CustomProperties;}
		}

		/// <summary>Field Custom Properties hashtable per Type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Field Custom Properties hashtable per Type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CompanyRejectionReasonEntity.FieldsCustomProperties;}
		}
		#endregion

		/// <summary>The ReasonDesc property of the Entity CompanyRejectionReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyRejectionReason"."ReasonDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String ReasonDesc
		{
			get { return (System.String)GetValue((int)CompanyRejectionReasonFieldIndex.ReasonDesc, true); }
			set	{ SetValue((int)CompanyRejectionReasonFieldIndex.ReasonDesc, value); }
		}

		/// <summary>The Rowguid property of the Entity CompanyRejectionReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyRejectionReason"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, The field is not marked as readonly in the database.<br/>Default value: (newid())</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyRejectionReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyRejectionReasonFieldIndex.Rowguid, value); }
		}

		/// <summary>The SNo property of the Entity CompanyRejectionReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyRejectionReason"."SNo".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, The field is not marked as readonly in the database.<br/>Primary key field in table: "CompanyRejectionReason". Identity column.<br/>Table field has a default value</remarks>
		public virtual System.Int32 SNo
		{
			get { return (System.Int32)GetValue((int)CompanyRejectionReasonFieldIndex.SNo, true); }
			set	{ SetValue((int)CompanyRejectionReasonFieldIndex.SNo, value); }
		}

		/// <summary>The Type property of the Entity CompanyRejectionReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyRejectionReason"."Type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)CompanyRejectionReasonFieldIndex.Type, true); }
			set	{ SetValue((int)CompanyRejectionReasonFieldIndex.Type, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CompanyRejectionReason.ENTPurchOrders - ENTPurchOrder.epoBudgetReasonNavigator (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTPurchOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
			// The getter creates the collection on first access, so it never returns null to
			// callers.
			get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, ENTPurchOrderEntityFactory>("CompanyRejectionReason", true, false, ref _eNTPurchOrders);	}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CompanyRejectionReason.Purchorders - Purchorder.ordBudgetReasonNavigator (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorders
		{
			get { return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("CompanyRejectionReason", true, false, ref _purchorders);	}
		}

		/// <summary>Returns the value of OnGetInheritanceHierarchyType() to the generated code.</summary>
		/// <returns>InheritanceHierarchyType enum value, represents position of entity in inheritance structure</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns the value of OnGetIsSubType() to the generated code.</summary>
		/// <returns>True if inheritancehierarchytype is not None but Bottom, false otherwise</returns>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of the entity, to be used by the compiler infrastructure. This property makes it unnecessary to use
		/// reflection to determine the value.</summary>
		/// <returns>Type of the entity as a value of a ENUM</returns>
		/// <remarks>Made public for entity-entity set copying</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRejectionReasonEntity; } }

	
		/// <summary>Method which is called after a new instance of this entity class is constructed, used to setup member variables after the initialization
		/// has finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			}
			
#region Partial Class Insert

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Repeated assignments of the same value raise no event. ValidationChanged fires
				// only on an actual change.
				if (_isValid == value) return;
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the entity.
		/// </summary>
		/// <returns>A boolean indicating if validation passed</returns>
		public bool ValidateThis()
		{
			// Rules only add errors here. Errors already stored on the entity are not cleared, so
			// they still count toward the result below.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule passes by returning null or an empty string. Any other text becomes the
				// error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// The change notification makes bound views re-read the field's error state.
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity is valid when there is no error table or the table holds zero entries.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields (CreatedOn, CreatedBy, UpdatedOn and UpdatedBy) before saving the entity to DB.
		/// </summary>		
		private void SetAuditFields()
		{
			// The user service is resolved once per save. Every field below reads the current user
			// from it.
			var userContext = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save, including the first.
				if (IsNew)
				{
					// Matching by name suffix means any field ending in CreatedBy, with any
					// prefix, is stamped.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its existing value and
						// is not set to null.
						if (userContext.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether by pass auto auditing.
		/// </summary>
		/// <value>
		///   <c>true</c> if by pass auto auditing; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set the audit fields
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validate the entity first
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// The message lists each field error on its own line after a fixed heading. The
				// exception carries this entity, so callers can see which instance failed.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb.ToString(), this);
			}

			//	Setting keys for associated entities existing within the uow
			if (IsNew)
			{
				// Only a single-field string primary key qualifies. An integer identity key such
				// as SNo fails this check and is left for the database to assign.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// An existing key value is never overwritten. Only a null key gets a generated
					// value.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses its standard identifier
						// scheme. If it does not, the key stays null.
						if (keyGenerator.IsEvraToStandardIdentifier(this))
						{
							var key = keyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}

		}
        

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Set an error on the entity		
			SetEntityFieldError(fieldname, result, false);

			// Invoke the PropertyChanged event
			OnPropertyChanged(fieldname);
		}
#endregion

/// <summary>
/// These strings must match the case labels in SetRelatedEntityProperty and GetRelationsForField.
/// Renaming one without the other breaks the lookup.
/// </summary>
public static class MemberNames
		{
			public static readonly string ENTPurchOrders = "ENTPurchOrders";
			public static readonly string Purchorders = "Purchorders";
		}
}
}
