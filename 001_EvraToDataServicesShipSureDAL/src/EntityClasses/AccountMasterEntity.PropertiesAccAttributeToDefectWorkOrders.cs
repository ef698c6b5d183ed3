namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>Gets a new instance resembling the many-to-one relation of AccountMasterEntity.chartHeader38 to ChartHeaderEntity.accountMaster3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathChartHeader38
		{
			// Each read builds a new prefetch element, so callers may change the one they get
			// without affecting other queries. The relation is the first one registered under the
			// field name "ChartHeader38". The string must stay identical to the field name, or the
			// lookup finds no relation and indexing [0] fails.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ChartHeader38")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader38", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Gets a new instance resembling the many-to-one relation of AccountMasterEntity.chartHeader39 to ChartHeaderEntity.accountMaster4</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathChartHeader39
		{
			// This is the second of three many-to-one links to ChartHeaderEntity. Only the field
			// name "ChartHeader39" tells it apart from ChartHeader38 and ChartHeader40, so a
			// copied line with an unchanged name would silently prefetch the wrong relation.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ChartHeader39")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader39", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Gets a new instance resembling the many-to-one relation of AccountMasterEntity.chartHeader40 to ChartHeaderEntity.accountMaster5</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathChartHeader40
		{
			// This is the third link to ChartHeaderEntity and is resolved by the name
			// "ChartHeader40". The entity type pair and RelationType.ManyToOne match the other two
			// paths; only the field name differs.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ChartHeader40")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader40", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		

		/// <summary>Returns the value of the custom properties hashtable in the CustomProperties member.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Returns the value of the field custom properties hashtable in the FieldsCustomproperties member.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the value of the custom properties hashtable in the FieldsCustomPropertiesOfType member.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		///<summary>The AccAttribute property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_ATTRIBUTE".<br/>Table field type characteristics (type, precision, scale, length): Integer, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> AccAttribute
		{
			// This is the only field read with false as the second argument, so a database NULL
			// comes back as a null Int32? rather than a default. Switching it to true would make
			// NULL and a stored zero look the same to callers.
			get { return (System.Nullable<System.Int32>)GetValue((int)AccountMasterFieldIndex.AccAttribute, false); }
			set { SetValue((int)AccountMasterFieldIndex.AccAttribute, value); }
		}

		/// <summary>The AccBank property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_BANK".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccBank
		{
			// The column is nullable but the property is a plain Byte. Unboxing a null into Byte
			// would throw, so the read passes true and a NULL flag comes back as a default value.
			// Callers therefore cannot tell an unset flag from a stored zero.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccBank, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccBank, value); }
		}

		/// <summary>The AccBudget property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_BUDGET".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccBudget
		{
			// The same rule holds as for AccBank: a NULL flag reads as a default byte, not null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccBudget, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccBudget, value); }
		}

		/// <summary>The AccBudgetSuff property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_BUDGETSUFF".<br/>Table field type characteristics (type, precision, scale, length): Tinyint, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccBudgetSuff
		{
			// Tinyint maps to Byte, so valid values fall in the range 0 to 255. A NULL reads as
			// the default because the property type cannot hold null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccBudgetSuff, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccBudgetSuff, value); }
		}

		/// <summary>The AccCalcType property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_CALCTYPE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccCalcType
		{
			// The column is Char with length 1, so only a single character fits on save. A NULL
			// reads back as null because String is a reference type.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccCalcType, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccCalcType, value); }
		}

		/// <summary>The AccChartRoot property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_CHARTROOT".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccChartRoot
		{
			// A NULL flag reads as a default byte, as with the other BinaryBitFlag columns.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccChartRoot, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccChartRoot, value); }
		}

		/// <summary>The AccCoyType property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_COYTYPE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccCoyType
		{
			// The column is Char with length 6, which is fixed width. Values shorter than 6 may
			// come back padded, depending on how the database stores Char.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccCoyType, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccCoyType, value); }
		}

		/// <summary>The AccCoytypevessel property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_COYTYPEVESSEL".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccCoytypevessel
		{
			// The column is Varchar with a maximum length of 20. Note the spelling differs from
			// AccCoyTypeVship below; both names map to separate columns.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccCoytypevessel, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccCoytypevessel, value); }
		}

		/// <summary>The AccCoyTypeVship property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_COYTYPEVSHIP".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccCoyTypeVship
		{
			// The column is Varchar with a maximum length of 20 and is distinct from
			// AccCoytypevessel despite the similar name.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccCoyTypeVship, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccCoyTypeVship, value); }
		}

		/// <summary>The AccCrewAcc property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_CREW_ACC".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccCrewAcc
		{
			// A NULL flag reads as a default byte, not null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccCrewAcc, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccCrewAcc, value); }
		}

		/// <summary>The AccCurrType property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_CURRTYPE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccCurrType
		{
			// The column is Char with length 3. It is a separate column from CurId, which has the
			// same width.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccCurrType, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccCurrType, value); }
		}

		/// <summary>The AccDesc property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_DESC".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccDesc
		{
			// The column is Varchar with a maximum length of 50.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccDesc, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccDesc, value); }
		}

		/// <summary>The AccFixedAsset property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_FIXEDASSET".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccFixedAsset
		{
			// A NULL flag reads as a default byte, not null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccFixedAsset, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccFixedAsset, value); }
		}

		/// <summary>The AccId property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String AccId
		{
			// This is the primary key, a Varchar of at most 4 characters. Changing it on a fetched
			// entity changes the row identity that related collections key on.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccId, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccId, value); }
		}

		/// <summary>The AccInactive property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_INACTIVE".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccInactive
		{
			// A NULL flag reads as a default byte, so code that checks for an inactive account
			// sees NULL the same as a stored zero.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccInactive, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccInactive, value); }
		}

		/// <summary>The AccPo property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_PO".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccPo
		{
			// A NULL flag reads as a default byte, not null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccPo, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccPo, value); }
		}

		/// <summary>The AccPosting property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_POSTING".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccPosting
		{
			// The column is Char with length 1. A NULL reads as null.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccPosting, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccPosting, value); }
		}

		/// <summary>The AccSpare3 property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_SPARE3".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccSpare3
		{
			// A NULL flag reads as a default byte, not null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccSpare3, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccSpare3, value); }
		}

		/// <summary>The AccSpare4 property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_SPARE4".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccSpare4
		{
			// A NULL flag reads as a default byte, not null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccSpare4, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccSpare4, value); }
		}

		/// <summary>The AccTcharter property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_TCHARTER".<br/>Table field type characteristics (type, precision, scale, length): BinaryBitFlag, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte AccTcharter
		{
			// A NULL flag reads as a default byte, not null.
			get { return (System.Byte)GetValue((int)AccountMasterFieldIndex.AccTcharter, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccTcharter, value); }
		}

		/// <summary>The AccType property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_TYPE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccType
		{
			// The column is Char with length 1. A NULL reads as null.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccType, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccType, value); }
		}

		/// <summary>The AccUpdatedBy property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_UPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccUpdatedBy
		{
			// The column is Varchar with a maximum length of 30.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.AccUpdatedBy, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccUpdatedBy, value); }
		}

		/// <summary>The AccUpdatedOn property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_UPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime AccUpdatedOn
		{
			// The column is nullable but the property is a non-nullable DateTime. A NULL therefore
			// reads as a default DateTime, not null, and callers must not treat that value as a
			// real update time.
			get { return (System.DateTime)GetValue((int)AccountMasterFieldIndex.AccUpdatedOn, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccUpdatedOn, value); }
		}

		/// <summary>The AccSolmelix property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ACC_SOLMELIX".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean AccSolmelix
		{
			// A nullable Bit column maps onto a plain Boolean, so a NULL reads as false.
			get { return (System.Boolean)GetValue((int)AccountMasterFieldIndex.AccSolmelix, true); }
			set { SetValue((int)AccountMasterFieldIndex.AccSolmelix, value); }
		}

		/// <summary>The BdpId property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."BDP_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BdpId
		{
			// The column is Char with length 10.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.BdpId, true); }
			set { SetValue((int)AccountMasterFieldIndex.BdpId, value); }
		}

		/// <summary>The CurId property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."CUR_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			// The column is Char with length 3.
			get { return (System.String)GetValue((int)AccountMasterFieldIndex.CurId, true); }
			set { SetValue((int)AccountMasterFieldIndex.CurId, value); }
		}

		/// <summary>The IsReportableForEntity property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."IS_REPORTABLE_FOR_ENTITY".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean IsReportableForEntity
		{
			// A NULL reads as false, so an unset value is indistinguishable from "not reportable".
			get { return (System.Boolean)GetValue((int)AccountMasterFieldIndex.IsReportableForEntity, true); }
			set { SetValue((int)AccountMasterFieldIndex.IsReportableForEntity, value); }
		}

		/// <summary>The IsReportableForVessel property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."IS_REPORTABLE_FOR_VESSEL".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean IsReportableForVessel
		{
			// A NULL reads as false, so an unset value is indistinguishable from "not reportable".
			get { return (System.Boolean)GetValue((int)AccountMasterFieldIndex.IsReportableForVessel, true); }
			set { SetValue((int)AccountMasterFieldIndex.IsReportableForVessel, value); }
		}

		/// <summary>The Rowguid property of the Entity AccountMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOUNT_MASTER"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// A NULL column reads as the default Guid, which is all zeros, rather than null.
			get { return (System.Guid)GetValue((int)AccountMasterFieldIndex.Rowguid, true); }
			set { SetValue((int)AccountMasterFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'AccountingBankEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(AccountingBankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity> AccountingBanks
		{
			// The collection is created on first access and kept in _accountingBanks, so later
			// reads return the same instance. "AccountMaster" names the field on the related
			// entity that points back here; it must match that entity's mapping.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountingBankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory>("AccountMaster", true, false, ref _accountingBanks); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetCrwGenericNodeCostEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrwGenericNodeCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity> BudgetCrwGenericNodeCosts
		{
			// This collection is created lazily on first read and cached in its backing field. The
			// back-reference field is "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwGenericNodeCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwGenericNodeCostEntityFactory>("AccountMaster", true, false, ref _budgetCrwGenericNodeCosts); }
		}
		
		/// <summary>Gets / sets related entity of type 'ChartDetailEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(ChartDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity> ChartDetails
		{
			// This collection is created lazily and cached. The back-reference field on
			// ChartDetailEntity is "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory>("AccountMaster", true, false, ref _chartDetails); }
		}
		
		/// <summary>Gets / sets related entity of type 'ChartLinkDetailEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(ChartLinkDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity> ChartLinkDetails
		{
			// This collection is created lazily and cached. The back-reference field on
			// ChartLinkDetailEntity is "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartLinkDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartLinkDetailEntityFactory>("AccountMaster", true, false, ref _chartLinkDetails); }
		}
		
		/// <summary>Gets / sets related entity of type 'FnOcrRecoveryEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FnOcrRecoveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity> FnOcrRecoveries
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnOcrRecoveryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnOcrRecoveryEntityFactory>("AccountMaster", true, false, ref _fnOcrRecoveries); }
		}
		
		/// <summary>Gets / sets related entity of type 'GeneralLedgerTransactionEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(GeneralLedgerTransactionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactions
		{
			// This collection is created lazily and cached. The back-reference field on
			// GeneralLedgerTransactionEntity is "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory>("AccountMaster", true, false, ref _generalLedgerTransactions); }
		}
		
		/// <summary>Gets / sets related entity of type 'GeneralLedgerTransactionDetailRecoveryEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(GeneralLedgerTransactionDetailRecoveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity> GeneralLedgerTransactionDetailRecoveries
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionDetailRecoveryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionDetailRecoveryEntityFactory>("AccountMaster", true, false, ref _generalLedgerTransactionDetailRecoveries); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvoiceBasicServiceItemEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvoiceBasicServiceItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity> InvoiceBasicServiceItems
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBasicServiceItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory>("AccountMaster", true, false, ref _invoiceBasicServiceItems); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvoiceDetailEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvoiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity> InvoiceDetails
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailEntityFactory>("AccountMaster", true, false, ref _invoiceDetails); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvoiceDetailRechargeEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvoiceDetailRechargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity> InvoiceDetailRecharges
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory>("AccountMaster", true, false, ref _invoiceDetailRecharges); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvoiceDetailTemporaryEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvoiceDetailTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity> InvoiceDetailTemporaries
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailTemporaryEntityFactory>("AccountMaster", true, false, ref _invoiceDetailTemporaries); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvSRDetailEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvSRDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity> InvSRDetails
		{
			// InvSRDetailEntity refers to this entity through three separate fields. This
			// collection follows "AccountMaster"; InvSrdetails1 and InvSrdetails2 follow the other
			// two, each with its own backing field.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvSRDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvSRDetailEntityFactory>("AccountMaster", true, false, ref _invSRDetails); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvSRDetailEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvSRDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity> InvSrdetails1
		{
			// This collection holds the same entity type as InvSRDetails but is linked through the
			// "AccountMaster1" field. The name and the backing field must stay paired, or rows
			// land in the wrong collection.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvSRDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvSRDetailEntityFactory>("AccountMaster1", true, false, ref _invSrdetails1); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvSRDetailEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(InvSRDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity> InvSrdetails2
		{
			// This is the third InvSRDetailEntity collection, linked through "AccountMaster2" and
			// cached in _invSrdetails2.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvSRDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvSRDetailEntityFactory>("AccountMaster2", true, false, ref _invSrdetails2); }
		}
		
		/// <summary>Gets / sets related entity of type 'VesselInvBasicServiceItemEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(VesselInvBasicServiceItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity> VesselInvBasicServiceItems
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselInvBasicServiceItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselInvBasicServiceItemEntityFactory>("AccountMaster", true, false, ref _vesselInvBasicServiceItems); }
		}
		
		/// <summary>Gets / sets related entity of type 'VesselProductAccountEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(VesselProductAccountEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity> VesselProductAccounts
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselProductAccountEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselProductAccountEntityFactory>("AccountMaster", true, false, ref _vesselProductAccounts); }
		}
		
		/// <summary>Gets / sets related entity of type 'VessInvoiceDetailTemporaryEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(VessInvoiceDetailTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceDetailTemporaryEntity> VessInvoiceDetailTemporaries
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VessInvoiceDetailTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceDetailTemporaryEntityFactory>("AccountMaster", true, false, ref _vessInvoiceDetailTemporaries); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetChartMasterChartMappingEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetChartMasterChartMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity> BudgetChartMasterChartMappings
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartMasterChartMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartMasterChartMappingEntityFactory>("AccountMaster", true, false, ref _budgetChartMasterChartMappings); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateDetEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetChartTemplateDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity> BudgetChartTemplateDets
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateDetEntityFactory>("AccountMaster", true, false, ref _budgetChartTemplateDets); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetChartTmplCostSplitUpMappingEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetChartTmplCostSplitUpMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity> BudgetChartTmplCostSplitUpMappings
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmplCostSplitUpMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpMappingEntityFactory>("AccountMaster", true, false, ref _budgetChartTmplCostSplitUpMappings); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetCompletionStatusEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCompletionStatusEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCompletionStatusEntity> BudgetCompletionStatuses
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCompletionStatusEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCompletionStatusEntityFactory>("AccountMaster", true, false, ref _budgetCompletionStatuses); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetCrewCostEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrewCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity> BudgetCrewCosts
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewCostEntityFactory>("AccountMaster", true, false, ref _budgetCrewCosts); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetCrewOtherCrewCostEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrewOtherCrewCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity> BudgetCrewOtherCrewCosts
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewOtherCrewCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewOtherCrewCostEntityFactory>("AccountMaster", true, false, ref _budgetCrewOtherCrewCosts); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetCrewProjectedBudgetEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrewProjectedBudgetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity> BudgetCrewProjectedBudgetEntities
		{
			// BudgetCrewProjectedBudgetEntity points here through two fields. This collection
			// follows "AccountMaster"; the one below follows "AccountMaster1".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewProjectedBudgetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory>("AccountMaster", true, false, ref _budgetCrewProjectedBudgetEntities); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetCrewProjectedBudgetEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrewProjectedBudgetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity> BudgetCrewProjectedBudgetEntities1
		{
			// This collection holds the same type as the previous one but is reached through the
			// "AccountMaster1" field and kept in its own backing field.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewProjectedBudgetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory>("AccountMaster1", true, false, ref _budgetCrewProjectedBudgetEntities1); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetCrewProjectionPercentageEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrewProjectionPercentageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectionPercentageEntity> BudgetCrewProjectionPercentageEntities
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewProjectionPercentageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectionPercentageEntityFactory>("AccountMaster", true, false, ref _budgetCrewProjectionPercentageEntities); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetCrewTrainingCostsEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrewTrainingCostsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity> BudgetCrewTrainingCosts
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewTrainingCostsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewTrainingCostsEntityFactory>("AccountMaster", true, false, ref _budgetCrewTrainingCosts); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetDistributionDetailEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetDistributionDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity> BudgetDistributionDetails
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetDistributionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetDistributionDetailEntityFactory>("AccountMaster", true, false, ref _budgetDistributionDetails); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetMasterVsOperationalCostDiffEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetMasterVsOperationalCostDiffEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity> BudgetMasterVsOperationalCostDiffs
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetMasterVsOperationalCostDiffEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetMasterVsOperationalCostDiffEntityFactory>("AccountMaster", true, false, ref _budgetMasterVsOperationalCostDiffs); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetSummaryOperationalTotalEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetSummaryOperationalTotalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity> BudgetSummaryOperationalTotals
		{
			// BudgetSummaryOperationalTotalEntity points here through two fields. This collection
			// follows "AccountMaster"; the one below follows "AccountMaster_".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSummaryOperationalTotalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory>("AccountMaster", true, false, ref _budgetSummaryOperationalTotals); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetSummaryOperationalTotalEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetSummaryOperationalTotalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity> BudgetSummaryOperationalTotals_
		{
			// The trailing underscore in both the property and the field name "AccountMaster_"
			// marks the second link to the same type. Both names must stay in step with the
			// related entity's mapping.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSummaryOperationalTotalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory>("AccountMaster_", true, false, ref _budgetSummaryOperationalTotals_); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetSummaryTotalEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetSummaryTotalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity> BudgetSummaryTotals
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSummaryTotalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryTotalEntityFactory>("AccountMaster", true, false, ref _budgetSummaryTotals); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetTechnicalCostEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetTechnicalCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity> BudgetTechnicalCosts
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalCostEntityFactory>("AccountMaster", true, false, ref _budgetTechnicalCosts); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetTechnicalProjectedBudgetEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetTechnicalProjectedBudgetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity> BudgetTechnicalProjectedBudgets
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalProjectedBudgetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalProjectedBudgetEntityFactory>("AccountMaster", true, false, ref _budgetTechnicalProjectedBudgets); }
		}
		
		/// <summary>Gets / sets related entity of type 'BudgetVictualingCostEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetVictualingCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity> BudgetVictualingCosts
		{
			// This collection is created lazily and cached. The back-reference field is
			// "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVictualingCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetVictualingCostEntityFactory>("AccountMaster", true, false, ref _budgetVictualingCosts); }
		}
		
		/// <summary>Gets / sets related entity of type 'CmpGroupAssociateEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(CmpGroupAssociateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity> CmpGroupAssociate
		{
			// This collection is created lazily and cached in _cmpGroupAssociate. The
			// back-reference field is "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CmpGroupAssociateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpGroupAssociateEntityFactory>("AccountMaster", true, false, ref _cmpGroupAssociate); }
		}
	
		/// <summary>Gets / sets related entity of type 'DefectWorkOrderEntity' which has a 1:n relation to this entity with the one->many direction.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(DefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			// This collection is created lazily and cached. The back-reference field on
			// DefectWorkOrderEntity is "AccountMaster".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory>("AccountMaster", true, false, ref _defectWorkOrders); }
		}
}
}
