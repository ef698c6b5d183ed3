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
	/// <summary>Entity class which represents the entity 'BudgetChartTmpltDetMappingVesManOffType'.<br/><br/></summary>
	[Serializable]
	public class BudgetChartTmpltDetMappingVesManOffTypeEntity : CommonEntityBase
	{
		private BudgetChartTemplateDetEntity _budgetChartTemplateDet;
		private VesselManagementOfficeTypeEntity _vesselManagementOfficeType;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetChartTmpltDetMappingVesManOffTypeEntity()
		{
			// Every field gets its own empty custom-property dictionary, so lookups by any field
			// name succeed without a null check.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Default CTor</summary>
		public BudgetChartTmpltDetMappingVesManOffTypeEntity() : base("BudgetChartTmpltDetMappingVesManOffTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetChartTmpltDetMappingVesManOffTypeEntity(IEntityFields2 fields) : base("BudgetChartTmpltDetMappingVesManOffTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetChartTmpltDetMappingVesManOffTypeEntity</param>
		public BudgetChartTmpltDetMappingVesManOffTypeEntity(IValidator validator) : base("BudgetChartTmpltDetMappingVesManOffTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="bcvId">PK value for BudgetChartTmpltDetMappingVesManOffType which data should be fetched into this BudgetChartTmpltDetMappingVesManOffType object</param>
		public BudgetChartTmpltDetMappingVesManOffTypeEntity(System.String bcvId) : base("BudgetChartTmpltDetMappingVesManOffTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization. This only assigns the value and fetches
			// nothing.
			this.BcvId = bcvId;
		}

		/// <summary>CTor</summary>
		/// <param name="bcvId">PK value for BudgetChartTmpltDetMappingVesManOffType which data should be fetched into this BudgetChartTmpltDetMappingVesManOffType object</param>
		/// <param name="validator">The custom validator object for this BudgetChartTmpltDetMappingVesManOffTypeEntity</param>
		public BudgetChartTmpltDetMappingVesManOffTypeEntity(System.String bcvId, IValidator validator) : base("BudgetChartTmpltDetMappingVesManOffTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.BcvId = bcvId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetChartTmpltDetMappingVesManOffTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary starts empty after deserialization. Rules are not carried in
			// the serialized data.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read only in non-fast mode. This mirrors GetObjectData, which
			// writes them only in that mode, so both sides must use the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)info.GetValue("_budgetChartTemplateDet", typeof(BudgetChartTemplateDetEntity));
				if(_budgetChartTemplateDet!=null)
				{
					// The AfterSave handler is attached again so this entity is notified when the
					// restored related entity is saved.
					_budgetChartTemplateDet.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)info.GetValue("_vesselManagementOfficeType", typeof(VesselManagementOfficeTypeEntity));
				if(_vesselManagementOfficeType!=null)
				{
					_vesselManagementOfficeType.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Field info is fixed up only after both related entities are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetChartTmpltDetMappingVesManOffTypeFieldIndex)fieldIndex)
			{
				// Changing CtdId directly means the attached BudgetChartTemplateDet no longer
				// matches. The object is detached and signalled, while the FK fields are not
				// reset, so the newly set value stays.
				case BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.CtdId:
					DesetupSyncBudgetChartTemplateDet(true, false);
					break;
				case BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.VmoId:
					DesetupSyncVesselManagementOfficeType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetChartTemplateDet":
					this.BudgetChartTemplateDet = (BudgetChartTemplateDetEntity)entity;
					break;
				case "VesselManagementOfficeType":
					this.VesselManagementOfficeType = (VesselManagementOfficeTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field specified. If there are no relations for the field, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field specified. If there are no relations for the field, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
#pragma warning disable 168, 612, 618
			var toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null.
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					toReturn.Add(Relations.BudgetChartTemplateDetEntityUsingCtdId);
					break;
				case "VesselManagementOfficeType":
					toReturn.Add(Relations.VesselManagementOfficeTypeEntityUsingVmoId);
					break;
				default:
					break;
			}
			return toReturn;
#pragma warning restore 168, 612, 618
		}

		/// <summary>Checks if Related Entities must be saved by checking the One way relations. If this object fetched an entity for the first time, one-way relations must be checked directly</summary>
		/// <param name="propertyName">Name of a singular entity property</param>
		/// <returns>True in case the entity must be saved, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if(null==propertyName)
			{
				return base.CheckOneWayRelations(null);
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					SetupSyncBudgetChartTemplateDet(relatedEntity);
					break;
				case "VesselManagementOfficeType":
					SetupSyncVesselManagementOfficeType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property from.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone RelatedEntity (if set) that this entity is removed from that entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					// Here the related side initiates the removal, so that side is not signalled
					// back, which would loop. The FK field is reset to match the cleared
					// reference.
					DesetupSyncBudgetChartTemplateDet(false, true);
					break;
				case "VesselManagementOfficeType":
					DesetupSyncVesselManagementOfficeType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns>the list of depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the related entities this entity depends on.</summary>
		/// <returns>the list of related entities this entity has a FK to</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are set are returned. An unset relation adds nothing
			// rather than a null entry.
			if(_budgetChartTemplateDet != null)
			{
				toReturn.Add(_budgetChartTemplateDet);
			}
			if(_vesselManagementOfficeType != null)
			{
				toReturn.Add(_vesselManagementOfficeType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methodhas been added to support weakly typed database result to entity conversion methods. It is also used for serialization / deserialization of entities.</summary>
		/// <returns>a list of all entity collections stored as member variables in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes the related entities unless this entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted mapping does not drag its related graph along.
				info.AddValue("_budgetChartTemplateDet", (!this.MarkedForDeletion?_budgetChartTemplateDet:null));
				info.AddValue("_vesselManagementOfficeType", (!this.MarkedForDeletion?_vesselManagementOfficeType:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <remarks>Used by relations.</remarks>
		/// <returns>ready to use IPredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CtdId value. If it has not been set yet, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.CtdId, null, ComparisonOperator.Equal, CtdId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <remarks>Used by relations.</remarks>
		/// <returns>ready to use IPredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementOfficeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementOfficeTypeFields.VmoId, null, ComparisonOperator.Equal, VmoId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmpltDetMappingVesManOffTypeEntityFactory));
		}
	
		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the collections queue: first all collections from its base class by calling the base implementation, then its own member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance contains any populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates and initializes all internal member entity collection queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Returns a set of all member variables of this instance. The variables are identified by their name / value.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateDet", _budgetChartTemplateDet);
			toReturn.Add("VesselManagementOfficeType", _vesselManagementOfficeType);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetChartTmpltDetMappingVesManOffTypeEntity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument makes the entity start with a fresh field set. A supplied one
			// is used as is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}


		/// <summary>Initializes the member variables of this entity, if there are any.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateDet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmpltDetMappingVesManOffTypeRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, signalRelatedEntity, "BudgetChartTmpltDetMappingVesManOffTypes", resetFKFields, new int[] { (int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.CtdId } );
			_budgetChartTemplateDet = null;
		}

		/// <summary>setups the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateDet(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old entity is detached
			// first, with its FK field reset, so that handlers and the FK never point at two
			// entities at once.
			if(_budgetChartTemplateDet!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateDet(true, true);
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmpltDetMappingVesManOffTypeRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by entity _budgetChartTemplateDet when its property changes</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Empty event argument object</param>
		private void OnBudgetChartTemplateDetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselManagementOfficeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementOfficeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmpltDetMappingVesManOffTypeRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, signalRelatedEntity, "BudgetChartTmpltDetMappingVesManOffTypes", resetFKFields, new int[] { (int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.VmoId } );
			_vesselManagementOfficeType = null;
		}

		/// <summary>setups the sync logic for member _vesselManagementOfficeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementOfficeType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old entity is detached
			// first, with its FK field reset, before the new one is synced.
			if(_vesselManagementOfficeType!=relatedEntity)
			{		
				DesetupSyncVesselManagementOfficeType(true, true);
				_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmpltDetMappingVesManOffTypeRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by entity _vesselManagementOfficeType when its property changes</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Empty event argument object</param>
		private void OnVesselManagementOfficeTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets a new RelationCollection which contains all IEntityRelation objects which make up the relationship between this entity and other entities</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmpltDetMappingVesManOffTypeRelations().GetAllRelations();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmpltDetMappingVesManOffTypeRelations Relations
		{
			// Each read builds a new relations object, so callers should not expect to get the
			// same instance back.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmpltDetMappingVesManOffTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Retrieves the related entities Prefetch Path Elements</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDet
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "BudgetChartTemplateDet". Renaming that case makes the collection empty and this
			// getter throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateDetEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmpltDetMappingVesManOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Retrieves the related entities Prefetch Path Elements</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementOfficeType
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "VesselManagementOfficeType".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementOfficeTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselManagementOfficeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmpltDetMappingVesManOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, 0, null, null, null, null, "VesselManagementOfficeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>
		/// CustomProperties of this entity type
		/// </summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// FieldsCustomProperties of this entity type
		/// </summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The BcvCreatedBy property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."BCV_CREATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BcvCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvCreatedBy, true); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvCreatedBy, value); }
		}

		/// <summary>The BcvCreatedOn property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."BCV_CREATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BcvCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvCreatedOn, false); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvCreatedOn, value); }
		}

		/// <summary>The BcvId property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."BCV_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BcvId
		{
			get { return (System.String)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvId, true); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvId, value); }
		}

		/// <summary>The BcvUpdatedBy property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."BCV_UPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BcvUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvUpdatedBy, true); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvUpdatedBy, value); }
		}

		/// <summary>The BcvUpdatedOn property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."BCV_UPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BcvUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvUpdatedOn, false); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvUpdatedOn, value); }
		}

		/// <summary>The CtdId property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."CTD_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.CtdId, true); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.CtdId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The VmoId property of the Entity BudgetChartTmpltDetMappingVesManOffType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmpltDetMappingVesManOffType"."VMO_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VmoId
		{
			get { return (System.String)GetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.VmoId, true); }
			set	{ SetValue((int)BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.VmoId, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateDetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateDetEntity BudgetChartTemplateDet
		{
			get	{ return _budgetChartTemplateDet; }
			set
			{
				// While deserializing, the entity is synced directly instead of going through the
				// navigator, so the related side's collection is not touched again.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateDet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmpltDetMappingVesManOffTypes", "BudgetChartTemplateDet", _budgetChartTemplateDet, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselManagementOfficeTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselManagementOfficeTypeEntity VesselManagementOfficeType
		{
			get	{ return _vesselManagementOfficeType; }
			set
			{
				// While deserializing, the entity is synced directly instead of going through the
				// navigator, so the related side's collection is not touched again.
				if(base.IsDeserializing)
				{
					SetupSyncVesselManagementOfficeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmpltDetMappingVesManOffTypes", "VesselManagementOfficeType", _vesselManagementOfficeType, true);
				}
			}
		}



		/// <summary> Gets InheritanceHierarchyType that indicates the role this instance plays in a 
		/// typed entity inheritance structure. </summary> 
		/// <value>The entity inheritance type of this instance</value>
		/// <remarks>Using this property, one can discern whether the instance is in an inheritance structure
		/// and what role it plays. If it plays a subtype role, will return InheritanceHierarchyType.SubType;
		/// if the instance is a root or entity in a TargetPerEntity hierarchy, it will return
		/// InheritanceHierarchyType.TargetPerEntity; if the instance is in a TargetPerEntityHierarchy,
		/// it will return InheritanceHierarchyType.RootType; otherwise InheritanceHierarchyType.None</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets whether or not this instance is in a inheritance hierarchy as a sub-type</summary> 
		/// <value>True if this instance is in an inheritance hierarchy as a sub-type, false otherwise.</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the integer value representing the instance's Entity type. </summary>
		/// <value>The integer representation of the instance's Entity type</value>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmpltDetMappingVesManOffTypeEntity; }
		}

		#region Included code
		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value twice raises nothing.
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
		/// Validates this instance.
		/// </summary>
		/// <returns><c>true</c> if the entity is valid, otherwise <c>false</c>.</returns>
		public bool ValidateThis()
		{
			// Only a rule returning a non-empty message records an error. A rule returning null or
			// empty leaves any earlier error on that field in place.
			foreach (var pair in _validationRules)
			{
				string result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}
			}
			// Validity is judged from all field errors currently held, not only those raised by
			// the rules above. An error added through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets audit fields (created and updated)
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. A
			// locator with no registration for this interface makes the save fail here.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so BcvCreatedBy matches "CreatedBy" and
			// BcvUpdatedOn matches "UpdatedOn". Renaming a column so its suffix changes silently
			// drops it from auditing.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created values are stamped only while the entity is new. Updated values are
				// stamped on every save, including the first, so a new row gets equal created and
				// updated times to within the loop.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// rather than being cleared. The current user is looked up again for each
						// matching field.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [automatic auditing should not run].
		/// </summary>
		/// <value>
		///   <c>true</c> if [automatic auditing should not run]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before entity save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller assigned,
			// including CreatedBy and CreatedOn on a new entity.
			if (!ByPassAutoAuditing)
			{
				// Audit values are written before ValidateThis runs, so validation rules see the
				// stamped user and time values, not the ones the caller left.
				this.SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(item.Value);
					}
				}

				// Validation failure stops the save before any key is generated. Each collected
				// field error goes on its own line after the fixed header, so the exception text
				// lists every failing field.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errorMessages.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. Composite keys, non-string keys and keys the
			// caller already set are left untouched. An empty string counts as set.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies. If it does not, the key stays null and the save
							// continues with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string newValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newValue;
							}
						}
					}
				}
			}
		}

		/// <summary>  
		/// Sets a field error.
		/// </summary>  
		/// <param name="fieldname">The fieldname.</param>  
		/// <param name="result">The result.</param>  
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property-changed notification is raised after the error is stored so that bound
			// views re-read the field and show the error.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Member names class which can be used by O/R mapper related helper methods
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetChartTemplateDet</summary>
			public static readonly string BudgetChartTemplateDet = "BudgetChartTemplateDet";
			/// <summary>Member name VesselManagementOfficeType</summary>
			public static readonly string VesselManagementOfficeType = "VesselManagementOfficeType";
		}
	}
}
