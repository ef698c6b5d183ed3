using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwOtherCrewCostDet'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetCrwOtherCrewCostDetEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetCrwOtherCrewCostHdrEntity _budgetCrwOtherCrewCostHdr;
		private BudgetOtherCrewCostScopeEntity _budgetOtherCrewCostScope;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity. It is not serialized state, so it is recomputed by
		/// ValidateThis.
		/// </summary>
		bool _isValid; 
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetCrwOtherCrewCostDetEntity()
		{
			// The tables are static and shared by all instances, so they are built once per type,
			// before first use.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Copies the cost split-up, scope, cost and remarks from another detail row and sets the
		/// header key. OcdId, Rowguid and audit fields are not copied. A null source leaves this
		/// entity unchanged, including OhrId.
		/// </summary>
		public void SetSaveOtherCrewCostHeaderDetailProperties(BudgetCrwOtherCrewCostDetEntity budgetCrwOtherCrewCostDet,string ohrId)
		{
		  if(budgetCrwOtherCrewCostDet!=null)
		  {

			  // OhrId comes from the argument, not from the source row, so a detail can be
			  // re-attached to a different header while keeping its values.
			  this.OhrId = ohrId;
			  this.CtsId = budgetCrwOtherCrewCostDet.CtsId;
			  this.ScoId = budgetCrwOtherCrewCostDet.ScoId;
			  this.OcdCost = budgetCrwOtherCrewCostDet.OcdCost;
		      this.OcdRemarks = budgetCrwOtherCrewCostDet.OcdRemarks;
		  }
		}

		/// <summary>
		/// Rules map a field name to a check returning an error text. The dictionary starts empty,
		/// so ValidateThis fails only on errors recorded from elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public BudgetCrwOtherCrewCostDetEntity():base("BudgetCrwOtherCrewCostDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwOtherCrewCostDetEntity(IEntityFields2 fields):base("BudgetCrwOtherCrewCostDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwOtherCrewCostDetEntity</param>
		public BudgetCrwOtherCrewCostDetEntity(IValidator validator):base("BudgetCrwOtherCrewCostDetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ocdId">PK value for BudgetCrwOtherCrewCostDet which data should be fetched into this BudgetCrwOtherCrewCostDet object</param>
		public BudgetCrwOtherCrewCostDetEntity(System.String ocdId):base("BudgetCrwOtherCrewCostDetEntity")
		{
			InitClassEmpty(null, null);
			this.OcdId = ocdId;
		}

		/// <summary> CTor</summary>
		/// <param name="ocdId">PK value for BudgetCrwOtherCrewCostDet which data should be fetched into this BudgetCrwOtherCrewCostDet object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwOtherCrewCostDetEntity</param>
		public BudgetCrwOtherCrewCostDetEntity(System.String ocdId, IValidator validator):base("BudgetCrwOtherCrewCostDetEntity")
		{
			InitClassEmpty(validator, null);
			this.OcdId = ocdId;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCrwOtherCrewCostDetRelations Relations
		{
			// A new relations object is built on every call, so a caller that needs it in a loop
			// should hold one.
			get { return new BudgetCrwOtherCrewCostDetRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Available custom properties: <see cref="CustomPropertyNames"/></remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Available custom properties: <see cref="CustomPropertyNames"/></remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetChartTemplateCostSplitUp', using a relation of type 'n:1'.</summary>
		/// <returns>A new IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			// Uses the first relation for this field. There is exactly one, so index 0 is always
			// valid.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetCrwOtherCrewCostHdr', using a relation of type 'n:1'.</summary>
		/// <returns>A new IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwOtherCrewCostHdr
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwOtherCrewCostHdrEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetCrwOtherCrewCostHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostHdrEntity, 0, null, null, null, null, "BudgetCrwOtherCrewCostHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetOtherCrewCostScope', using a relation of type 'n:1'.</summary>
		/// <returns>A new IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetOtherCrewCostScope
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetOtherCrewCostScopeEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetOtherCrewCostScope")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOtherCrewCostScopeEntity, 0, null, null, null, null, "BudgetOtherCrewCostScope", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The CtsId property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."CtsId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.CtsId, value); }
		}

		/// <summary>The OcdCost property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OcdCost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> OcdCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCost, false); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCost, value); }
		}

		/// <summary>The OcdCreatedBy property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OcdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OcdCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedBy, value); }
		}

		/// <summary>The OcdCreatedOn property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OcdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> OcdCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedOn, value); }
		}

		/// <summary>The OcdId property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OcdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OcdId
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdId, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdId, value); }
		}

		/// <summary>The OcdRemarks property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OcdRemarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OcdRemarks
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdRemarks, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdRemarks, value); }
		}

		/// <summary>The OcdUpdatedBy property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OcdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OcdUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedBy, value); }
		}

		/// <summary>The OcdUpdatedOn property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OcdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> OcdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedOn, value); }
		}

		/// <summary>The OhrId property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."OhrId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OhrId
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OhrId, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.OhrId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.Rowguid, value); }
		}

		/// <summary>The ScoId property of the Entity BudgetCrwOtherCrewCostDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwOtherCrewCostDet"."ScoId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ScoId
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.ScoId, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostDetFieldIndex.ScoId, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			// During deserialization the sync is wired directly, without the navigator logic that
			// would also update the related entity's collection.
			set { if(this.IsDeserializing) { SetupSyncBudgetChartTemplateCostSplitUp(value);} else { 
				SetSingleRelatedEntityNavigator(value, "BudgetCrwOtherCrewCostDets", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); } 
			}		
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwOtherCrewCostHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetCrwOtherCrewCostHdrEntity BudgetCrwOtherCrewCostHdr
		{
			get { return _budgetCrwOtherCrewCostHdr; }
			set { if(this.IsDeserializing) { SetupSyncBudgetCrwOtherCrewCostHdr(value);} else { 
				SetSingleRelatedEntityNavigator(value, "BudgetCrwOtherCrewCostDets", "BudgetCrwOtherCrewCostHdr", _budgetCrwOtherCrewCostHdr, true); } 
			}		
		}

		/// <summary> Gets / sets related entity of type 'BudgetOtherCrewCostScopeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetOtherCrewCostScopeEntity BudgetOtherCrewCostScope
		{
			get { return _budgetOtherCrewCostScope; }
			set { if(this.IsDeserializing) { SetupSyncBudgetOtherCrewCostScope(value);} else { 
				SetSingleRelatedEntityNavigator(value, "BudgetCrwOtherCrewCostDets", "BudgetOtherCrewCostScope", _budgetOtherCrewCostScope, true); } 
			}		
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostDetEntity; }
		}

		/// <summary>Retrieves the related entity of type 'BudgetChartTemplateCostSplitUpEntity', using a relation of type 'n:1'</summary>
		/// <returns>A context-aware instance of 'BudgetChartTemplateCostSplitUpEntity'</returns>
		/// <remarks>Only use this function when you want to refetch this related entity or want to detect if it's out-of-sync</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares with this entity's current CtsId. While CtsId is null the bucket
			// matches no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'BudgetCrwOtherCrewCostHdrEntity', using a relation of type 'n:1'</summary>
		/// <returns>A context-aware instance of 'BudgetCrwOtherCrewCostHdrEntity'</returns>
		/// <remarks>Only use this function when you want to refetch this related entity or want to detect if it's out-of-sync</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwOtherCrewCostHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwOtherCrewCostHdrFields.OhrId, null, ComparisonOperator.Equal, this.OhrId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'BudgetOtherCrewCostScopeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A context-aware instance of 'BudgetOtherCrewCostScopeEntity'</returns>
		/// <remarks>Only use this function when you want to refetch this related entity or want to detect if it's out-of-sync</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetOtherCrewCostScope()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetOtherCrewCostScopeFields.ScoId, null, ComparisonOperator.Equal, this.ScoId));
			return bucket;
		}

		/// <summary>CreateEntityFactory creates and returns the entity factory for this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwOtherCrewCostDetEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary>Performs the desync setup when an FK field of this entity is changed</summary>
		/// <param name="fieldIndex">Index of the field which triggered the event</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the loaded related entity, so the entity
			// reference cannot point at a row other than the one the key names. The FK value
			// itself is not reset here.
			switch((BudgetCrwOtherCrewCostDetFieldIndex)fieldIndex)
			{
				case BudgetCrwOtherCrewCostDetFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrwOtherCrewCostDetFieldIndex.OhrId:
					DesetupSyncBudgetCrwOtherCrewCostHdr(true, false);
					break;
				case BudgetCrwOtherCrewCostDetFieldIndex.ScoId:
					DesetupSyncBudgetOtherCrewCostScope(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetCrwOtherCrewCostHdr":
					this.BudgetCrwOtherCrewCostHdr = (BudgetCrwOtherCrewCostHdrEntity)entity;
					break;
				case "BudgetOtherCrewCostScope":
					this.BudgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If both entities are the same type, both
		/// relations are returned</summary>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		/// <returns>Filled RelationCollection with relation objects which represent the relations the entity has with the opposite entity type </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If both entities are the same type, both
		/// relations are returned</summary>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		/// <returns>Filled RelationCollection with relation objects which represent the relations the entity has with the opposite entity type</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwOtherCrewCostHdr":
					toReturn.Add(Relations.BudgetCrwOtherCrewCostHdrEntityUsingOhrId);
					break;
				case "BudgetOtherCrewCostScope":
					toReturn.Add(Relations.BudgetOtherCrewCostScopeEntityUsingScoId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines if all one-way relations of this entity are set.</summary>
		/// <param name="propertyName">The name of the oneway relation to check, or null to check all oneway relations</param>
		/// <returns>the result of the check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonOptionalRelationsWhichAreSet = 0;

			switch(propertyName)
			{
				case null:
					// There are no non-optional one-way relations here, so the counter is always 0
					// and the result is decided by the base class.
					return numberOfNonOptionalRelationsWhichAreSet > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal member for the referenced entity and sets the related entity's member referencing to this entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a relation of the type 'n:1', 'DependentOnOneway', or 'one:1' in which case this entity is the PK side of the relation</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetCrwOtherCrewCostHdr":
					SetupSyncBudgetCrwOtherCrewCostHdr(relatedEntity);
					break;
				case "BudgetOtherCrewCostScope":
					SetupSyncBudgetOtherCrewCostScope(relatedEntity);
					break;
			}
		}
	
		/// <summary>Unsets the internal member for the referenced entity and removes the related entity's member referencing to this entity.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					// Unsetting from the related side resets the FK field, but the related entity
					// is not signalled again, since it started the change.
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetCrwOtherCrewCostHdr":
					DesetupSyncBudgetCrwOtherCrewCostHdr(false, true);
					break;
				case "BudgetOtherCrewCostScope":
					DesetupSyncBudgetOtherCrewCostScope(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored in field of base type EntityBase</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references stored in fields of base type EntityBase2</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three references are parents in many-to-one relations. They are listed so they
			// are saved before this row, whose foreign keys depend on them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetCrwOtherCrewCostHdr!=null)
			{
				toReturn.Add(_budgetCrwOtherCrewCostHdr);
			}
			if(_budgetOtherCrewCostScope!=null)
			{
				toReturn.Add(_budgetOtherCrewCostScope);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization code

		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase", Justification = "In class Context indicates why it's stated.")]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the related entities are not written here. The constructor
			// reads them back only under the same condition, so both sides must use the same
			// setting.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 		
			{
				// An entity marked for deletion serializes without its related entities, so the
				// graph does not carry rows being removed.
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwOtherCrewCostHdr", (!this.MarkedForDeletion?_budgetCrwOtherCrewCostHdr:null));
				info.AddValue("_budgetOtherCrewCostScope", (!this.MarkedForDeletion?_budgetOtherCrewCostScope:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Deserializes this entity using the SerializationInfo passed.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwOtherCrewCostDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly fields are not restored by deserialization, so the rule dictionary is
			// recreated here. Without this line ValidateThis would enumerate a null dictionary and
			// throw.
			_validationRules = new Dictionary<string, Func<string>>();

			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{		
				// Re-establish one-way relations
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					// Related entities read back from the stream are re-subscribed to AfterSave,
					// because event subscriptions are not serialized.
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetCrwOtherCrewCostHdr = (BudgetCrwOtherCrewCostHdrEntity)info.GetValue("_budgetCrwOtherCrewCostHdr", typeof(BudgetCrwOtherCrewCostHdrEntity));
				if(_budgetCrwOtherCrewCostHdr!=null)
				{
					_budgetCrwOtherCrewCostHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)info.GetValue("_budgetOtherCrewCostScope", typeof(BudgetOtherCrewCostScopeEntity));
				if(_budgetOtherCrewCostScope!=null)
				{
					_budgetOtherCrewCostScope.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				// Runs only after all three references are restored, so the fixup sees the full
				// set of related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}		
		}

		#endregion

		/// <summary>Returns a list of all relations of this entity as a collection of IEntityRelation objects.</summary>
		/// <returns>a list of all relations of this entity as a collection of IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwOtherCrewCostDetRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in member variables by name. CollectionProperties and RelatedProperties are included and will return respectively an IEntityCollection2 or an IEntity2 implementation.</summary>
		/// <returns>Dictionary with per name (of member variable) the related data object or data collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetCrwOtherCrewCostHdr", _budgetCrwOtherCrewCostHdr);
			toReturn.Add("BudgetOtherCrewCostScope", _budgetOtherCrewCostScope);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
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
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcdCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcdRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScoId", fieldHashtable);
		}

		/// <summary>Gets the custom properties for a field with the name specified. For great performance the returned value is returned by reference, so please treat it as ReadOnly!</summary>
		/// <remarks>Available custom properties: <see cref="CustomPropertyNames"/></remarks>
		/// <returns>Dictionary with custom properties for the field with the name specified, or an empty dictionary if the field isn't found.</returns>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for the type of this entity instance.</summary>
		/// <remarks>Available custom properties: <see cref="CustomPropertyNames"/></remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>General method which handles at the desetup of the sync logic for the fields involved in the relation between the field in fkValue and the field in pkValue</summary>
		/// <param name="signalRelatedEntity">if set to true, it will forcibly signal the related entity</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to this entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler(OnBudgetChartTemplateCostSplitUpPropertyChanged), "BudgetChartTemplateCostSplitUp", StaticBudgetCrwOtherCrewCostDetRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetCrwOtherCrewCostDets", resetFKFields, new int[] { (int)BudgetCrwOtherCrewCostDetFieldIndex.CtsId } );		
			// The reference is cleared after the desetup call, which still needs the old entity to
			// unhook its handler.
			_budgetChartTemplateCostSplitUp = null;
		}
    
		/// <summary>Sets up the sync logic for the related entity of type 'BudgetChartTemplateCostSplitUpEntity'.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			// Re-setting the same instance does nothing. A different instance first detaches the
			// old one and resets CtsId, then attaches the new one.
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler(OnBudgetChartTemplateCostSplitUpPropertyChanged), "BudgetChartTemplateCostSplitUp", StaticBudgetCrwOtherCrewCostDetRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which did not initiate from this class, but which are from related entities marked as a parent.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>General method which handles at the desetup of the sync logic for the fields involved in the relation between the field in fkValue and the field in pkValue</summary>
		/// <param name="signalRelatedEntity">if set to true, it will forcibly signal the related entity</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to this entity</param>
		private void DesetupSyncBudgetCrwOtherCrewCostHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _budgetCrwOtherCrewCostHdr, new PropertyChangedEventHandler(OnBudgetCrwOtherCrewCostHdrPropertyChanged), "BudgetCrwOtherCrewCostHdr", StaticBudgetCrwOtherCrewCostDetRelations.BudgetCrwOtherCrewCostHdrEntityUsingOhrIdStatic, true, signalRelatedEntity, "BudgetCrwOtherCrewCostDets", resetFKFields, new int[] { (int)BudgetCrwOtherCrewCostDetFieldIndex.OhrId } );		
			_budgetCrwOtherCrewCostHdr = null;
		}
    
		/// <summary>Sets up the sync logic for the related entity of type 'BudgetCrwOtherCrewCostHdrEntity'.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncBudgetCrwOtherCrewCostHdr(IEntityCore relatedEntity)
		{
			// Same replace-then-attach order as for the cost split-up, applied to the header and
			// OhrId.
			if(_budgetCrwOtherCrewCostHdr!=relatedEntity)
			{
				DesetupSyncBudgetCrwOtherCrewCostHdr(true, true);
				_budgetCrwOtherCrewCostHdr = (BudgetCrwOtherCrewCostHdrEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _budgetCrwOtherCrewCostHdr, new PropertyChangedEventHandler(OnBudgetCrwOtherCrewCostHdrPropertyChanged), "BudgetCrwOtherCrewCostHdr", StaticBudgetCrwOtherCrewCostDetRelations.BudgetCrwOtherCrewCostHdrEntityUsingOhrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which did not initiate from this class, but which are from related entities marked as a parent.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetCrwOtherCrewCostHdrPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>General method which handles at the desetup of the sync logic for the fields involved in the relation between the field in fkValue and the field in pkValue</summary>
		/// <param name="signalRelatedEntity">if set to true, it will forcibly signal the related entity</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to this entity</param>
		private void DesetupSyncBudgetOtherCrewCostScope(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _budgetOtherCrewCostScope, new PropertyChangedEventHandler(OnBudgetOtherCrewCostScopePropertyChanged), "BudgetOtherCrewCostScope", StaticBudgetCrwOtherCrewCostDetRelations.BudgetOtherCrewCostScopeEntityUsingScoIdStatic, true, signalRelatedEntity, "BudgetCrwOtherCrewCostDets", resetFKFields, new int[] { (int)BudgetCrwOtherCrewCostDetFieldIndex.ScoId } );		
			_budgetOtherCrewCostScope = null;
		}
    
		/// <summary>Sets up the sync logic for the related entity of type 'BudgetOtherCrewCostScopeEntity'.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncBudgetOtherCrewCostScope(IEntityCore relatedEntity)
		{
			// Same replace-then-attach order, applied to the scope and ScoId.
			if(_budgetOtherCrewCostScope!=relatedEntity)
			{
				DesetupSyncBudgetOtherCrewCostScope(true, true);
				_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _budgetOtherCrewCostScope, new PropertyChangedEventHandler(OnBudgetOtherCrewCostScopePropertyChanged), "BudgetOtherCrewCostScope", StaticBudgetCrwOtherCrewCostDetRelations.BudgetOtherCrewCostScopeEntityUsingScoIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which did not initiate from this class, but which are from related entities marked as a parent.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetOtherCrewCostScopePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwOtherCrewCostDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is made, so the
			// entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code
		#region DataExceptionEvents
		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of state, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					// Fire off the event here if needed
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);

				}
			}
		}

		/// <summary>
		/// Gets invoked by the SLs wrapper class to check the entity
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text or null or empty. Only non-empty results record a
			// field error and raise a change notification for that field.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not just the ones found in this
			// run. An error set earlier, for example through SetRelatedEntityFieldError, also
			// makes the entity invalid until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn.
		/// Matching is by suffix over all field names, so a field added later with one of these
		/// endings is stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a locator
			// provider must be configured before any save, or this line throws.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string name in Fields.GetFieldNames())
			{
				// Created fields are written only while the row is new. Updated fields are written
				// on every save, including the first, so on insert both pairs carry the same user
				// and a time taken moments apart.
				if (this.IsNew)
				{
				if (name.EndsWith("CreatedBy"))
				{
				        // When the current user has no UserId, the existing value is kept instead
				        // of being overwritten with null. OcdCreatedBy is not nullable, so a new
				        // row without a user must already carry it.
				        if (contextUserService.GetCurrentUser().UserId!=null)
				        {
					this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				// DateTime.Now is local server time, not UTC.
				if (name.EndsWith("CreatedOn"))
					this.Fields[name].CurrentValue = DateTime.Now;
				}
				if (name.EndsWith("UpdatedBy"))
				{
				        if (contextUserService.GetCurrentUser().UserId!=null)
				        {
					this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
					this.Fields[name].CurrentValue = DateTime.Now;


			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs in a fixed order before every save: audit stamping first, then validation, then key
		/// generation. A key is only generated for rows that pass validation, so a failed save
		/// never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Set ByPassAutoAuditing to keep CreatedBy, CreatedOn, UpdatedBy and UpdatedOn exactly
			// as the caller set them, for example when copying rows whose audit values must be
			// preserved.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Throwing here aborts the save before anything is written. The message lists every
			// field error on its own line after the fixed header text.
			if (!ValidateThis())
			{   //Last chance!
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so it
				// is checked before enumeration.
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(),this);      
			}
			// Key generation applies only to inserts. An update keeps the key already held by the
			// row.
			if (this.IsNew)
			{
				// Check if there is a primarykey field present, of type string
				// And check it if is null, then apply the primarykey logic!
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
			            // A key that is already set, including an empty string, is left untouched.
			            // Only null triggers generation.
			            if (this.PrimaryKeyFields[0].CurrentValue == null)
				        {
						EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses its identifier scheme.
						// When it says no, the key stays null and the insert proceeds without one.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
						}

			}
		}
				}
			}

		}

       /// <summary>
       /// Records an error for a field from outside this entity. The error makes the next
       /// ValidateThis return false, so the save fails.
       /// </summary>
       public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion
		#endregion

		/// <summary> Represents the navigator class which is used to navigate from this entity to any other connected entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			/// <summary>Member name BudgetCrwOtherCrewCostHdr</summary>
			public static readonly string BudgetCrwOtherCrewCostHdr = "BudgetCrwOtherCrewCostHdr";
			/// <summary>Member name BudgetOtherCrewCostScope</summary>
			public static readonly string BudgetOtherCrewCostScope = "BudgetOtherCrewCostScope";


		}
	}
}
