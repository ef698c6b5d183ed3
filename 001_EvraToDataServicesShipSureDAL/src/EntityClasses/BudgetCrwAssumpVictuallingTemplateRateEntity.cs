namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using global::EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpVictuallingTemplateRate'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class BudgetCrwAssumpVictuallingTemplateRateEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private BudgetCrwAssumpVictuallingTemplateEntity _budgetCrwAssumpVictuallingTemplate;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

					/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetCrwAssumpVictuallingTemplateRateEntity()
		{
			// Runs once per type, so every instance shares the two static dictionaries built here
			// rather than getting its own copy.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// All the custom validation rules that have been set
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		#region Custom Property Hashtables Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary; the keys must match the entity field names
			// exactly, and adding the same name twice throws at type initialization.
			_fieldsCustomProperties.Add("BvcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccEffectiveFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccRate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <returns>Dictionary with key: property name, value: property value, for the current entity.</returns>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This returns the shared static instance, so a change made through it affects every
			// entity of this type.
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for the passed entityfield of this entity type.</summary>
		/// <returns>Dictionary with key: property name, value: property value, for the passed entity field.</returns>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Contains all valid event names. This can be used for better handling of events without full strings</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwAssumpVictuallingTemplate.</summary>
			public static readonly string BudgetCrwAssumpVictuallingTemplate = "BudgetCrwAssumpVictuallingTemplate";
		}
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with key: property name, value: property value, for the current entity.</returns>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties for the passed entityfield of this entity type </summary>
		/// <returns>Dictionary with key: property name, value: property value, for the passed entity field.</returns>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateRateEntity"/> class.</summary>
		public BudgetCrwAssumpVictuallingTemplateRateEntity():base("BudgetCrwAssumpVictuallingTemplateRateEntity")
		{
			// A new entity starts with no validator and a freshly created field set.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateRateEntity"/> class using Entity Fields object</summary>
		/// <param name="fields">Fields object to associate to this entity instance. Can be null, then a new set of fields will be created.</param>
		public BudgetCrwAssumpVictuallingTemplateRateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("BudgetCrwAssumpVictuallingTemplateRateEntity")
		{
			// When fields is null, InitClassEmpty falls back to CreateFields, so null is accepted
			// here.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateRateEntity"/> class using a specific Validator</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpVictuallingTemplateRateEntity</param>
		public BudgetCrwAssumpVictuallingTemplateRateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetCrwAssumpVictuallingTemplateRateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateRateEntity"/> class. Load constructor - loads an existing entity from the persistent storage.<br/><br/>
		/// Uses a pre-set value list to initialize the fields in this entity. The list should be exactly the same as the list of fields returned by <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter.InflatePersistentEntityFields"/></summary>
		/// <param name="vccId">PK value for BudgetCrwAssumpVictuallingTemplateRate which data should be fetched into this BudgetCrwAssumpVictuallingTemplateRate object</param>
		public BudgetCrwAssumpVictuallingTemplateRateEntity(System.String vccId):base("BudgetCrwAssumpVictuallingTemplateRateEntity")
 		{
			InitClassEmpty(null, null);
			// Setting the key field only assigns a value; this constructor itself runs no fetch.
			this.VccId = vccId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpVictuallingTemplateRateEntity"/> class. Load constructor - loads an existing entity from the persistent storage.<br/><br/>
		/// Uses a pre-set value list to initialize the fields in this entity. The list should be exactly the same as the list of fields returned by <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IDataAccessAdapter.InflatePersistentEntityFields"/></summary>
		/// <param name="vccId">PK value for BudgetCrwAssumpVictuallingTemplateRate which data should be fetched into this BudgetCrwAssumpVictuallingTemplateRate object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpVictuallingTemplateRateEntity</param>
		public BudgetCrwAssumpVictuallingTemplateRateEntity(System.String vccId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetCrwAssumpVictuallingTemplateRateEntity")
 		{
			InitClassEmpty(validator, null);
			this.VccId = vccId;
		}

		/// <summary> Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpVictuallingTemplateRateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this path, so the rule dictionary is recreated
			// here; without it ValidateThis would hit a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

			// In Fast mode the template reference is never written by GetObjectData, so it must
			// not be read back either; both sides have to use the same optimization setting.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._budgetCrwAssumpVictuallingTemplate = (BudgetCrwAssumpVictuallingTemplateEntity)info.GetValue("_budgetCrwAssumpVictuallingTemplate", typeof(BudgetCrwAssumpVictuallingTemplateEntity));
				if(this._budgetCrwAssumpVictuallingTemplate!=null)
				{
					// The save handler is wired up again because event subscriptions are not
					// carried through serialization.
					this._budgetCrwAssumpVictuallingTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only in the non-Fast branch, after the related entity has been
				// restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
						}
		}


		#endregion


		#region Private Methods

		/// <summary> Performs the desync setup when a FK field has been changed. The related entity is unset, or sync'ed if the fk field changed caused a related entity switch.</summary>
		/// <param name="fieldIndex">the index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrwAssumpVictuallingTemplateRateFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpVictuallingTemplateRateFieldIndex.BvcId:
					// A change to BvcId breaks the link to the loaded template but keeps the new
					// key value, hence resetFKFields is false.
					DesetupSyncBudgetCrwAssumpVictuallingTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property (or ManyToOne collection property) that entity will be set. </summary>
		/// <remarks>For 1:1 relations, the opposite relatedEntity's property will be updated too (if it's a 1:1 as well)</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpVictuallingTemplate":
					// This goes through the property setter, so the sync logic runs rather than a
					// bare field assignment.
					this.BudgetCrwAssumpVictuallingTemplate = (BudgetCrwAssumpVictuallingTemplateEntity)entity;
					break;
				default:
					// Unknown names fall through to the partial hook instead of throwing.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for related entities of a certain type. If this entity doesn't have the relation(s) for the passed related entities, it will return an empty key collection</summary>
		/// <returns>Related entity found for the relation specified, matching the passed in type</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field by its name.</summary>
		/// <returns>Collection with relations which have to be followed to get to the related entities starting from this entity, for the field with the name specified.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

			switch(fieldName)
			{
				case "BudgetCrwAssumpVictuallingTemplate":
					// This returns a fresh collection every call; an unknown field name gives an
					// empty collection, not null.
					toReturn.Add(Relations.BudgetCrwAssumpVictuallingTemplateEntityUsingBvcId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the there are any other related entities fields for the passed propertyName which are useful to fetch for this entity</summary>
		/// <param name="propertyName">The name of the Navigator Property which points to the Foreign Key field holder.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the count stays 0 and the result
					// comes from the base.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property (or ManyToOne collection property) that entity will be set. </summary>
		/// <remarks>For 1:1 relations, the opposite relatedEntity's property will be updated too (if it's a 1:1 as well)</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the related entity field which will be set</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpVictuallingTemplate":
					SetupSyncBudgetCrwAssumpVictuallingTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property (or ManyToOne collection property) that entity will be unset. </summary>
		/// <remarks>For 1:1 relations, the opposite relatedEntity's property will be updated too (if it's a 1:1 as well)</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the related entity field which will be unset</param>
		/// <param name="signalRelatedEntityManyToOne">a bool which is true if the other side of the relation of type m:1/1:1 has to be updated too. Not used if the opposite relation is of type 1:m, as that side is simply marked dirty</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpVictuallingTemplate":
					// The unset path also clears the BvcId foreign key field.
					DesetupSyncBudgetCrwAssumpVictuallingTemplate(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list with all entities depending on this instance. These entities should be persisted after this entity was persisted. Only lists entities which have
		/// a 1:1 relation with this entity.</summary>
		/// <returns>List with entities depending on this instance.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list with all entities this entity instance depends on, these entities should be persisted first. Only lists entities which have an m:1 or 1:1 relation with this entity.</summary>
		/// <returns>List with entities this instance depends on.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The template must be saved before this rate so that its key is available for BvcId.
			if(this._budgetCrwAssumpVictuallingTemplate!=null)
			{
				toReturn.Add(this._budgetCrwAssumpVictuallingTemplate);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A template attached to an entity marked for deletion is written as null, so it
				// does not travel with the serialized entity.
				info.AddValue("_budgetCrwAssumpVictuallingTemplate", (!this.MarkedForDeletion?_budgetCrwAssumpVictuallingTemplate:null));
			}
			// Base data is written after the related entity, in the same order the deserialization
			// constructor reads it.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpVictuallingTemplateRateRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpVictuallingTemplateRateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity has no member collections of its own, so the answer always comes from
			// the base.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The entry is added even when the template is null, so the dictionary always holds
			// this key.
			toReturn.Add("BudgetCrwAssumpVictuallingTemplate", _budgetCrwAssumpVictuallingTemplate);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpVictuallingTemplateRateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument makes a new field set; Fields must be assigned before
			// InitClassMembers and dependency injection run.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Custom Methods
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpVictuallingTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares against the current BvcId; if BvcId is null the comparison is
			// made against a null value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpVictuallingTemplateFields.BvcId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BvcId));
			return bucket;
		}
		#endregion

		#region Class Property Declarations

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpVictuallingTemplate' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpVictuallingTemplate
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for this name. 436 matches LLBLGenProEntityTypeValue of this entity.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpVictuallingTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwAssumpVictuallingTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpVictuallingTemplateRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpVictuallingTemplateEntity, 0, null, null, null, null, "BudgetCrwAssumpVictuallingTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The BvcId property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual System.String BvcId
		{
			// Reference-typed fields are read with the second argument true, the nullable
			// value-typed fields with false.
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.BvcId, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.BvcId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.Rowguid, value); }
		}

		/// <summary> The VccCreatedBy property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual System.String VccCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedBy, value); }
		}

		/// <summary> The VccCreatedOn property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual Nullable<System.DateTime> VccCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedOn, value); }
		}

		/// <summary> The VccEffectiveFrom property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual Nullable<System.DateTime> VccEffectiveFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccEffectiveFrom, false); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccEffectiveFrom, value); }
		}

		/// <summary> The VccId property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual System.String VccId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccId, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccId, value); }
		}

		/// <summary> The VccRate property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual Nullable<System.Decimal> VccRate
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccRate, false); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccRate, value); }
		}

		/// <summary> The VccUpdatedBy property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual System.String VccUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedBy, value); }
		}

		/// <summary> The VccUpdatedOn property of the Entity BudgetCrwAssumpVictuallingTemplateRate</summary>
		public virtual Nullable<System.DateTime> VccUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpVictuallingTemplateEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpVictuallingTemplateEntity BudgetCrwAssumpVictuallingTemplate
		{
			get { return _budgetCrwAssumpVictuallingTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					// During deserialization the template is attached directly, skipping the
					// navigator bookkeeping that would mark the entity as changed.
					SetupSyncBudgetCrwAssumpVictuallingTemplate(value);
				}
				else
				{
					// The reverse collection name must match the property name on the template
					// entity for the two sides to stay in sync.
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpVictuallingTemplateRates", "BudgetCrwAssumpVictuallingTemplate", _budgetCrwAssumpVictuallingTemplate, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This type value is also passed to the prefetch path element above; the two must stay
			// equal.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpVictuallingTemplateRateEntity; }
		}

		#endregion
	}
}
