using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrewCost'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetCrewCostEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetCrwcomplementEntity _budgetCrwcomplement;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static BudgetCrewCostEntity()
		{
			// The static tables are built once per process, before any instance or static member
			// is used. They are shared by all instances, so they must not be changed per entity.
			SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
		public BudgetCrewCostEntity()
		        :base("BudgetCrewCostEntity")
		{
			InitClassEmpty(null, null);
        }

		/// <summary> CTor</summary>
        /// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the Fields property. Remains hooked up to the fields, so extremely fast</param>
		public BudgetCrewCostEntity(IEntityFields2 fields)
			: base("BudgetCrewCostEntity")
		{
			InitClassEmpty(null, fields);
        }

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrewCostEntity</param>
		public BudgetCrewCostEntity(IValidator validator)
			: base("BudgetCrewCostEntity")
		{
			InitClassEmpty(validator, null);
        }

		/// <summary> CTor</summary>
		/// <param name="ccoId">PK value for BudgetCrewCost which data should be fetched into this BudgetCrewCost object</param>
		public BudgetCrewCostEntity(System.String ccoId):base("BudgetCrewCostEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces Fields and
			// would discard any earlier value. This also means a save does not generate a key for
			// this entity.
			CcoId = ccoId;
		}

        /// <summary> CTor</summary>
        /// <param name="ccoId">PK value for BudgetCrewCost which data should be fetched into this BudgetCrewCost object</param>
        /// <param name="validator">The custom validator object for this BudgetCrewCostEntity</param>
		public BudgetCrewCostEntity(System.String ccoId, IValidator validator):base("BudgetCrewCostEntity")
		{
			InitClassEmpty(validator, null);
			CcoId = ccoId;
		}
				
	
		#region Class Property Declarations

		/// <summary> The relation object holding the relation between this entity and the AccountMaster entity.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing, the related entity is wired directly, without signalling
				// the other side. Both sides are being rebuilt from the stream anyway.
				if(IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization, the framework navigator updates this reference, the
					// matching "BudgetCrewCosts" collection on the related entity, and the foreign
					// key field together.
					SetSingleRelatedEntityNavigator(value, "BudgetCrewCosts", "AccountMaster", _accountMaster, true);
				}
			}
		}


		/// <summary> The relation object holding the relation between this entity and the ChartHeader entity.</summary>
		[Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewCosts", "ChartHeader", _chartHeader, true);
				}
			}
		}


		/// <summary> The relation object holding the relation between this entity and the BudgetBudgetOption entity.</summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewCosts", "BudgetBudgetOption", _budgetBudgetOption, true);
				}
			}
		}


		/// <summary> The relation object holding the relation between this entity and the BudgetChartTemplateCostSplitUp entity.</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true);
				}
			}
		}


		/// <summary> The relation object holding the relation between this entity and the BudgetCrwcomplement entity.</summary>
		[Browsable(false)]
		public virtual BudgetCrwcomplementEntity BudgetCrwcomplement
		{
			get { return _budgetCrwcomplement; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBudgetCrwcomplement(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewCosts", "BudgetCrwcomplement", _budgetCrwcomplement, true);
				}
			}
		}


		/// <summary> The relation object holding the relation between this entity and the CrewPayScaleItemName entity.</summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewCosts", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>Gets the EntityFieldsCustomProperties object for the EntityType this entity instance represents in a polymorphic manner. Is the same as EntityFieldsCustomProperties, except when using inheritance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the FieldsCustomProperties of this entity type, as a dictionary of field name - Dictionary of customPropertyName - customPropertyvalue pairs </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the FieldsCustomProperties object for the EntityType this entity instance represents in a polymorphic manner. Is the same as FieldsCustomProperties, except when using inheritance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity; }
		}


		/// <summary>The AccId property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."ACC_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.AccId, value); }
		}

		/// <summary>The BccId property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."BCC_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String BccId
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.BccId, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.BccId, value); }
		}

		/// <summary>The BudId property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."BUD_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.BudId, value); }
		}

		/// <summary>The CcoAssumptionCost property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_ASSUMPTION_COST".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> CcoAssumptionCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewCostFieldIndex.CcoAssumptionCost, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoAssumptionCost, value); }
		}

		/// <summary>The CcoCost property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_COST".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> CcoCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewCostFieldIndex.CcoCost, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoCost, value); }
		}

		/// <summary>The CcoCreatedBy property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String CcoCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.CcoCreatedBy, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoCreatedBy, value); }
		}

		/// <summary>The CcoCreatedOn property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> CcoCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrewCostFieldIndex.CcoCreatedOn, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoCreatedOn, value); }
		}

		/// <summary>The CcoId property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CcoId
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.CcoId, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoId, value); }
		}

		/// <summary>The CcoIsAfterOverlapPercentage property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_IS_AFTER_OVERLAP_PERCENTAGE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.Boolean> CcoIsAfterOverlapPercentage
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetCrewCostFieldIndex.CcoIsAfterOverlapPercentage, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoIsAfterOverlapPercentage, value); }
		}

		/// <summary>The CcoOverlapPercentage property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_OVERLAP_PERCENTAGE".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> CcoOverlapPercentage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewCostFieldIndex.CcoOverlapPercentage, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoOverlapPercentage, value); }
		}

		/// <summary>The CcoOvertimeHours property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_OVERTIME_HOURS".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> CcoOvertimeHours
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewCostFieldIndex.CcoOvertimeHours, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoOvertimeHours, value); }
		}

		/// <summary>The CcoRemarks property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_REMARKS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/></remarks>
		public virtual System.String CcoRemarks
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.CcoRemarks, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoRemarks, value); }
		}

		/// <summary>The CcoSortOrder property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_SORT_ORDER".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> CcoSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewCostFieldIndex.CcoSortOrder, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoSortOrder, value); }
		}

		/// <summary>The CcoUpdatedBy property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String CcoUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.CcoUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoUpdatedBy, value); }
		}

		/// <summary>The CcoUpdatedOn property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CCO_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> CcoUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrewCostFieldIndex.CcoUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CcoUpdatedOn, value); }
		}

		/// <summary>The ChhId property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CHH_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.ChhId, value); }
		}

		/// <summary>The CtsId property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."CTS_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.CtsId, value); }
		}

		/// <summary>The Isactive property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."ISACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.Boolean> Isactive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetCrewCostFieldIndex.Isactive, false); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.Isactive, value); }
		}

		/// <summary>The PsnId property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."PSN_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/></remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)BudgetCrewCostFieldIndex.PsnId, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.PsnId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetCrewCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrewCost"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrewCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrewCostFieldIndex.Rowguid, value); }
		}
		#endregion
		

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every mapped field gets an entry, each with an empty property table. A field missing
            // from this list has no entry at all.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoAssumptionCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoIsAfterOverlapPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoOverlapPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoOvertimeHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isactive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		#region Entity Relation handling

        /// <summary> Returns a new BudgetCrewCostRelations object which holds all relations of this entity.</summary>
        public static BudgetCrewCostRelations Relations { get { return new BudgetCrewCostRelations(); } }


		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// Index 0 is safe because GetRelationsForField returns exactly one relation for each
			// of these six fixed names.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'ChartHeader' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetChartTemplateCostSplitUp' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetCrwcomplement' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwcomplement
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwcomplementEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwcomplement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplement", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		#endregion
		
		#region Constructors, initialization and cloning
		/// <summary>
		/// Serialization constructor which deserializes the entity into a new object of this type using the serialization streams specified.
		/// </summary>
		/// <remarks>
		/// Only framework instance will work.
		/// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BudgetCrewCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
			// In Fast serialization mode the related entities are neither read nor rehooked here.
			// The base class handles the whole object graph.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// AfterSave is attached again on each restored related entity, because event
					// subscriptions do not survive serialization.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetCrwcomplement = (BudgetCrwcomplementEntity)info.GetValue("_budgetCrwcomplement", typeof(BudgetCrwcomplementEntity));
				if(_budgetCrwcomplement!=null)
				{
					_budgetCrwcomplement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all six related members are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Initializes required data for the framework. Is called by all constructors.
		/// </summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		#endregion

		#region Custom Methods
		/// <summary>Performs the desync setup when an FK field has been set</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((BudgetCrewCostFieldIndex)fieldIndex)
			{
				case BudgetCrewCostFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetCrewCostFieldIndex.BccId:
					DesetupSyncBudgetCrwcomplement(true, false);
					break;
				case BudgetCrewCostFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetCrewCostFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetCrewCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrewCostFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PostDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					AccountMaster = (AccountMasterEntity)entity;
					break;
				case "ChartHeader":
					ChartHeader = (ChartHeaderEntity)entity;
					break;
				case "BudgetBudgetOption":
					BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetChartTemplateCostSplitUp":
					BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetCrwcomplement":
					BudgetCrwcomplement = (BudgetCrwcomplementEntity)entity;
					break;
				case "CrewPayScaleItemName":
					CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity which are of the type 'manyToOne', the type is specified by the parameter. Only the relations which process fieldName are passed </summary>
		/// <param name="fieldName">Name of the field which the foreign key to look for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, using the fieldname specified. </summary>
		/// <param name="fieldName">Name of the field which the foreign key to look for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection rather than failing. Callers that index
			// the result need one of the six names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwcomplement":
					toReturn.Add(Relations.BudgetCrwcomplementEntityUsingBccId);
					break;
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has a many-to-one relation with a single target. </summary>
		/// <returns>true if there is a many-to-one relation with a single target, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The counter is never increased, so the result always comes from the base
					// class.
					return ((numberOfOneWayRelations > 0) || 
						base.CheckOneWayRelations((string)null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the member which represents the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "ChartHeader":
					SetupSyncChartHeader(relatedEntity);
					break;
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetCrwcomplement":
					SetupSyncBudgetCrwcomplement(relatedEntity);
					break;
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				default:				
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.
		/// If the passed in entity (relatedEntity) is null, it will look for the fieldname to obtain the entity, otherwise the fieldname is ignored</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the member which represents the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relationship of the entity which is unset from a relationship</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the foreign key change path, unsetting here resets the foreign key field but
			// does not signal the related entity, since the caller is already handling that side.
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetCrwcomplement":
					DesetupSyncBudgetCrwcomplement(false, true);
					break;
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				default:				
					break;
			}
		}

		/// <summary>Gets a list of all entities, which are related to the current entity in a many-to-one relationship. The related entities which were read in using a prefetch path are preferred over queried ones. </summary>
		/// <returns>List with all Dependent Relations as requested, or an empty list if nothing is available.</returns>
		/// <remarks>only used by mechanismen within LLBLGen Pro runtime library.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through a key held on the other side, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, which are related to the current entity in a one-to-many relationship. The related entities which were read in using a prefetch path are preferred over queried ones. </summary>
		/// <returns>List with all Dependent Relations as requested, or an empty list if nothing is available.</returns>
		/// <remarks>only used by mechanismen within LLBLGen Pro runtime library.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the many-to-one targets whose keys this row stores. Only members loaded in
			// memory are listed, and null members are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetCrwcomplement!=null)
			{
				toReturn.Add(_budgetCrwcomplement);
			}
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}

			return toReturn;
		}
		/// <summary>Gets a list of all entities, which are directly or indirectly related to the current entity.</summary>
		/// <returns>List with all Related Entitiesinstances, or an empty list if nothing is available.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no one-to-many collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary>
		/// Gets the serialization information for this entity object instance. 
		/// </summary>
		/// <remarks>Used by the .NET framework during serialization.</remarks>
		/// <param name="info">Serialization info object to fill up</param>
		/// <param name="context">Streaming context to use</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay in step with the deserialization constructor. It writes the same six
			// names, and only when not in Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for each related entity, so the
				// deleted row does not carry its graph across.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwcomplement", (!this.MarkedForDeletion?_budgetCrwcomplement:null));
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));

			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the List of EntityRelations this type has, ignoring any inheritance.</summary>
		/// <returns>List with EntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrewCostRelations().GetAllRelations();
		} 
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a PredicateExpression with a filter on the PK field(s) of this entity</returns>
		/// <remarks> Only useful in entity fetches.</remarks> 
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    // The filter compares the target's key with this row's foreign key value as it
		    // currently stands, including unsaved changes.
		    bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a PredicateExpression with a filter on the PK field(s) of this entity</returns>
		/// <remarks> Only useful in entity fetches.</remarks> 
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a PredicateExpression with a filter on the PK field(s) of this entity</returns>
		/// <remarks> Only useful in entity fetches.</remarks> 
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a PredicateExpression with a filter on the PK field(s) of this entity</returns>
		/// <remarks> Only useful in entity fetches.</remarks> 
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a PredicateExpression with a filter on the PK field(s) of this entity</returns>
		/// <remarks> Only useful in entity fetches.</remarks> 
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwcomplement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwcomplementFields.BccId, null, ComparisonOperator.Equal, this.BccId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a PredicateExpression with a filter on the PK field(s) of this entity</returns>
		/// <remarks> Only useful in entity fetches.</remarks> 
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}
		

		/// <summary> Creates a new IEntityFactory instance which is capable of creating new entities of the type of this instance. </summary>
		/// <returns>Fresh IEntityFactory instance</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewCostEntityFactory));
        }
        
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the data of all related entities which are currently in memory and which are related to this entity. Related entities which are not in memory are not included.</summary>
		/// <returns>The generic dictionary with the related data.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
		    // All six entries are always present, with null for members not loaded.
		    Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("AccountMaster", _accountMaster);
            toReturn.Add("ChartHeader", _chartHeader);
            toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
            toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
            toReturn.Add("BudgetCrwcomplement", _budgetCrwcomplement);
            toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
            return toReturn;
        }
        
		#endregion
		
		/// <summary> Removes the sync logic for member _accountMaster</summary>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetCrewCosts", resetFKFields, new int[] { (int)BudgetCrewCostFieldIndex.AccId } );		
			// The field is cleared only after the base call, which needs the old reference to
			// unhook its handler and collection entry.
			_accountMaster = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// The same instance is a no-op. This avoids tearing down and rebuilding the sync,
			// which would clear and then rewrite the foreign key.
			if(_accountMaster==relatedEntity)
			{
				return;
			}		
			// The old link is removed with signalling and a foreign key reset before the new
			// entity is assigned. The previous related entity therefore no longer lists this row
			// in its collection.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			// Passing null here leaves the relation unset; the earlier teardown has already
			// cleared the foreign key.
			base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity AccountMaster</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args which contain the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No related property is mapped back into this entity, so every change falls through
			// to the default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _chartHeader</summary>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetCrewCosts", resetFKFields, new int[] { (int)BudgetCrewCostFieldIndex.ChhId } );		
			_chartHeader = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader==relatedEntity)
			{
				return;
			}		
			DesetupSyncChartHeader(true, true);
			_chartHeader = (ChartHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity ChartHeader</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args which contain the event data.</param>
		private void OnChartHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetCrewCosts", resetFKFields, new int[] { (int)BudgetCrewCostFieldIndex.BudId } );		
			_budgetBudgetOption = null;
		}
		
		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption==relatedEntity)
			{
				return;
			}		
			DesetupSyncBudgetBudgetOption(true, true);
			_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity BudgetBudgetOption</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args which contain the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetCrewCosts", resetFKFields, new int[] { (int)BudgetCrewCostFieldIndex.CtsId } );		
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp==relatedEntity)
			{
				return;
			}		
			DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
			_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity BudgetChartTemplateCostSplitUp</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args which contain the event data.</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetCrwcomplement</summary>
		private void DesetupSyncBudgetCrwcomplement(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, signalRelatedEntity, "BudgetCrewCosts", resetFKFields, new int[] { (int)BudgetCrewCostFieldIndex.BccId } );		
			_budgetCrwcomplement = null;
		}
		
		/// <summary> setups the sync logic for member _budgetCrwcomplement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetCrwcomplement(IEntityCore relatedEntity)
		{
			if(_budgetCrwcomplement==relatedEntity)
			{
				return;
			}		
			DesetupSyncBudgetCrwcomplement(true, true);
			_budgetCrwcomplement = (BudgetCrwcomplementEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity BudgetCrwcomplement</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args which contain the event data.</param>
		private void OnBudgetCrwcomplementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "BudgetCrewCosts", resetFKFields, new int[] { (int)BudgetCrewCostFieldIndex.PsnId } );		
			_crewPayScaleItemName = null;
		}
		
		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewPayScaleItemName(true, true);
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity CrewPayScaleItemName</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args which contain the event data.</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrewCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();

            // Fields supplied by the framework are used as they are, without copying; otherwise a
            // fresh empty field set is created.
            Fields = fields ?? CreateFields();
			Validator = validator;
			// Member initialization runs after Fields and Validator exist, so the dependency
			// injection done there can use them.
			InitClassMembers();			


			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	    #region Included code


	    /// <summary>
	    /// Occurs when [validation changed].
	    /// </summary>
        [field: NonSerialized]
        public event EventHandler ValidationChanged;

	    /// <summary>
	    /// Gets or sets a value indicating whether this instance is valid entity.
	    /// </summary>
	    /// <value>
	    /// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
	    /// </value>
	    public bool IsValidEntity
	    {
	        get { return _isValid; }
	        set
	        {
	            // ValidationChanged is raised only when the value actually flips. Setting the same
	            // value again raises nothing.
	            if (_isValid != value)
	            {
	                _isValid = value;
	                if (ValidationChanged != null)
	                    ValidationChanged(this, EventArgs.Empty);
	            }
	        }
	    }

		/// <summary>
		/// Invokes the registered validation rules to determine the value for the <see cref="IsValidEntity"/> property.
		/// Each rule that returns an error sets that error on its field, so that 'DataErrorInfoErrorsPerField' holds the issues.
		/// </summary>
	    public bool ValidateThis()
	    {
	        // Each rule only adds an error when it returns a non-empty message. A rule that passes
	        // does not clear an error left from an earlier run, so errors stay until they are
	        // cleared elsewhere.
	        foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
            {
                var error = validationRule.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    this.SetEntityFieldError(validationRule.Key, error, false);
					// A property change is raised for the field named by the rule key, so bound
					// views refresh that field's error display.
					this.OnPropertyChanged( validationRule.Key );
                }
            }

            // Validity depends only on the error dictionary being null or empty, not on the rules
            // run just now. With no rules registered, the entity is valid unless errors were set
            // some other way.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
	    }

     
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on each call. A
			// locator with no IContextUserService registered makes the save fail here, before
			// validation.
			var loggedInUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by the suffix of each field name, not by a fixed list. For
			// example, "CcoCreatedBy" ends with "CreatedBy", so it gets the current user id.
			// Renaming a field so it no longer ends with one of the four suffixes stops it from
			// being stamped.
			foreach (var fieldName in Fields.GetFieldNames() )
			{
				//set the CreatedOn/By, only on save new..
				if (this.IsNew)
				{
					// The CreatedBy and UpdatedBy fields are only written when the current user
					// has a non-null id. Otherwise they keep whatever value they already hold.
					if (fieldName.EndsWith("CreatedBy") && loggedInUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = loggedInUserService.GetCurrentUser().UserId;

					// CreatedOn takes local time from DateTime.Now, not UTC, and is only set while
					// the entity is new.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				//on update, always change the updatedon, perhaps not updatedby., needed for web interfaces
				if (fieldName.EndsWith("UpdatedBy") && loggedInUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = loggedInUserService.GetCurrentUser().UserId;

				// UpdatedOn is stamped on every save that is not bypassed, including the first
				// insert. On a new row, CreatedOn and UpdatedOn therefore come from two separate
				// DateTime.Now calls made during the same save.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

	    /// <summary>
	    /// Not serialized as an entity field; it only affects saves made through this instance.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();
			//SetAuditFields..
			if(!this.ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that read the
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn fields see the values about to be
			// written. Key generation comes after validation, so a failed save never uses up a
			// generated key.
			if (!ValidateThis())
			{
				StringBuilder errorBuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(error.Value);
					}
				}

				// The exception message lists every field error currently recorded, each on its
				// own line. This includes errors set earlier through SetRelatedEntityFieldError,
				// not only those raised by this run of the rules.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errorBuilder.ToString(), this);
			}

			//CREATES THE PK AUTO..
			// Used the PK Service to set the PRIMARY KEY if required
			// wrapped implementation in base class to easier modify EvraTo specifics..
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
                        // A key that is an empty string is not null, so it is kept and no key is
                        // generated.
                        if(this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>(); 

                            // The generator is asked first whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes on with a null key.
                            if (primaryKeyService.IsEvraToStandardIdentifier(this))
                            {
                                // The key is written straight into the field's current value,
                                // after validation, so no rule ever sees the generated key.
                                var pkValue = primaryKeyService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
					}
				}
			}

		}

		/// <summary>
		/// Records an error on a field from outside this entity. The error stays in
		/// DataErrorInfoErrorsPerField, so the next save fails validation until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			// The field error is set without notifying related entities; this property change is
			// the only signal listeners get.
			this.OnPropertyChanged(fieldname); //does not signal related entity for some odd reason..
		}
		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string ChartHeader = "ChartHeader";
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			public static readonly string BudgetCrwcomplement = "BudgetCrwcomplement";
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
		}
	}
}
