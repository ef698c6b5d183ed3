using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrewWagesAdditionalCost'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrewWagesAdditionalCostEntity : CommonEntityBase
	{
		private BudgetCrwcomplementEntity _budgetCrwcomplement;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Initializes the class</summary>
		static BudgetCrewWagesAdditionalCostEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="BudgetCrewWagesAdditionalCostEntity"/> class.</summary>
		public BudgetCrewWagesAdditionalCostEntity() : base("BudgetCrewWagesAdditionalCostEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrewWagesAdditionalCostEntity"/> class.</summary>
		/// <param name="fields">Fields object. This field can be null. This is the case when the entity is in an inheritance hierarchy. If null, InitClassEmpty() will be called, otherwise InitClassMembers() will be called.</param>
		public BudgetCrewWagesAdditionalCostEntity(IEntityFields2 fields) : base("BudgetCrewWagesAdditionalCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrewWagesAdditionalCostEntity"/> class using the passed in Validator instance.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrewWagesAdditionalCostEntity</param>
		public BudgetCrewWagesAdditionalCostEntity(IValidator validator) : base("BudgetCrewWagesAdditionalCostEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrewWagesAdditionalCostEntity"/> class.</summary>
		/// <param name="cwoId">PK value for BudgetCrewWagesAdditionalCost which data should be fetched into this BudgetCrewWagesAdditionalCost object</param>
		public BudgetCrewWagesAdditionalCostEntity(System.String cwoId) : base("BudgetCrewWagesAdditionalCostEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here. Nothing is fetched, so the other fields stay empty
			// until an adapter fills them.
			this.CwoId = cwoId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrewWagesAdditionalCostEntity"/> class.</summary>
		/// <param name="cwoId">PK value for BudgetCrewWagesAdditionalCost which data should be fetched into this BudgetCrewWagesAdditionalCost object</param>
		/// <param name="validator">The custom validator object for this BudgetCrewWagesAdditionalCostEntity</param>
		public BudgetCrewWagesAdditionalCostEntity(System.String cwoId, IValidator validator) : base("BudgetCrewWagesAdditionalCostEntity")
		{
			InitClassEmpty(validator, null);
			this.CwoId = cwoId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected BudgetCrewWagesAdditionalCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With fast serialization the related BudgetCrwcomplement is not restored here. It is
			// stored only when the optimization is not Fast, matching GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwcomplement = (BudgetCrwcomplementEntity)info.GetValue("_budgetCrwcomplement", typeof(BudgetCrwcomplementEntity));
				if(_budgetCrwcomplement!=null)
				{
					// Event handlers are not restored by deserialization, so the AfterSave
					// subscription on the related entity is reattached by hand.
					_budgetCrwcomplement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		

				
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which changed.</param>
		/// <remarks>Will be called from within SetNewFieldValue, for those fields which are mapped onto FK fields in related entities</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrewWagesAdditionalCostFieldIndex)fieldIndex)
			{
				case BudgetCrewWagesAdditionalCostFieldIndex.BccId:
					// BccId was assigned directly, so the navigator is dropped without resetting
					// the FK fields. Resetting them would undo the value just set.
					DesetupSyncBudgetCrwcomplement(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwcomplement":
					this.BudgetCrwcomplement = (BudgetCrwcomplementEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityPropertyStaticOnInvalidPropertyName
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for related data members</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used for related data - Do not use.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for related data - Static member - do not use!</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwcomplement":
					toReturn.Add(Relations.BudgetCrwcomplementEntityUsingBccId);
					break;
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldStatic
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>determines whether related data navigator property should be marked as dirty when property CurrentPropertyName is changed.</summary>
		/// <param name="propertyName">Name of the property that is changed .</param>
		/// <returns></returns>
		/// <remarks>Used by SetProperty() to determine if the property is a related data property and therefore should be marked dirty.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property for the navigator related to the field specified to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field for which the navigator is related to the fieldname.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwcomplement":
					SetupSyncBudgetCrwcomplement(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets (sets to null) the related entity property for the navigator related to the field specified to the entity specified. If the field isn't for a property, but for a collection property, the related entity is removed from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field for which the navigator is related to the fieldname.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwcomplement":
					// Unsetting the navigator resets BccId but does not signal the related side
					// again, because that side started the unset.
					DesetupSyncBudgetCrwcomplement(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by foreign keys in this entity (so entities this entity depends on / has FK's to) </summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Gets a list of all entities which reference this entity by a foreign key in the context of those entities (so entities which have FK's to this entity) </summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// The related BudgetCrwcomplement is returned only when it has been loaded or set. A
			// null navigator adds nothing.
			if(_budgetCrwcomplement !=null)
			{
				toReturn.Add(_budgetCrwcomplement);
			}
			return toReturn;
		}
	
		/// <summary> Gets a list of all EntityCollections this entity has a relation with, which aren't related in a dependent or independent way </summary>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}
	
		/// <summary>Gets the object data, used for serialization. It will not add navigator collections which aren't fetched</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must match the deserialization constructor. Both sides read or write
			// _budgetCrwcomplement only when the optimization is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// only serialize if the actual property is filled. Do not check if it's set because it could be an empty EntityCollection in CLA scenarios.
				info.AddValue("_budgetCrwcomplement", (!this.MarkedForDeletion?_budgetCrwcomplement:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);	
		}
		


		/// <summary>Returns all relations of this entity.</summary>
		/// <remarks>Used by the ContainsRelation method.</remarks>
		/// <returns>List with all IEntityRelation objects which apply to this entity.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrewWagesAdditionalCostRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to obtain the related entity of type 'BudgetCrwcomplementEntity'.</summary>
		/// <returns>The relation predicate bucket filtering on this entity's BccId.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwcomplement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares on the current BccId value. If BccId is still null, the bucket
			// matches no complement row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.BudgetCrwcomplementFields.BccId, null, ComparisonOperator.Equal, this.BccId));

			// __LLBLGENPRO_USER_CODE_REGION_START NavRelInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Gets a new instance of the entity factory associated with this type of entity.</summary>
		/// <remarks>The instance returned should not be cached (as a member variable) - that would keep a reference alive to the calling instance due to the factory instance holding a reference to the related entity instance. Instead pook the instance from the CommonEntityFactory.GetInstance method.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewWagesAdditionalCostEntityFactory));
		}

		/// <summary>Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The dictionary is keyed by a value which represents the data member. Used by clone / refresh scenario's</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The entry is added even when the navigator is null, so clone and refresh always see
			// the key.
			toReturn.Add("BudgetCrwcomplement", _budgetCrwcomplement);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables.</summary>
		static private void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field names
			// exactly, because lookups are made by field name.
			_fieldsCustomProperties.Add("BccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwoCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwoCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwoOverlapPercentage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwoOvertimeHours", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwoUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwoUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _budgetCrwcomplement</summary>
		private void DesetupSyncBudgetCrwcomplement(bool signalRelatedEntity, bool resetFKFields)
		{
			// BccId is the only FK field tied to this relation, so it is the only field reset when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewWagesAdditionalCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, signalRelatedEntity, "BudgetCrewWagesAdditionalCosts", resetFKFields, new int[] { (int)BudgetCrewWagesAdditionalCostFieldIndex.BccId } );
			_budgetCrwcomplement = null;
		}
	
		/// <summary> setups the sync logic for member _budgetCrwcomplement</summary>
		private void SetupSyncBudgetCrwcomplement(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no events are rewired.
			if(_budgetCrwcomplement!=relatedEntity)
			{		
				// The old related entity is detached, with its FK reset and its side notified,
				// before the new one is stored. Otherwise the old one would keep listening and
				// keep this entity in its collection.
				DesetupSyncBudgetCrwcomplement(true, true);
				_budgetCrwcomplement = (BudgetCrwcomplementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewWagesAdditionalCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities. Will synchronize related FK fields</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetCrwcomplementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of the related entity is copied into this entity, so every change is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrewWagesAdditionalCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh, empty field set. A supplied one is used as is,
			// without being copied here.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrewWagesAdditionalCostRelations Relations
		{
			// A new relations object is built on every access, so callers can change it without
			// affecting others.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrewWagesAdditionalCostRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns prefetch path element which can be used by a IDataAccessAdapter implementation to eagerly load the entity properties provided in the path elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwcomplement
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "BudgetCrwcomplement". Renaming that case would make this throw.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcomplementEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwcomplement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewWagesAdditionalCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per custom property name the value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains per custom property name the value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

		/// <summary>Gets or sets the field 'BccId'.</summary>
		/// <remarks>Mapped on persistence field 'BCC_Id'. <br/><br/>Mandatory. </remarks>
		public virtual System.String BccId
		{
			get { return (System.String)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.BccId, true); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.BccId, value); }
		}
		/// <summary>Gets or sets the field 'CwoCreatedBy'.</summary>
		/// <remarks>Mapped on persistence field 'CWO_CreatedBy'. <br/><br/>Mandatory. </remarks>
		public virtual System.String CwoCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedBy, true); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedBy, value); }
		}
		/// <summary>Gets or sets the field 'CwoCreatedOn'.</summary>
		/// <remarks>Mapped on persistence field 'CWO_CreatedOn'. <br/><br/></remarks>
		public virtual Nullable<System.DateTime> CwoCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedOn, false); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedOn, value); }
		}
		/// <summary>Gets or sets the field 'CwoId'.</summary>
		/// <remarks>Mapped on persistence field 'CWO_Id'. <br/><br/>Mandatory. PrimaryKey field.</remarks>
		public virtual System.String CwoId
		{
			get { return (System.String)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoId, true); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoId, value); }
		}
		/// <summary>Gets or sets the field 'CwoOverlapPercentage'.</summary>
		/// <remarks>Mapped on persistence field 'CWO_OverlapPercentage'. <br/><br/></remarks>
		public virtual Nullable<System.Decimal> CwoOverlapPercentage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoOverlapPercentage, false); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoOverlapPercentage, value); }
		}
		/// <summary>Gets or sets the field 'CwoOvertimeHours'.</summary>
		/// <remarks>Mapped on persistence field 'CWO_Overtime_Hours'. <br/><br/></remarks>
		public virtual Nullable<System.Decimal> CwoOvertimeHours
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoOvertimeHours, false); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoOvertimeHours, value); }
		}
		/// <summary>Gets or sets the field 'CwoUpdatedBy'.</summary>
		/// <remarks>Mapped on persistence field 'CWO_UpdatedBy'. <br/><br/>Mandatory. </remarks>
		public virtual System.String CwoUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedBy, true); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedBy, value); }
		}
		/// <summary>Gets or sets the field 'CwoUpdatedOn'.</summary>
		/// <remarks>Mapped on persistence field 'CWO_UpdatedOn'. <br/><br/></remarks>
		public virtual Nullable<System.DateTime> CwoUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedOn, false); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedOn, value); }
		}
		/// <summary>Gets or sets the field 'Rowguid'.</summary>
		/// <remarks>Mapped on persistence field 'rowguid'. <br/><br/>Mandatory. </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetCrewWagesAdditionalCostFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetCrwcomplementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual BudgetCrwcomplementEntity BudgetCrwcomplement
		{
			get { return _budgetCrwcomplement; }
			set
			{
				// While deserializing, the sync is set up directly, without the navigator
				// bookkeeping and notifications used in normal assignment.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetCrwcomplement(value);
				}
				else
				{
					// Normal assignment goes through the framework so the reverse collection
					// BudgetCrewWagesAdditionalCosts on the related entity is kept in step.
					SetSingleRelatedEntityNavigator(value, "BudgetCrewWagesAdditionalCosts", "BudgetCrwcomplement", _budgetCrwcomplement, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <summary>Returns whether this entity is a subtype.</summary>
		/// <returns>False, as this entity is not in a hierarchy.</returns>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewWagesAdditionalCostEntity;

		#endregion


		#region Custom Entity code

		/// <summary>
		/// Handle additional custom code here.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is fired when the IsValidEntity property changes value</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity is valid. Raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, never when the
				// same value is assigned again.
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

		/// <summary>Performs a real-time check to determine if the Entity is valid</summary>
		/// <returns>True if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text for its field, or null or empty when that field is
			// fine. With no rules added, validity depends only on errors already recorded.
			foreach (KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				var errorResult = rule.Value();
				if (string.IsNullOrEmpty(errorResult)) continue;
				// The error is recorded without being appended, and the property-changed event
				// tells bound views to re-read the field's error state.
				SetEntityFieldError(rule.Key, errorResult, false);
				OnPropertyChanged(rule.Key);
			}
			// The entity is valid only when no field has a recorded error, including errors set
			// through SetRelatedEntityFieldError.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		
		#region Sets Audit Fields Autmatically

		/// <summary>
		/// This will set the auditing fields automatically.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every call, so the locator must be configured
			// before any save that is not bypassed.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. For this entity those are the four Cwo audit
			// fields.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are written only for new records, so an update never
				// overwrites the original creation stamp.
				if (this.IsNew)
				{
					// A null user id leaves CreatedBy as it was. Because the field is mandatory, a
					// new record saved with no user and no preset value can still be rejected by
					// the database.
					if (fieldName.EndsWith("CreatedBy") && user.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses DateTime.Now, so the stored time is the local time of the machine
						// doing the save, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// UpdatedBy and UpdatedOn are stamped on every save, new or existing. On a new
				// record they match the creation stamp.
				if (fieldName.EndsWith("UpdatedBy") && user.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Allow update audit fields values, used in the dataaccess service layer
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		
		/// <summary>
		/// Runs before every save, in a fixed order. Audit fields are stamped first, so validation
		/// sees the stamped values. Validation comes next, so an invalid record throws before a
		/// primary key is generated. The key is generated last and only for new records.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn values are saved unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis only adds errors and never clears them. An error recorded earlier and
			// still present in DataErrorInfoErrorsPerField keeps this check failing.
			if (!ValidateThis())
			{
				var sbErrors = new StringBuilder();
				// Each field's error text is added on its own new line after the fixed message. If
				// no errors are recorded, the message ends after the header.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in this.DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(System.Environment.NewLine);
						sbErrors.Append(kv.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sbErrors, this);
			}

			// Updates of existing rows never get a generated key, even if CwoId is null.
			if (this.IsNew)
			{
				// Check for auto generated primary key
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(System.String) && this.PrimaryKeyFields[0].CurrentValue == null)
				{
					// The generator is resolved from the service locator at save time, so a
					// locator with no IPrimaryKeyGenerator registered makes the save of a new
					// keyless record fail here.
					var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// If the generator does not recognise this entity as using the standard
					// identifier, the key stays null and the save goes ahead without one.
					if (pkGenerator.IsEvraToStandardIdentifier(this))
					{
						var pkvalue = pkGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = pkvalue;
					}
				}
			}
		}


		/// <summary>
		/// Lets outside code, such as a related entity's checks, attach an error to a field of this
		/// entity. Such errors make the next ValidateThis and save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


#endregion

		/// <summary>Member names meant for Linq and Entity Framework scenario's so they can do strongly typed property names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwcomplement</summary>
			public static readonly string BudgetCrwcomplement = "BudgetCrwcomplement";
		}
	}

	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
