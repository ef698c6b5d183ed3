// Generated from the typed views of the same name: the result-set entities their factories create.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GenerateFixedAssetLineItemIdsResult'.</summary>
	[Serializable]
	public partial class GenerateFixedAssetLineItemIdsResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GenerateFixedAssetLineItemIdsResultEntity() : base("GenerateFixedAssetLineItemIdsResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GenerateFixedAssetLineItemIdsResultEntity(IEntityFields2 fields) : base("GenerateFixedAssetLineItemIdsResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GenerateFixedAssetLineItemIdsResultEntity</param>
		public GenerateFixedAssetLineItemIdsResultEntity(IValidator validator) : base("GenerateFixedAssetLineItemIdsResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GenerateFixedAssetLineItemIdsResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GenerateFixedAssetLineItemIdsResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GenerateFixedAssetLineItemIdsResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AssetLineItemId field.</summary>
		public virtual System.String AssetLineItemId
		{
			get { return (System.String)GetValue((int)GenerateFixedAssetLineItemIdsResultFieldIndex.AssetLineItemId, true); }
			set { SetValue((int)GenerateFixedAssetLineItemIdsResultFieldIndex.AssetLineItemId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetBankDetailsForCustomerStatementReportResult'.</summary>
	[Serializable]
	public partial class GetBankDetailsForCustomerStatementReportResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetBankDetailsForCustomerStatementReportResultEntity() : base("GetBankDetailsForCustomerStatementReportResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetBankDetailsForCustomerStatementReportResultEntity(IEntityFields2 fields) : base("GetBankDetailsForCustomerStatementReportResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetBankDetailsForCustomerStatementReportResultEntity</param>
		public GetBankDetailsForCustomerStatementReportResultEntity(IValidator validator) : base("GetBankDetailsForCustomerStatementReportResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetBankDetailsForCustomerStatementReportResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetBankDetailsForCustomerStatementReportResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetBankDetailsForCustomerStatementReportResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccountNo field.</summary>
		public virtual System.String AccountNo
		{
			get { return (System.String)GetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.AccountNo, true); }
			set { SetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.AccountNo, value); }
		}

		/// <summary>Gets / sets the value of the BankAddress field.</summary>
		public virtual System.String BankAddress
		{
			get { return (System.String)GetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankAddress, true); }
			set { SetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankAddress, value); }
		}

		/// <summary>Gets / sets the value of the BankName field.</summary>
		public virtual System.String BankName
		{
			get { return (System.String)GetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankName, true); }
			set { SetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankName, value); }
		}

		/// <summary>Gets / sets the value of the Beneficiary field.</summary>
		public virtual System.String Beneficiary
		{
			get { return (System.String)GetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Beneficiary, true); }
			set { SetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Beneficiary, value); }
		}

		/// <summary>Gets / sets the value of the Iban field.</summary>
		public virtual System.String Iban
		{
			get { return (System.String)GetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Iban, true); }
			set { SetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Iban, value); }
		}

		/// <summary>Gets / sets the value of the SortCode field.</summary>
		public virtual System.String SortCode
		{
			get { return (System.String)GetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SortCode, true); }
			set { SetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SortCode, value); }
		}

		/// <summary>Gets / sets the value of the SwiftCode field.</summary>
		public virtual System.String SwiftCode
		{
			get { return (System.String)GetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SwiftCode, true); }
			set { SetValue((int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SwiftCode, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetBudgetListForVesselPagedResult'.</summary>
	[Serializable]
	public partial class GetBudgetListForVesselPagedResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetBudgetListForVesselPagedResultEntity() : base("GetBudgetListForVesselPagedResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetBudgetListForVesselPagedResultEntity(IEntityFields2 fields) : base("GetBudgetListForVesselPagedResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetBudgetListForVesselPagedResultEntity</param>
		public GetBudgetListForVesselPagedResultEntity(IValidator validator) : base("GetBudgetListForVesselPagedResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetBudgetListForVesselPagedResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetBudgetListForVesselPagedResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetBudgetListForVesselPagedResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AldaVanCost field.</summary>
		public virtual System.Nullable<System.Decimal> AldaVanCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.AldaVanCost, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.AldaVanCost, value); }
		}

		/// <summary>Gets / sets the value of the BaseCurr field.</summary>
		public virtual System.String BaseCurr
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BaseCurr, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BaseCurr, value); }
		}

		/// <summary>Gets / sets the value of the Bcgcost field.</summary>
		public virtual System.Nullable<System.Decimal> Bcgcost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.Bcgcost, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.Bcgcost, value); }
		}

		/// <summary>Gets / sets the value of the BghCurr field.</summary>
		public virtual System.String BghCurr
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BghCurr, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BghCurr, value); }
		}

		/// <summary>Gets / sets the value of the BghId field.</summary>
		public virtual System.String BghId
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BghId, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BghId, value); }
		}

		/// <summary>Gets / sets the value of the BidBuilt field.</summary>
		public virtual System.Nullable<System.Int32> BidBuilt
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BidBuilt, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BidBuilt, value); }
		}

		/// <summary>Gets / sets the value of the BidDwt field.</summary>
		public virtual System.Nullable<System.Double> BidDwt
		{
			get { return (System.Nullable<System.Double>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BidDwt, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BidDwt, value); }
		}

		/// <summary>Gets / sets the value of the BidRequestImoId field.</summary>
		public virtual System.String BidRequestImoId
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BidRequestImoId, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BidRequestImoId, value); }
		}

		/// <summary>Gets / sets the value of the BudgetOffice field.</summary>
		public virtual System.String BudgetOffice
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BudgetOffice, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BudgetOffice, value); }
		}

		/// <summary>Gets / sets the value of the BudgetVesName field.</summary>
		public virtual System.String BudgetVesName
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BudgetVesName, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BudgetVesName, value); }
		}

		/// <summary>Gets / sets the value of the BudVesId field.</summary>
		public virtual System.String BudVesId
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BudVesId, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.BudVesId, value); }
		}

		/// <summary>Gets / sets the value of the ChhDesc field.</summary>
		public virtual System.String ChhDesc
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.ChhDesc, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.ChhDesc, value); }
		}

		/// <summary>Gets / sets the value of the ChhId field.</summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.ChhId, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.ChhId, value); }
		}

		/// <summary>Gets / sets the value of the ClientName field.</summary>
		public virtual System.String ClientName
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.ClientName, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.ClientName, value); }
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.CoyId, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the EndDate field.</summary>
		public virtual System.Nullable<System.DateTime> EndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.EndDate, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.EndDate, value); }
		}

		/// <summary>Gets / sets the value of the Month field.</summary>
		public virtual System.Nullable<System.Decimal> Month
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.Month, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.Month, value); }
		}

		/// <summary>Gets / sets the value of the RphCurr field.</summary>
		public virtual System.String RphCurr
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.RphCurr, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.RphCurr, value); }
		}

		/// <summary>Gets / sets the value of the RphDateTo field.</summary>
		public virtual System.Nullable<System.DateTime> RphDateTo
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.RphDateTo, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.RphDateTo, value); }
		}

		/// <summary>Gets / sets the value of the RphRcdays field.</summary>
		public virtual System.Nullable<System.Int32> RphRcdays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.RphRcdays, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.RphRcdays, value); }
		}

		/// <summary>Gets / sets the value of the StartDate field.</summary>
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.StartDate, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.StartDate, value); }
		}

		/// <summary>Gets / sets the value of the TotalActual field.</summary>
		public virtual System.Nullable<System.Decimal> TotalActual
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.TotalActual, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.TotalActual, value); }
		}

		/// <summary>Gets / sets the value of the TotalBudget field.</summary>
		public virtual System.Decimal TotalBudget
		{
			get { return (System.Decimal)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.TotalBudget, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.TotalBudget, value); }
		}

		/// <summary>Gets / sets the value of the VtgDesc field.</summary>
		public virtual System.String VtgDesc
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.VtgDesc, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.VtgDesc, value); }
		}

		/// <summary>Gets / sets the value of the VtyDesc field.</summary>
		public virtual System.String VtyDesc
		{
			get { return (System.String)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.VtyDesc, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.VtyDesc, value); }
		}

		/// <summary>Gets / sets the value of the Year field.</summary>
		public virtual System.Nullable<System.Int32> Year
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetListForVesselPagedResultFieldIndex.Year, true); }
			set { SetValue((int)GetBudgetListForVesselPagedResultFieldIndex.Year, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetBudgetSummaryForOperationChartWithHierarchyResult'.</summary>
	[Serializable]
	public partial class GetBudgetSummaryForOperationChartWithHierarchyResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetBudgetSummaryForOperationChartWithHierarchyResultEntity() : base("GetBudgetSummaryForOperationChartWithHierarchyResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetBudgetSummaryForOperationChartWithHierarchyResultEntity(IEntityFields2 fields) : base("GetBudgetSummaryForOperationChartWithHierarchyResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetBudgetSummaryForOperationChartWithHierarchyResultEntity</param>
		public GetBudgetSummaryForOperationChartWithHierarchyResultEntity(IValidator validator) : base("GetBudgetSummaryForOperationChartWithHierarchyResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetBudgetSummaryForOperationChartWithHierarchyResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetBudgetSummaryForOperationChartWithHierarchyResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetBudgetSummaryForOperationChartWithHierarchyResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccountCode field.</summary>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AccountCode, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AccountCode, value); }
		}

		/// <summary>Gets / sets the value of the Amount field.</summary>
		public virtual System.Nullable<System.Decimal> Amount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Amount, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Amount, value); }
		}

		/// <summary>Gets / sets the value of the AssumptionAmount field.</summary>
		public virtual System.Nullable<System.Decimal> AssumptionAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AssumptionAmount, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AssumptionAmount, value); }
		}

		/// <summary>Gets / sets the value of the ChildId field.</summary>
		public virtual System.String ChildId
		{
			get { return (System.String)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ChildId, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ChildId, value); }
		}

		/// <summary>Gets / sets the value of the CodeDescription field.</summary>
		public virtual System.String CodeDescription
		{
			get { return (System.String)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CodeDescription, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CodeDescription, value); }
		}

		/// <summary>Gets / sets the value of the CtdSeq field.</summary>
		public virtual System.Nullable<System.Int32> CtdSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CtdSeq, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CtdSeq, value); }
		}

		/// <summary>Gets / sets the value of the InvType field.</summary>
		public virtual System.Nullable<System.Int32> InvType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.InvType, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.InvType, value); }
		}

		/// <summary>Gets / sets the value of the IsPosting field.</summary>
		public virtual System.Nullable<System.Boolean> IsPosting
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.IsPosting, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.IsPosting, value); }
		}

		/// <summary>Gets / sets the value of the NodeLevel field.</summary>
		public virtual System.Nullable<System.Int32> NodeLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeLevel, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeLevel, value); }
		}

		/// <summary>Gets / sets the value of the NodeType field.</summary>
		public virtual System.Nullable<System.Int32> NodeType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeType, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeType, value); }
		}

		/// <summary>Gets / sets the value of the ParenId field.</summary>
		public virtual System.String ParenId
		{
			get { return (System.String)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ParenId, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ParenId, value); }
		}

		/// <summary>Gets / sets the value of the ProjectionPercentage field.</summary>
		public virtual System.Nullable<System.Decimal> ProjectionPercentage
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ProjectionPercentage, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ProjectionPercentage, value); }
		}

		/// <summary>Gets / sets the value of the TotalAvgAmount field.</summary>
		public virtual System.Nullable<System.Decimal> TotalAvgAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalAvgAmount, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalAvgAmount, value); }
		}

		/// <summary>Gets / sets the value of the TotalHighAmount field.</summary>
		public virtual System.Nullable<System.Decimal> TotalHighAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalHighAmount, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalHighAmount, value); }
		}

		/// <summary>Gets / sets the value of the TotalLowAmount field.</summary>
		public virtual System.Nullable<System.Decimal> TotalLowAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalLowAmount, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalLowAmount, value); }
		}

		/// <summary>Gets / sets the value of the TotalMedianAmount field.</summary>
		public virtual System.Nullable<System.Decimal> TotalMedianAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalMedianAmount, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalMedianAmount, value); }
		}

		/// <summary>Gets / sets the value of the TotalRecords field.</summary>
		public virtual System.Nullable<System.Int32> TotalRecords
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalRecords, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalRecords, value); }
		}

		/// <summary>Gets / sets the value of the Year field.</summary>
		public virtual System.Nullable<System.Int32> Year
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Year, true); }
			set { SetValue((int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Year, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetBudgetedCrewComplementListForVesselResult'.</summary>
	[Serializable]
	public partial class GetBudgetedCrewComplementListForVesselResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetBudgetedCrewComplementListForVesselResultEntity() : base("GetBudgetedCrewComplementListForVesselResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetBudgetedCrewComplementListForVesselResultEntity(IEntityFields2 fields) : base("GetBudgetedCrewComplementListForVesselResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetBudgetedCrewComplementListForVesselResultEntity</param>
		public GetBudgetedCrewComplementListForVesselResultEntity(IValidator validator) : base("GetBudgetedCrewComplementListForVesselResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetBudgetedCrewComplementListForVesselResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetBudgetedCrewComplementListForVesselResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetBudgetedCrewComplementListForVesselResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CcaId field.</summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaId, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaId, value); }
		}

		/// <summary>Gets / sets the value of the CcaIsOfficer field.</summary>
		public virtual System.Nullable<System.Boolean> CcaIsOfficer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaIsOfficer, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaIsOfficer, value); }
		}

		/// <summary>Gets / sets the value of the CcaSequenceNumber field.</summary>
		public virtual System.Nullable<System.Int32> CcaSequenceNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaSequenceNumber, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaSequenceNumber, value); }
		}

		/// <summary>Gets / sets the value of the ContractLength field.</summary>
		public virtual System.Nullable<System.Int32> ContractLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.ContractLength, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.ContractLength, value); }
		}

		/// <summary>Gets / sets the value of the NatDescription field.</summary>
		public virtual System.String NatDescription
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatDescription, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatDescription, value); }
		}

		/// <summary>Gets / sets the value of the NatId field.</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatId, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatId, value); }
		}

		/// <summary>Gets / sets the value of the PsyId field.</summary>
		public virtual System.String PsyId
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyId, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyId, value); }
		}

		/// <summary>Gets / sets the value of the PsyYear field.</summary>
		public virtual System.String PsyYear
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyYear, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyYear, value); }
		}

		/// <summary>Gets / sets the value of the RnkDescription field.</summary>
		public virtual System.String RnkDescription
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkDescription, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkDescription, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkId, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequenceNumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequenceNumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkSequenceNumber, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkSequenceNumber, value); }
		}

		/// <summary>Gets / sets the value of the RnkShortCode field.</summary>
		public virtual System.String RnkShortCode
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkShortCode, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkShortCode, value); }
		}

		/// <summary>Gets / sets the value of the SvlId field.</summary>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.SvlId, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.SvlId, value); }
		}

		/// <summary>Gets / sets the value of the VtyId field.</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.VtyId, true); }
			set { SetValue((int)GetBudgetedCrewComplementListForVesselResultFieldIndex.VtyId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetConsPurchaseLedgerInvoicesDetailsResult'.</summary>
	[Serializable]
	public partial class GetConsPurchaseLedgerInvoicesDetailsResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetConsPurchaseLedgerInvoicesDetailsResultEntity() : base("GetConsPurchaseLedgerInvoicesDetailsResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetConsPurchaseLedgerInvoicesDetailsResultEntity(IEntityFields2 fields) : base("GetConsPurchaseLedgerInvoicesDetailsResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetConsPurchaseLedgerInvoicesDetailsResultEntity</param>
		public GetConsPurchaseLedgerInvoicesDetailsResultEntity(IValidator validator) : base("GetConsPurchaseLedgerInvoicesDetailsResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetConsPurchaseLedgerInvoicesDetailsResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetConsPurchaseLedgerInvoicesDetailsResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetConsPurchaseLedgerInvoicesDetailsResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the Amount field.</summary>
		public virtual System.Nullable<System.Decimal> Amount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, value); }
		}

		/// <summary>Gets / sets the value of the AmountBase field.</summary>
		public virtual System.Nullable<System.Decimal> AmountBase
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, value); }
		}

		/// <summary>Gets / sets the value of the AstId field.</summary>
		public virtual System.String AstId
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, value); }
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the CoyName field.</summary>
		public virtual System.String CoyName
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyName, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyName, value); }
		}

		/// <summary>Gets / sets the value of the CurrencyId field.</summary>
		public virtual System.String CurrencyId
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, value); }
		}

		/// <summary>Gets / sets the value of the DateInvoiceDue field.</summary>
		public virtual System.Nullable<System.DateTime> DateInvoiceDue
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, value); }
		}

		/// <summary>Gets / sets the value of the DatePaid field.</summary>
		public virtual System.Nullable<System.DateTime> DatePaid
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, value); }
		}

		/// <summary>Gets / sets the value of the DetailsCount field.</summary>
		public virtual System.Nullable<System.Int32> DetailsCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, value); }
		}

		/// <summary>Gets / sets the value of the DocumentEttId field.</summary>
		public virtual System.String DocumentEttId
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, value); }
		}

		/// <summary>Gets / sets the value of the DocumentId field.</summary>
		public virtual System.String DocumentId
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, value); }
		}

		/// <summary>Gets / sets the value of the InhOrigin field.</summary>
		public virtual System.String InhOrigin
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, value); }
		}

		/// <summary>Gets / sets the value of the InhText field.</summary>
		public virtual System.String InhText
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhText, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhText, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceDate field.</summary>
		public virtual System.Nullable<System.DateTime> InvoiceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceHeaderId field.</summary>
		public virtual System.String InvoiceHeaderId
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceNumber field.</summary>
		public virtual System.String InvoiceNumber
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceOrderNumber field.</summary>
		public virtual System.String InvoiceOrderNumber
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceStatusCode field.</summary>
		public virtual System.Nullable<System.Int32> InvoiceStatusCode
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceStatusName field.</summary>
		public virtual System.String InvoiceStatusName
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, value); }
		}

		/// <summary>Gets / sets the value of the IsApplicableForDiscount field.</summary>
		public virtual System.Nullable<System.Boolean> IsApplicableForDiscount
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsApplicableForDiscount, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsApplicableForDiscount, value); }
		}

		/// <summary>Gets / sets the value of the IsProformaInv field.</summary>
		public virtual System.Nullable<System.Boolean> IsProformaInv
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsProformaInv, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsProformaInv, value); }
		}

		/// <summary>Gets / sets the value of the JournalType field.</summary>
		public virtual System.String JournalType
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.JournalType, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.JournalType, value); }
		}

		/// <summary>Gets / sets the value of the MaxAccountNumber field.</summary>
		public virtual System.String MaxAccountNumber
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, value); }
		}

		/// <summary>Gets / sets the value of the MultipleAccountCodes field.</summary>
		public virtual System.String MultipleAccountCodes
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MultipleAccountCodes, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MultipleAccountCodes, value); }
		}

		/// <summary>Gets / sets the value of the PayRunNo field.</summary>
		public virtual System.String PayRunNo
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, value); }
		}

		/// <summary>Gets / sets the value of the PostedDate field.</summary>
		public virtual System.Nullable<System.DateTime> PostedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, value); }
		}

		/// <summary>Gets / sets the value of the PromiseDate field.</summary>
		public virtual System.Nullable<System.DateTime> PromiseDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PromiseDate, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PromiseDate, value); }
		}

		/// <summary>Gets / sets the value of the RecordedDate field.</summary>
		public virtual System.Nullable<System.DateTime> RecordedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, value); }
		}

		/// <summary>Gets / sets the value of the RemittanceAdviceDocumentId field.</summary>
		public virtual System.String RemittanceAdviceDocumentId
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, value); }
		}

		/// <summary>Gets / sets the value of the SupplierCode field.</summary>
		public virtual System.String SupplierCode
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, value); }
		}

		/// <summary>Gets / sets the value of the SupplierCreditDays field.</summary>
		public virtual System.Nullable<System.Int32> SupplierCreditDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, value); }
		}

		/// <summary>Gets / sets the value of the SupplierName field.</summary>
		public virtual System.String SupplierName
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, value); }
		}

		/// <summary>Gets / sets the value of the SupplierType field.</summary>
		public virtual System.String SupplierType
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, value); }
		}

		/// <summary>Gets / sets the value of the Vatamount field.</summary>
		public virtual System.Nullable<System.Decimal> Vatamount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Vatamount, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Vatamount, value); }
		}

		/// <summary>Gets / sets the value of the VoucherNumber field.</summary>
		public virtual System.String VoucherNumber
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, value); }
		}

		/// <summary>Gets / sets the value of the VoucherType field.</summary>
		public virtual System.String VoucherType
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, value); }
		}

		/// <summary>Gets / sets the value of the VoucherTypeDesc field.</summary>
		public virtual System.String VoucherTypeDesc
		{
			get { return (System.String)GetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, true); }
			set { SetValue((int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetCrewCellDetailsExpiredCocResult'.</summary>
	[Serializable]
	public partial class GetCrewCellDetailsExpiredCocResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetCrewCellDetailsExpiredCocResultEntity() : base("GetCrewCellDetailsExpiredCocResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetCrewCellDetailsExpiredCocResultEntity(IEntityFields2 fields) : base("GetCrewCellDetailsExpiredCocResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetCrewCellDetailsExpiredCocResultEntity</param>
		public GetCrewCellDetailsExpiredCocResultEntity(IValidator validator) : base("GetCrewCellDetailsExpiredCocResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetCrewCellDetailsExpiredCocResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetCrewCellDetailsExpiredCocResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetCrewCellDetailsExpiredCocResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AltSeverity field.</summary>
		public virtual System.Nullable<System.Int32> AltSeverity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.AltSeverity, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.AltSeverity, value); }
		}

		/// <summary>Gets / sets the value of the CntDesc field.</summary>
		public virtual System.String CntDesc
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CntDesc, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CntDesc, value); }
		}

		/// <summary>Gets / sets the value of the CrdExpiry field.</summary>
		public virtual System.Nullable<System.DateTime> CrdExpiry
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdExpiry, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdExpiry, value); }
		}

		/// <summary>Gets / sets the value of the CrdId field.</summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdId, value); }
		}

		/// <summary>Gets / sets the value of the CrdIssued field.</summary>
		public virtual System.Nullable<System.DateTime> CrdIssued
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdIssued, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdIssued, value); }
		}

		/// <summary>Gets / sets the value of the CrdRevalid field.</summary>
		public virtual System.Nullable<System.DateTime> CrdRevalid
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdRevalid, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdRevalid, value); }
		}

		/// <summary>Gets / sets the value of the CrwCrewManagementOff field.</summary>
		public virtual System.String CrwCrewManagementOff
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwCrewManagementOff, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwCrewManagementOff, value); }
		}

		/// <summary>Gets / sets the value of the CrwForeName field.</summary>
		public virtual System.String CrwForeName
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwForeName, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwForeName, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CrwPcn field.</summary>
		public virtual System.String CrwPcn
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwPcn, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwPcn, value); }
		}

		/// <summary>Gets / sets the value of the CrwSurname field.</summary>
		public virtual System.String CrwSurname
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwSurname, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwSurname, value); }
		}

		/// <summary>Gets / sets the value of the DocDesc field.</summary>
		public virtual System.String DocDesc
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.DocDesc, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.DocDesc, value); }
		}

		/// <summary>Gets / sets the value of the DocId field.</summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.DocId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.DocId, value); }
		}

		/// <summary>Gets / sets the value of the IsCrewLock field.</summary>
		public virtual System.Nullable<System.Boolean> IsCrewLock
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.IsCrewLock, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.IsCrewLock, value); }
		}

		/// <summary>Gets / sets the value of the Rank field.</summary>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.Rank, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.Rank, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequenceNumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequenceNumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.RnkSequenceNumber, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.RnkSequenceNumber, value); }
		}

		/// <summary>Gets / sets the value of the SignOff field.</summary>
		public virtual System.Nullable<System.DateTime> SignOff
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.SignOff, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.SignOff, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.VesId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VesName field.</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.VesName, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredCocResultFieldIndex.VesName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetCrewCellDetailsExpiredEndorsementsResult'.</summary>
	[Serializable]
	public partial class GetCrewCellDetailsExpiredEndorsementsResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetCrewCellDetailsExpiredEndorsementsResultEntity() : base("GetCrewCellDetailsExpiredEndorsementsResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetCrewCellDetailsExpiredEndorsementsResultEntity(IEntityFields2 fields) : base("GetCrewCellDetailsExpiredEndorsementsResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetCrewCellDetailsExpiredEndorsementsResultEntity</param>
		public GetCrewCellDetailsExpiredEndorsementsResultEntity(IValidator validator) : base("GetCrewCellDetailsExpiredEndorsementsResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetCrewCellDetailsExpiredEndorsementsResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetCrewCellDetailsExpiredEndorsementsResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetCrewCellDetailsExpiredEndorsementsResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AltSeverity field.</summary>
		public virtual System.Nullable<System.Int32> AltSeverity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.AltSeverity, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.AltSeverity, value); }
		}

		/// <summary>Gets / sets the value of the CntDesc field.</summary>
		public virtual System.String CntDesc
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CntDesc, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CntDesc, value); }
		}

		/// <summary>Gets / sets the value of the CrdExpiry field.</summary>
		public virtual System.Nullable<System.DateTime> CrdExpiry
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdExpiry, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdExpiry, value); }
		}

		/// <summary>Gets / sets the value of the CrdId field.</summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdId, value); }
		}

		/// <summary>Gets / sets the value of the CrdIssued field.</summary>
		public virtual System.Nullable<System.DateTime> CrdIssued
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdIssued, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdIssued, value); }
		}

		/// <summary>Gets / sets the value of the CrdRevalid field.</summary>
		public virtual System.Nullable<System.DateTime> CrdRevalid
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdRevalid, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdRevalid, value); }
		}

		/// <summary>Gets / sets the value of the CrwForename field.</summary>
		public virtual System.String CrwForename
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwForename, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwForename, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CrwPcn field.</summary>
		public virtual System.String CrwPcn
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwPcn, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwPcn, value); }
		}

		/// <summary>Gets / sets the value of the CrwSurname field.</summary>
		public virtual System.String CrwSurname
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwSurname, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwSurname, value); }
		}

		/// <summary>Gets / sets the value of the DocDesc field.</summary>
		public virtual System.String DocDesc
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocDesc, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocDesc, value); }
		}

		/// <summary>Gets / sets the value of the DocId field.</summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocId, value); }
		}

		/// <summary>Gets / sets the value of the IsCrewLock field.</summary>
		public virtual System.Nullable<System.Boolean> IsCrewLock
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.IsCrewLock, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.IsCrewLock, value); }
		}

		/// <summary>Gets / sets the value of the Rank field.</summary>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.Rank, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.Rank, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequencenumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequencenumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.RnkSequencenumber, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.RnkSequencenumber, value); }
		}

		/// <summary>Gets / sets the value of the SignOff field.</summary>
		public virtual System.Nullable<System.DateTime> SignOff
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.SignOff, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.SignOff, value); }
		}

		/// <summary>Gets / sets the value of the VesCmo field.</summary>
		public virtual System.String VesCmo
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesCmo, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesCmo, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VesName field.</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesName, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesName, value); }
		}

		/// <summary>Gets / sets the value of the VesSmo field.</summary>
		public virtual System.String VesSmo
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesSmo, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesSmo, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetCrewCellDetailsExpiredTravelDocsResult'.</summary>
	[Serializable]
	public partial class GetCrewCellDetailsExpiredTravelDocsResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetCrewCellDetailsExpiredTravelDocsResultEntity() : base("GetCrewCellDetailsExpiredTravelDocsResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetCrewCellDetailsExpiredTravelDocsResultEntity(IEntityFields2 fields) : base("GetCrewCellDetailsExpiredTravelDocsResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetCrewCellDetailsExpiredTravelDocsResultEntity</param>
		public GetCrewCellDetailsExpiredTravelDocsResultEntity(IValidator validator) : base("GetCrewCellDetailsExpiredTravelDocsResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetCrewCellDetailsExpiredTravelDocsResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetCrewCellDetailsExpiredTravelDocsResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetCrewCellDetailsExpiredTravelDocsResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the ActiveStatus field.</summary>
		public virtual System.String ActiveStatus
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ActiveStatus, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ActiveStatus, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CrwId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CurrentLastVessel field.</summary>
		public virtual System.String CurrentLastVessel
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CurrentLastVessel, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CurrentLastVessel, value); }
		}

		/// <summary>Gets / sets the value of the Docstatus field.</summary>
		public virtual System.String Docstatus
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Docstatus, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Docstatus, value); }
		}

		/// <summary>Gets / sets the value of the DocumentCountry field.</summary>
		public virtual System.String DocumentCountry
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.DocumentCountry, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.DocumentCountry, value); }
		}

		/// <summary>Gets / sets the value of the ExpiryDate field.</summary>
		public virtual System.Nullable<System.DateTime> ExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ExpiryDate, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ExpiryDate, value); }
		}

		/// <summary>Gets / sets the value of the IsCrewLock field.</summary>
		public virtual System.Nullable<System.Boolean> IsCrewLock
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IsCrewLock, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IsCrewLock, value); }
		}

		/// <summary>Gets / sets the value of the IssueDate field.</summary>
		public virtual System.Nullable<System.DateTime> IssueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IssueDate, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IssueDate, value); }
		}

		/// <summary>Gets / sets the value of the Name field.</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Name, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Name, value); }
		}

		/// <summary>Gets / sets the value of the Pcn field.</summary>
		public virtual System.String Pcn
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Pcn, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Pcn, value); }
		}

		/// <summary>Gets / sets the value of the Rank field.</summary>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Rank, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Rank, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.VesId, true); }
			set { SetValue((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.VesId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetCrewWagesAssumptionDataPagedResult'.</summary>
	[Serializable]
	public partial class GetCrewWagesAssumptionDataPagedResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetCrewWagesAssumptionDataPagedResultEntity() : base("GetCrewWagesAssumptionDataPagedResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetCrewWagesAssumptionDataPagedResultEntity(IEntityFields2 fields) : base("GetCrewWagesAssumptionDataPagedResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetCrewWagesAssumptionDataPagedResultEntity</param>
		public GetCrewWagesAssumptionDataPagedResultEntity(IValidator validator) : base("GetCrewWagesAssumptionDataPagedResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetCrewWagesAssumptionDataPagedResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetCrewWagesAssumptionDataPagedResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetCrewWagesAssumptionDataPagedResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccountCode field.</summary>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.AccountCode, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.AccountCode, value); }
		}

		/// <summary>Gets / sets the value of the BccContractLength field.</summary>
		public virtual System.Nullable<System.Int32> BccContractLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccContractLength, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccContractLength, value); }
		}

		/// <summary>Gets / sets the value of the BccId field.</summary>
		public virtual System.String BccId
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccId, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccId, value); }
		}

		/// <summary>Gets / sets the value of the CcoCost field.</summary>
		public virtual System.Decimal CcoCost
		{
			get { return (System.Decimal)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoCost, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoCost, value); }
		}

		/// <summary>Gets / sets the value of the CcoId field.</summary>
		public virtual System.String CcoId
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoId, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoId, value); }
		}

		/// <summary>Gets / sets the value of the CtdDescription field.</summary>
		public virtual System.String CtdDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdDescription, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdDescription, value); }
		}

		/// <summary>Gets / sets the value of the CtdSeq field.</summary>
		public virtual System.Nullable<System.Int32> CtdSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdSeq, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdSeq, value); }
		}

		/// <summary>Gets / sets the value of the CtsCode field.</summary>
		public virtual System.String CtsCode
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsCode, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsCode, value); }
		}

		/// <summary>Gets / sets the value of the CtsDescription field.</summary>
		public virtual System.String CtsDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsDescription, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsDescription, value); }
		}

		/// <summary>Gets / sets the value of the CtsExcludeInAdditionalBonusCalculation field.</summary>
		public virtual System.Boolean CtsExcludeInAdditionalBonusCalculation
		{
			get { return (System.Boolean)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, value); }
		}

		/// <summary>Gets / sets the value of the CtsId field.</summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsId, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsId, value); }
		}

		/// <summary>Gets / sets the value of the CtsIsAfterOverlapPercentage field.</summary>
		public virtual System.Nullable<System.Boolean> CtsIsAfterOverlapPercentage
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsIsAfterOverlapPercentage, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsIsAfterOverlapPercentage, value); }
		}

		/// <summary>Gets / sets the value of the CtsSequenceNo field.</summary>
		public virtual System.Nullable<System.Decimal> CtsSequenceNo
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsSequenceNo, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsSequenceNo, value); }
		}

		/// <summary>Gets / sets the value of the IsAlreadyExsistsInDatabase field.</summary>
		public virtual System.Nullable<System.Boolean> IsAlreadyExsistsInDatabase
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsAlreadyExsistsInDatabase, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsAlreadyExsistsInDatabase, value); }
		}

		/// <summary>Gets / sets the value of the IsCateringCrew field.</summary>
		public virtual System.Nullable<System.Boolean> IsCateringCrew
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsCateringCrew, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsCateringCrew, value); }
		}

		/// <summary>Gets / sets the value of the IsNationalityApplicable field.</summary>
		public virtual System.Nullable<System.Boolean> IsNationalityApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsNationalityApplicable, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsNationalityApplicable, value); }
		}

		/// <summary>Gets / sets the value of the IsOfficer field.</summary>
		public virtual System.Nullable<System.Boolean> IsOfficer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsOfficer, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsOfficer, value); }
		}

		/// <summary>Gets / sets the value of the IsSplitUpApplicableForCba field.</summary>
		public virtual System.Nullable<System.Boolean> IsSplitUpApplicableForCba
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsSplitUpApplicableForCba, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsSplitUpApplicableForCba, value); }
		}

		/// <summary>Gets / sets the value of the IsTemplateIncluded field.</summary>
		public virtual System.Boolean IsTemplateIncluded
		{
			get { return (System.Boolean)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsTemplateIncluded, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsTemplateIncluded, value); }
		}

		/// <summary>Gets / sets the value of the NatDescription field.</summary>
		public virtual System.String NatDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatDescription, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatDescription, value); }
		}

		/// <summary>Gets / sets the value of the NatId field.</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatId, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatId, value); }
		}

		/// <summary>Gets / sets the value of the PsyId field.</summary>
		public virtual System.String PsyId
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyId, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyId, value); }
		}

		/// <summary>Gets / sets the value of the PsyYear field.</summary>
		public virtual System.String PsyYear
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyYear, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyYear, value); }
		}

		/// <summary>Gets / sets the value of the RnkDescription field.</summary>
		public virtual System.String RnkDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkDescription, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkDescription, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkId, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequenceNumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequenceNumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkSequenceNumber, true); }
			set { SetValue((int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkSequenceNumber, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetCrewWagesPagedResult'.</summary>
	[Serializable]
	public partial class GetCrewWagesPagedResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetCrewWagesPagedResultEntity() : base("GetCrewWagesPagedResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetCrewWagesPagedResultEntity(IEntityFields2 fields) : base("GetCrewWagesPagedResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetCrewWagesPagedResultEntity</param>
		public GetCrewWagesPagedResultEntity(IValidator validator) : base("GetCrewWagesPagedResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetCrewWagesPagedResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetCrewWagesPagedResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetCrewWagesPagedResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccountCode field.</summary>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.AccountCode, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.AccountCode, value); }
		}

		/// <summary>Gets / sets the value of the BccContractLength field.</summary>
		public virtual System.Nullable<System.Int32> BccContractLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetCrewWagesPagedResultFieldIndex.BccContractLength, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.BccContractLength, value); }
		}

		/// <summary>Gets / sets the value of the BccId field.</summary>
		public virtual System.String BccId
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.BccId, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.BccId, value); }
		}

		/// <summary>Gets / sets the value of the CcoCost field.</summary>
		public virtual System.Decimal CcoCost
		{
			get { return (System.Decimal)GetValue((int)GetCrewWagesPagedResultFieldIndex.CcoCost, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CcoCost, value); }
		}

		/// <summary>Gets / sets the value of the CcoId field.</summary>
		public virtual System.String CcoId
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.CcoId, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CcoId, value); }
		}

		/// <summary>Gets / sets the value of the CcoRemarks field.</summary>
		public virtual System.String CcoRemarks
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.CcoRemarks, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CcoRemarks, value); }
		}

		/// <summary>Gets / sets the value of the CtdDescription field.</summary>
		public virtual System.String CtdDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtdDescription, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtdDescription, value); }
		}

		/// <summary>Gets / sets the value of the CtdSeq field.</summary>
		public virtual System.Nullable<System.Int32> CtdSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtdSeq, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtdSeq, value); }
		}

		/// <summary>Gets / sets the value of the CtsCode field.</summary>
		public virtual System.String CtsCode
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtsCode, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtsCode, value); }
		}

		/// <summary>Gets / sets the value of the CtsDescription field.</summary>
		public virtual System.String CtsDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtsDescription, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtsDescription, value); }
		}

		/// <summary>Gets / sets the value of the CtsExcludeInAdditionalBonusCalculation field.</summary>
		public virtual System.Boolean CtsExcludeInAdditionalBonusCalculation
		{
			get { return (System.Boolean)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, value); }
		}

		/// <summary>Gets / sets the value of the CtsId field.</summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtsId, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtsId, value); }
		}

		/// <summary>Gets / sets the value of the CtsIsAfterOverlapPercentage field.</summary>
		public virtual System.Nullable<System.Boolean> CtsIsAfterOverlapPercentage
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtsIsAfterOverlapPercentage, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtsIsAfterOverlapPercentage, value); }
		}

		/// <summary>Gets / sets the value of the CtsSequenceNo field.</summary>
		public virtual System.Nullable<System.Decimal> CtsSequenceNo
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetCrewWagesPagedResultFieldIndex.CtsSequenceNo, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.CtsSequenceNo, value); }
		}

		/// <summary>Gets / sets the value of the IsAlreadyExsistsInDatabase field.</summary>
		public virtual System.Nullable<System.Boolean> IsAlreadyExsistsInDatabase
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesPagedResultFieldIndex.IsAlreadyExsistsInDatabase, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.IsAlreadyExsistsInDatabase, value); }
		}

		/// <summary>Gets / sets the value of the IsCateringCrew field.</summary>
		public virtual System.Nullable<System.Boolean> IsCateringCrew
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesPagedResultFieldIndex.IsCateringCrew, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.IsCateringCrew, value); }
		}

		/// <summary>Gets / sets the value of the IsNationalityApplicable field.</summary>
		public virtual System.Nullable<System.Boolean> IsNationalityApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesPagedResultFieldIndex.IsNationalityApplicable, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.IsNationalityApplicable, value); }
		}

		/// <summary>Gets / sets the value of the IsOfficer field.</summary>
		public virtual System.Nullable<System.Boolean> IsOfficer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesPagedResultFieldIndex.IsOfficer, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.IsOfficer, value); }
		}

		/// <summary>Gets / sets the value of the IsSplitUpApplicableForCba field.</summary>
		public virtual System.Nullable<System.Boolean> IsSplitUpApplicableForCba
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewWagesPagedResultFieldIndex.IsSplitUpApplicableForCba, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.IsSplitUpApplicableForCba, value); }
		}

		/// <summary>Gets / sets the value of the IsTemplateIncluded field.</summary>
		public virtual System.Boolean IsTemplateIncluded
		{
			get { return (System.Boolean)GetValue((int)GetCrewWagesPagedResultFieldIndex.IsTemplateIncluded, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.IsTemplateIncluded, value); }
		}

		/// <summary>Gets / sets the value of the NatDescription field.</summary>
		public virtual System.String NatDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.NatDescription, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.NatDescription, value); }
		}

		/// <summary>Gets / sets the value of the NatId field.</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.NatId, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.NatId, value); }
		}

		/// <summary>Gets / sets the value of the PsyId field.</summary>
		public virtual System.String PsyId
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.PsyId, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.PsyId, value); }
		}

		/// <summary>Gets / sets the value of the PsyYear field.</summary>
		public virtual System.String PsyYear
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.PsyYear, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.PsyYear, value); }
		}

		/// <summary>Gets / sets the value of the RnkDescription field.</summary>
		public virtual System.String RnkDescription
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.RnkDescription, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.RnkDescription, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.RnkId, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequenceNumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequenceNumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetCrewWagesPagedResultFieldIndex.RnkSequenceNumber, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.RnkSequenceNumber, value); }
		}

		/// <summary>Gets / sets the value of the RnkShortCode field.</summary>
		public virtual System.String RnkShortCode
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.RnkShortCode, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.RnkShortCode, value); }
		}

		/// <summary>Gets / sets the value of the RnkShortName field.</summary>
		public virtual System.String RnkShortName
		{
			get { return (System.String)GetValue((int)GetCrewWagesPagedResultFieldIndex.RnkShortName, true); }
			set { SetValue((int)GetCrewWagesPagedResultFieldIndex.RnkShortName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetCrewcellDetailsCraResult'.</summary>
	[Serializable]
	public partial class GetCrewcellDetailsCraResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetCrewcellDetailsCraResultEntity() : base("GetCrewcellDetailsCraResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetCrewcellDetailsCraResultEntity(IEntityFields2 fields) : base("GetCrewcellDetailsCraResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetCrewcellDetailsCraResultEntity</param>
		public GetCrewcellDetailsCraResultEntity(IValidator validator) : base("GetCrewcellDetailsCraResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetCrewcellDetailsCraResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetCrewcellDetailsCraResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetCrewcellDetailsCraResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the Cmo field.</summary>
		public virtual System.String Cmo
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.Cmo, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.Cmo, value); }
		}

		/// <summary>Gets / sets the value of the CrastatusId field.</summary>
		public virtual System.Nullable<System.Int32> CrastatusId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrastatusId, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrastatusId, value); }
		}

		/// <summary>Gets / sets the value of the CrastatusName field.</summary>
		public virtual System.String CrastatusName
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrastatusName, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrastatusName, value); }
		}

		/// <summary>Gets / sets the value of the CrdCountry field.</summary>
		public virtual System.String CrdCountry
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdCountry, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdCountry, value); }
		}

		/// <summary>Gets / sets the value of the CrdExpiry field.</summary>
		public virtual System.Nullable<System.DateTime> CrdExpiry
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdExpiry, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdExpiry, value); }
		}

		/// <summary>Gets / sets the value of the CrdId field.</summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdId, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdId, value); }
		}

		/// <summary>Gets / sets the value of the CrdIssued field.</summary>
		public virtual System.Nullable<System.DateTime> CrdIssued
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdIssued, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrdIssued, value); }
		}

		/// <summary>Gets / sets the value of the CrwForeName field.</summary>
		public virtual System.String CrwForeName
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwForeName, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwForeName, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwId, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CrwMiddleNames field.</summary>
		public virtual System.String CrwMiddleNames
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwMiddleNames, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwMiddleNames, value); }
		}

		/// <summary>Gets / sets the value of the CrwSurname field.</summary>
		public virtual System.String CrwSurname
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwSurname, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.CrwSurname, value); }
		}

		/// <summary>Gets / sets the value of the DocDesc field.</summary>
		public virtual System.String DocDesc
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.DocDesc, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.DocDesc, value); }
		}

		/// <summary>Gets / sets the value of the DstDescription field.</summary>
		public virtual System.String DstDescription
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.DstDescription, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.DstDescription, value); }
		}

		/// <summary>Gets / sets the value of the DstShortCode field.</summary>
		public virtual System.String DstShortCode
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.DstShortCode, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.DstShortCode, value); }
		}

		/// <summary>Gets / sets the value of the IsCrewLock field.</summary>
		public virtual System.Nullable<System.Boolean> IsCrewLock
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.IsCrewLock, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.IsCrewLock, value); }
		}

		/// <summary>Gets / sets the value of the NatId field.</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.NatId, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.NatId, value); }
		}

		/// <summary>Gets / sets the value of the Pcn field.</summary>
		public virtual System.String Pcn
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.Pcn, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.Pcn, value); }
		}

		/// <summary>Gets / sets the value of the Rank field.</summary>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.Rank, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.Rank, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequenceNumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequenceNumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.RnkSequenceNumber, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.RnkSequenceNumber, value); }
		}

		/// <summary>Gets / sets the value of the Smo field.</summary>
		public virtual System.String Smo
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.Smo, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.Smo, value); }
		}

		/// <summary>Gets / sets the value of the VesName field.</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)GetCrewcellDetailsCraResultFieldIndex.VesName, true); }
			set { SetValue((int)GetCrewcellDetailsCraResultFieldIndex.VesName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetCrwCellDetailsMfcResult'.</summary>
	[Serializable]
	public partial class GetCrwCellDetailsMfcResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetCrwCellDetailsMfcResultEntity() : base("GetCrwCellDetailsMfcResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetCrwCellDetailsMfcResultEntity(IEntityFields2 fields) : base("GetCrwCellDetailsMfcResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetCrwCellDetailsMfcResultEntity</param>
		public GetCrwCellDetailsMfcResultEntity(IValidator validator) : base("GetCrwCellDetailsMfcResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetCrwCellDetailsMfcResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetCrwCellDetailsMfcResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetCrwCellDetailsMfcResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the CplId field.</summary>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.CplId, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.CplId, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.CrwId, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the DocDesc field.</summary>
		public virtual System.String DocDesc
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.DocDesc, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.DocDesc, value); }
		}

		/// <summary>Gets / sets the value of the DocId field.</summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.DocId, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.DocId, value); }
		}

		/// <summary>Gets / sets the value of the IsCrewLock field.</summary>
		public virtual System.Nullable<System.Boolean> IsCrewLock
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.IsCrewLock, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.IsCrewLock, value); }
		}

		/// <summary>Gets / sets the value of the MfcExpiry field.</summary>
		public virtual System.Nullable<System.DateTime> MfcExpiry
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.MfcExpiry, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.MfcExpiry, value); }
		}

		/// <summary>Gets / sets the value of the MfcIssued field.</summary>
		public virtual System.Nullable<System.DateTime> MfcIssued
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.MfcIssued, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.MfcIssued, value); }
		}

		/// <summary>Gets / sets the value of the Name field.</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.Name, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.Name, value); }
		}

		/// <summary>Gets / sets the value of the Pcn field.</summary>
		public virtual System.String Pcn
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.Pcn, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.Pcn, value); }
		}

		/// <summary>Gets / sets the value of the Rank field.</summary>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.Rank, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.Rank, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequencenumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequencenumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.RnkSequencenumber, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.RnkSequencenumber, value); }
		}

		/// <summary>Gets / sets the value of the SignoffDate field.</summary>
		public virtual System.Nullable<System.DateTime> SignoffDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.SignoffDate, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.SignoffDate, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.VesId, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VesName field.</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)GetCrwCellDetailsMfcResultFieldIndex.VesName, true); }
			set { SetValue((int)GetCrwCellDetailsMfcResultFieldIndex.VesName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetEntPurchaseLedgerInvoicesDetailsResult'.</summary>
	[Serializable]
	public partial class GetEntPurchaseLedgerInvoicesDetailsResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetEntPurchaseLedgerInvoicesDetailsResultEntity() : base("GetEntPurchaseLedgerInvoicesDetailsResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetEntPurchaseLedgerInvoicesDetailsResultEntity(IEntityFields2 fields) : base("GetEntPurchaseLedgerInvoicesDetailsResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetEntPurchaseLedgerInvoicesDetailsResultEntity</param>
		public GetEntPurchaseLedgerInvoicesDetailsResultEntity(IValidator validator) : base("GetEntPurchaseLedgerInvoicesDetailsResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetEntPurchaseLedgerInvoicesDetailsResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetEntPurchaseLedgerInvoicesDetailsResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetEntPurchaseLedgerInvoicesDetailsResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AgentAcc field.</summary>
		public virtual System.String AgentAcc
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AgentAcc, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AgentAcc, value); }
		}

		/// <summary>Gets / sets the value of the Amount field.</summary>
		public virtual System.Nullable<System.Decimal> Amount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, value); }
		}

		/// <summary>Gets / sets the value of the AmountBase field.</summary>
		public virtual System.Nullable<System.Decimal> AmountBase
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, value); }
		}

		/// <summary>Gets / sets the value of the AstId field.</summary>
		public virtual System.String AstId
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, value); }
		}

		/// <summary>Gets / sets the value of the CostCenter field.</summary>
		public virtual System.String CostCenter
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CostCenter, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CostCenter, value); }
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the CurrencyId field.</summary>
		public virtual System.String CurrencyId
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, value); }
		}

		/// <summary>Gets / sets the value of the DateInvoiceDue field.</summary>
		public virtual System.Nullable<System.DateTime> DateInvoiceDue
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, value); }
		}

		/// <summary>Gets / sets the value of the DatePaid field.</summary>
		public virtual System.Nullable<System.DateTime> DatePaid
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, value); }
		}

		/// <summary>Gets / sets the value of the DetailsCount field.</summary>
		public virtual System.Nullable<System.Int32> DetailsCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, value); }
		}

		/// <summary>Gets / sets the value of the DocumentEttId field.</summary>
		public virtual System.String DocumentEttId
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, value); }
		}

		/// <summary>Gets / sets the value of the DocumentId field.</summary>
		public virtual System.String DocumentId
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, value); }
		}

		/// <summary>Gets / sets the value of the InhOrigin field.</summary>
		public virtual System.String InhOrigin
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceDate field.</summary>
		public virtual System.Nullable<System.DateTime> InvoiceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceHeaderId field.</summary>
		public virtual System.String InvoiceHeaderId
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceNumber field.</summary>
		public virtual System.String InvoiceNumber
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceOrderNumber field.</summary>
		public virtual System.String InvoiceOrderNumber
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceStatusCode field.</summary>
		public virtual System.Nullable<System.Int32> InvoiceStatusCode
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceStatusName field.</summary>
		public virtual System.String InvoiceStatusName
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceText field.</summary>
		public virtual System.String InvoiceText
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceText, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceText, value); }
		}

		/// <summary>Gets / sets the value of the MaxAccountNumber field.</summary>
		public virtual System.String MaxAccountNumber
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, value); }
		}

		/// <summary>Gets / sets the value of the MemoExist field.</summary>
		public virtual System.Nullable<System.Boolean> MemoExist
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MemoExist, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MemoExist, value); }
		}

		/// <summary>Gets / sets the value of the PayRunNo field.</summary>
		public virtual System.String PayRunNo
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, value); }
		}

		/// <summary>Gets / sets the value of the PostedDate field.</summary>
		public virtual System.Nullable<System.DateTime> PostedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, value); }
		}

		/// <summary>Gets / sets the value of the ProtasInvoiceNumber field.</summary>
		public virtual System.String ProtasInvoiceNumber
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.ProtasInvoiceNumber, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.ProtasInvoiceNumber, value); }
		}

		/// <summary>Gets / sets the value of the RecordedDate field.</summary>
		public virtual System.Nullable<System.DateTime> RecordedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, value); }
		}

		/// <summary>Gets / sets the value of the Reference1 field.</summary>
		public virtual System.String Reference1
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference1, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference1, value); }
		}

		/// <summary>Gets / sets the value of the Reference2 field.</summary>
		public virtual System.String Reference2
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference2, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference2, value); }
		}

		/// <summary>Gets / sets the value of the Reference3 field.</summary>
		public virtual System.String Reference3
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference3, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference3, value); }
		}

		/// <summary>Gets / sets the value of the RemittanceAdviceDocumentId field.</summary>
		public virtual System.String RemittanceAdviceDocumentId
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, value); }
		}

		/// <summary>Gets / sets the value of the SupplierCode field.</summary>
		public virtual System.String SupplierCode
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, value); }
		}

		/// <summary>Gets / sets the value of the SupplierCreditDays field.</summary>
		public virtual System.Nullable<System.Int32> SupplierCreditDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, value); }
		}

		/// <summary>Gets / sets the value of the SupplierName field.</summary>
		public virtual System.String SupplierName
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, value); }
		}

		/// <summary>Gets / sets the value of the SupplierType field.</summary>
		public virtual System.String SupplierType
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, value); }
		}

		/// <summary>Gets / sets the value of the TravelDate field.</summary>
		public virtual System.Nullable<System.DateTime> TravelDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.TravelDate, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.TravelDate, value); }
		}

		/// <summary>Gets / sets the value of the VesselAux field.</summary>
		public virtual System.String VesselAux
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VesselAux, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VesselAux, value); }
		}

		/// <summary>Gets / sets the value of the VoucherNumber field.</summary>
		public virtual System.String VoucherNumber
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, value); }
		}

		/// <summary>Gets / sets the value of the VoucherType field.</summary>
		public virtual System.String VoucherType
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, value); }
		}

		/// <summary>Gets / sets the value of the VoucherTypeDesc field.</summary>
		public virtual System.String VoucherTypeDesc
		{
			get { return (System.String)GetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, true); }
			set { SetValue((int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetEntityInvoiceListForAccrualsPagedResult'.</summary>
	[Serializable]
	public partial class GetEntityInvoiceListForAccrualsPagedResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetEntityInvoiceListForAccrualsPagedResultEntity() : base("GetEntityInvoiceListForAccrualsPagedResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetEntityInvoiceListForAccrualsPagedResultEntity(IEntityFields2 fields) : base("GetEntityInvoiceListForAccrualsPagedResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetEntityInvoiceListForAccrualsPagedResultEntity</param>
		public GetEntityInvoiceListForAccrualsPagedResultEntity(IValidator validator) : base("GetEntityInvoiceListForAccrualsPagedResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetEntityInvoiceListForAccrualsPagedResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetEntityInvoiceListForAccrualsPagedResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetEntityInvoiceListForAccrualsPagedResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccId field.</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.AccId, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.AccId, value); }
		}

		/// <summary>Gets / sets the value of the CmpName field.</summary>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CmpName, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CmpName, value); }
		}

		/// <summary>Gets / sets the value of the CurId field.</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CurId, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value of the InhDateSupInv field.</summary>
		public virtual System.Nullable<System.DateTime> InhDateSupInv
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhDateSupInv, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhDateSupInv, value); }
		}

		/// <summary>Gets / sets the value of the InhId field.</summary>
		public virtual System.String InhId
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhId, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhId, value); }
		}

		/// <summary>Gets / sets the value of the InhOrder field.</summary>
		public virtual System.String InhOrder
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhOrder, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhOrder, value); }
		}

		/// <summary>Gets / sets the value of the InhReference1 field.</summary>
		public virtual System.String InhReference1
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhReference1, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhReference1, value); }
		}

		/// <summary>Gets / sets the value of the InhStatus field.</summary>
		public virtual System.Nullable<System.Int16> InhStatus
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhStatus, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhStatus, value); }
		}

		/// <summary>Gets / sets the value of the InhTotalBase field.</summary>
		public virtual System.Nullable<System.Decimal> InhTotalBase
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalBase, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalBase, value); }
		}

		/// <summary>Gets / sets the value of the InhTotalCurr field.</summary>
		public virtual System.Nullable<System.Decimal> InhTotalCurr
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalCurr, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalCurr, value); }
		}

		/// <summary>Gets / sets the value of the InhVessel field.</summary>
		public virtual System.String InhVessel
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVessel, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVessel, value); }
		}

		/// <summary>Gets / sets the value of the InhVoucher field.</summary>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVoucher, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVoucher, value); }
		}

		/// <summary>Gets / sets the value of the InvalidAccCount field.</summary>
		public virtual System.Nullable<System.Int32> InvalidAccCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InvalidAccCount, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InvalidAccCount, value); }
		}

		/// <summary>Gets / sets the value of the StatusCodeDescription field.</summary>
		public virtual System.String StatusCodeDescription
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.StatusCodeDescription, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.StatusCodeDescription, value); }
		}

		/// <summary>Gets / sets the value of the Totalrecords field.</summary>
		public virtual System.Nullable<System.Int32> Totalrecords
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Totalrecords, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Totalrecords, value); }
		}

		/// <summary>Gets / sets the value of the VesselName field.</summary>
		public virtual System.String VesselName
		{
			get { return (System.String)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.VesselName, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.VesselName, value); }
		}

		/// <summary>Gets / sets the value of the Zpcount field.</summary>
		public virtual System.Nullable<System.Int32> Zpcount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Zpcount, true); }
			set { SetValue((int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Zpcount, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetEntityRechargeRecoverySummaryPagedResult'.</summary>
	[Serializable]
	public partial class GetEntityRechargeRecoverySummaryPagedResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetEntityRechargeRecoverySummaryPagedResultEntity() : base("GetEntityRechargeRecoverySummaryPagedResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetEntityRechargeRecoverySummaryPagedResultEntity(IEntityFields2 fields) : base("GetEntityRechargeRecoverySummaryPagedResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetEntityRechargeRecoverySummaryPagedResultEntity</param>
		public GetEntityRechargeRecoverySummaryPagedResultEntity(IValidator validator) : base("GetEntityRechargeRecoverySummaryPagedResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetEntityRechargeRecoverySummaryPagedResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetEntityRechargeRecoverySummaryPagedResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetEntityRechargeRecoverySummaryPagedResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the LineCount field.</summary>
		public virtual System.Nullable<System.Int32> LineCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.LineCount, true); }
			set { SetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.LineCount, value); }
		}

		/// <summary>Gets / sets the value of the RechargeRecoveryCmpName field.</summary>
		public virtual System.String RechargeRecoveryCmpName
		{
			get { return (System.String)GetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCmpName, true); }
			set { SetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCmpName, value); }
		}

		/// <summary>Gets / sets the value of the RechargeRecoveryCompanyId field.</summary>
		public virtual System.String RechargeRecoveryCompanyId
		{
			get { return (System.String)GetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCompanyId, true); }
			set { SetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCompanyId, value); }
		}

		/// <summary>Gets / sets the value of the RechargeRecoveryCoyId field.</summary>
		public virtual System.String RechargeRecoveryCoyId
		{
			get { return (System.String)GetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCoyId, true); }
			set { SetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCoyId, value); }
		}

		/// <summary>Gets / sets the value of the RechargeRecoveryDateEntered field.</summary>
		public virtual System.Nullable<System.DateTime> RechargeRecoveryDateEntered
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryDateEntered, true); }
			set { SetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryDateEntered, value); }
		}

		/// <summary>Gets / sets the value of the RechargeRecoveryTotal field.</summary>
		public virtual System.Nullable<System.Decimal> RechargeRecoveryTotal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryTotal, true); }
			set { SetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryTotal, value); }
		}

		/// <summary>Gets / sets the value of the RechargeRecoveryVesselName field.</summary>
		public virtual System.String RechargeRecoveryVesselName
		{
			get { return (System.String)GetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryVesselName, true); }
			set { SetValue((int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryVesselName, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetEntitySparePartForRequisitionResult'.</summary>
	[Serializable]
	public partial class GetEntitySparePartForRequisitionResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetEntitySparePartForRequisitionResultEntity() : base("GetEntitySparePartForRequisitionResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetEntitySparePartForRequisitionResultEntity(IEntityFields2 fields) : base("GetEntitySparePartForRequisitionResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetEntitySparePartForRequisitionResultEntity</param>
		public GetEntitySparePartForRequisitionResultEntity(IValidator validator) : base("GetEntitySparePartForRequisitionResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetEntitySparePartForRequisitionResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetEntitySparePartForRequisitionResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetEntitySparePartForRequisitionResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the ComponentId field.</summary>
		public virtual System.String ComponentId
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentId, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentId, value); }
		}

		/// <summary>Gets / sets the value of the ComponentName field.</summary>
		public virtual System.String ComponentName
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentName, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentName, value); }
		}

		/// <summary>Gets / sets the value of the ComponentNotes field.</summary>
		public virtual System.String ComponentNotes
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentNotes, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentNotes, value); }
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.CoyId, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the Designer field.</summary>
		public virtual System.String Designer
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.Designer, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.Designer, value); }
		}

		/// <summary>Gets / sets the value of the DglId field.</summary>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.DglId, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.DglId, value); }
		}

		/// <summary>Gets / sets the value of the DrawingPosition field.</summary>
		public virtual System.String DrawingPosition
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.DrawingPosition, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.DrawingPosition, value); }
		}

		/// <summary>Gets / sets the value of the EpiId field.</summary>
		public virtual System.String EpiId
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.EpiId, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.EpiId, value); }
		}

		/// <summary>Gets / sets the value of the IsCertificateReq field.</summary>
		public virtual System.Nullable<System.Boolean> IsCertificateReq
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.IsCertificateReq, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.IsCertificateReq, value); }
		}

		/// <summary>Gets / sets the value of the IsCritical field.</summary>
		public virtual System.Nullable<System.Boolean> IsCritical
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.IsCritical, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.IsCritical, value); }
		}

		/// <summary>Gets / sets the value of the IsDangerousGoods field.</summary>
		public virtual System.Nullable<System.Boolean> IsDangerousGoods
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.IsDangerousGoods, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.IsDangerousGoods, value); }
		}

		/// <summary>Gets / sets the value of the MakerId field.</summary>
		public virtual System.String MakerId
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MakerId, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MakerId, value); }
		}

		/// <summary>Gets / sets the value of the MakerName field.</summary>
		public virtual System.String MakerName
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MakerName, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MakerName, value); }
		}

		/// <summary>Gets / sets the value of the MakerRefNo field.</summary>
		public virtual System.String MakerRefNo
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MakerRefNo, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MakerRefNo, value); }
		}

		/// <summary>Gets / sets the value of the MappedComponentCount field.</summary>
		public virtual System.Nullable<System.Int32> MappedComponentCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MappedComponentCount, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.MappedComponentCount, value); }
		}

		/// <summary>Gets / sets the value of the Model field.</summary>
		public virtual System.String Model
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.Model, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.Model, value); }
		}

		/// <summary>Gets / sets the value of the PartName field.</summary>
		public virtual System.String PartName
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PartName, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PartName, value); }
		}

		/// <summary>Gets / sets the value of the PartNotes field.</summary>
		public virtual System.String PartNotes
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PartNotes, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PartNotes, value); }
		}

		/// <summary>Gets / sets the value of the PendingOrderCount field.</summary>
		public virtual System.Nullable<System.Int32> PendingOrderCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PendingOrderCount, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PendingOrderCount, value); }
		}

		/// <summary>Gets / sets the value of the PlateSheetNo field.</summary>
		public virtual System.String PlateSheetNo
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PlateSheetNo, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.PlateSheetNo, value); }
		}

		/// <summary>Gets / sets the value of the RecommendedQty field.</summary>
		public virtual System.Nullable<System.Int32> RecommendedQty
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.RecommendedQty, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.RecommendedQty, value); }
		}

		/// <summary>Gets / sets the value of the Rob field.</summary>
		public virtual System.Nullable<System.Int32> Rob
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.Rob, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.Rob, value); }
		}

		/// <summary>Gets / sets the value of the TotalRecords field.</summary>
		public virtual System.Nullable<System.Int32> TotalRecords
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.TotalRecords, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.TotalRecords, value); }
		}

		/// <summary>Gets / sets the value of the UnitId field.</summary>
		public virtual System.String UnitId
		{
			get { return (System.String)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.UnitId, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.UnitId, value); }
		}

		/// <summary>Gets / sets the value of the WarrentyEndDate field.</summary>
		public virtual System.Nullable<System.DateTime> WarrentyEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.WarrentyEndDate, true); }
			set { SetValue((int)GetEntitySparePartForRequisitionResultFieldIndex.WarrentyEndDate, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetFixedAssetHeaderListResult'.</summary>
	[Serializable]
	public partial class GetFixedAssetHeaderListResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetFixedAssetHeaderListResultEntity() : base("GetFixedAssetHeaderListResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetFixedAssetHeaderListResultEntity(IEntityFields2 fields) : base("GetFixedAssetHeaderListResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetFixedAssetHeaderListResultEntity</param>
		public GetFixedAssetHeaderListResultEntity(IValidator validator) : base("GetFixedAssetHeaderListResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetFixedAssetHeaderListResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetFixedAssetHeaderListResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetFixedAssetHeaderListResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccId field.</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.AccId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.AccId, value); }
		}

		/// <summary>Gets / sets the value of the ChdDesc field.</summary>
		public virtual System.String ChdDesc
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.ChdDesc, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.ChdDesc, value); }
		}

		/// <summary>Gets / sets the value of the CmpName field.</summary>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.CmpName, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.CmpName, value); }
		}

		/// <summary>Gets / sets the value of the DocumentCount field.</summary>
		public virtual System.Nullable<System.Int32> DocumentCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.DocumentCount, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.DocumentCount, value); }
		}

		/// <summary>Gets / sets the value of the DocumentEttId field.</summary>
		public virtual System.String DocumentEttId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.DocumentEttId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.DocumentEttId, value); }
		}

		/// <summary>Gets / sets the value of the DocumentId field.</summary>
		public virtual System.String DocumentId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.DocumentId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.DocumentId, value); }
		}

		/// <summary>Gets / sets the value of the FacId field.</summary>
		public virtual System.String FacId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FacId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FacId, value); }
		}

		/// <summary>Gets / sets the value of the FacName field.</summary>
		public virtual System.String FacName
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FacName, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FacName, value); }
		}

		/// <summary>Gets / sets the value of the FadAmountDepr field.</summary>
		public virtual System.Nullable<System.Decimal> FadAmountDepr
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadAmountDepr, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadAmountDepr, value); }
		}

		/// <summary>Gets / sets the value of the FadAmountPurch field.</summary>
		public virtual System.Nullable<System.Decimal> FadAmountPurch
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadAmountPurch, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadAmountPurch, value); }
		}

		/// <summary>Gets / sets the value of the FadCreditAmount field.</summary>
		public virtual System.Nullable<System.Decimal> FadCreditAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadCreditAmount, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadCreditAmount, value); }
		}

		/// <summary>Gets / sets the value of the FadImpairmentValue field.</summary>
		public virtual System.Nullable<System.Decimal> FadImpairmentValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadImpairmentValue, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadImpairmentValue, value); }
		}

		/// <summary>Gets / sets the value of the FadResidualValue field.</summary>
		public virtual System.Nullable<System.Decimal> FadResidualValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadResidualValue, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FadResidualValue, value); }
		}

		/// <summary>Gets / sets the value of the FahDatePurch field.</summary>
		public virtual System.Nullable<System.DateTime> FahDatePurch
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahDatePurch, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahDatePurch, value); }
		}

		/// <summary>Gets / sets the value of the FahDesc field.</summary>
		public virtual System.String FahDesc
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahDesc, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahDesc, value); }
		}

		/// <summary>Gets / sets the value of the FahId field.</summary>
		public virtual System.String FahId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahId, value); }
		}

		/// <summary>Gets / sets the value of the FahQty field.</summary>
		public virtual System.Nullable<System.Int32> FahQty
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahQty, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahQty, value); }
		}

		/// <summary>Gets / sets the value of the FahUsefulLifeInMonths field.</summary>
		public virtual System.Nullable<System.Int32> FahUsefulLifeInMonths
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahUsefulLifeInMonths, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahUsefulLifeInMonths, value); }
		}

		/// <summary>Gets / sets the value of the FahVoucher field.</summary>
		public virtual System.String FahVoucher
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahVoucher, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FahVoucher, value); }
		}

		/// <summary>Gets / sets the value of the FapDescription field.</summary>
		public virtual System.String FapDescription
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FapDescription, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FapDescription, value); }
		}

		/// <summary>Gets / sets the value of the FapId field.</summary>
		public virtual System.String FapId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FapId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FapId, value); }
		}

		/// <summary>Gets / sets the value of the FapShortCode field.</summary>
		public virtual System.String FapShortCode
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FapShortCode, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FapShortCode, value); }
		}

		/// <summary>Gets / sets the value of the FasId field.</summary>
		public virtual System.String FasId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FasId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FasId, value); }
		}

		/// <summary>Gets / sets the value of the FasName field.</summary>
		public virtual System.String FasName
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.FasName, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.FasName, value); }
		}

		/// <summary>Gets / sets the value of the GllinkedJrnType field.</summary>
		public virtual System.String GllinkedJrnType
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.GllinkedJrnType, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.GllinkedJrnType, value); }
		}

		/// <summary>Gets / sets the value of the GllinkedVoucher field.</summary>
		public virtual System.String GllinkedVoucher
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.GllinkedVoucher, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.GllinkedVoucher, value); }
		}

		/// <summary>Gets / sets the value of the InhVoucher field.</summary>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.InhVoucher, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.InhVoucher, value); }
		}

		/// <summary>Gets / sets the value of the JrnCategory field.</summary>
		public virtual System.String JrnCategory
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.JrnCategory, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.JrnCategory, value); }
		}

		/// <summary>Gets / sets the value of the JrnType field.</summary>
		public virtual System.String JrnType
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.JrnType, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.JrnType, value); }
		}

		/// <summary>Gets / sets the value of the NetBookValue field.</summary>
		public virtual System.Nullable<System.Decimal> NetBookValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.NetBookValue, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.NetBookValue, value); }
		}

		/// <summary>Gets / sets the value of the ParentInvCoyId field.</summary>
		public virtual System.String ParentInvCoyId
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.ParentInvCoyId, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.ParentInvCoyId, value); }
		}

		/// <summary>Gets / sets the value of the StatusLine field.</summary>
		public virtual System.String StatusLine
		{
			get { return (System.String)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.StatusLine, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.StatusLine, value); }
		}

		/// <summary>Gets / sets the value of the TotalCount field.</summary>
		public virtual System.Nullable<System.Int32> TotalCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetFixedAssetHeaderListResultFieldIndex.TotalCount, true); }
			set { SetValue((int)GetFixedAssetHeaderListResultFieldIndex.TotalCount, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetGanttAndPlanningViewDetailResult'.</summary>
	[Serializable]
	public partial class GetGanttAndPlanningViewDetailResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetGanttAndPlanningViewDetailResultEntity() : base("GetGanttAndPlanningViewDetailResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetGanttAndPlanningViewDetailResultEntity(IEntityFields2 fields) : base("GetGanttAndPlanningViewDetailResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetGanttAndPlanningViewDetailResultEntity</param>
		public GetGanttAndPlanningViewDetailResultEntity(IValidator validator) : base("GetGanttAndPlanningViewDetailResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetGanttAndPlanningViewDetailResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetGanttAndPlanningViewDetailResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetGanttAndPlanningViewDetailResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AllTrainingSummary field.</summary>
		public virtual System.Nullable<System.Int32> AllTrainingSummary
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.AllTrainingSummary, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.AllTrainingSummary, value); }
		}

		/// <summary>Gets / sets the value of the AssignmentNotificationId field.</summary>
		public virtual System.String AssignmentNotificationId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.AssignmentNotificationId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.AssignmentNotificationId, value); }
		}

		/// <summary>Gets / sets the value of the AvailableFrom field.</summary>
		public virtual System.Nullable<System.DateTime> AvailableFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.AvailableFrom, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.AvailableFrom, value); }
		}

		/// <summary>Gets / sets the value of the BackGroundColor field.</summary>
		public virtual System.String BackGroundColor
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BackGroundColor, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BackGroundColor, value); }
		}

		/// <summary>Gets / sets the value of the BerthIdPlanned field.</summary>
		public virtual System.String BerthIdPlanned
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthIdPlanned, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthIdPlanned, value); }
		}

		/// <summary>Gets / sets the value of the BerthPlanningCellDescription field.</summary>
		public virtual System.String BerthPlanningCellDescription
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthPlanningCellDescription, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthPlanningCellDescription, value); }
		}

		/// <summary>Gets / sets the value of the BerthVesselFlag field.</summary>
		public virtual System.String BerthVesselFlag
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlag, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlag, value); }
		}

		/// <summary>Gets / sets the value of the BerthVesselFlagDesc field.</summary>
		public virtual System.String BerthVesselFlagDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlagDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlagDesc, value); }
		}

		/// <summary>Gets / sets the value of the BerthVesselId field.</summary>
		public virtual System.String BerthVesselId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselId, value); }
		}

		/// <summary>Gets / sets the value of the BerthVesselImonumber field.</summary>
		public virtual System.String BerthVesselImonumber
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselImonumber, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselImonumber, value); }
		}

		/// <summary>Gets / sets the value of the BerthVesselName field.</summary>
		public virtual System.String BerthVesselName
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselName, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselName, value); }
		}

		/// <summary>Gets / sets the value of the BerthVesselTypeDesc field.</summary>
		public virtual System.String BerthVesselTypeDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselTypeDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselTypeDesc, value); }
		}

		/// <summary>Gets / sets the value of the CanAccessDispute field.</summary>
		public virtual System.Nullable<System.Boolean> CanAccessDispute
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CanAccessDispute, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CanAccessDispute, value); }
		}

		/// <summary>Gets / sets the value of the CcaDescription field.</summary>
		public virtual System.String CcaDescription
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaDescription, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaDescription, value); }
		}

		/// <summary>Gets / sets the value of the CcaId field.</summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaId, value); }
		}

		/// <summary>Gets / sets the value of the CcaIsOfficer field.</summary>
		public virtual System.Nullable<System.Boolean> CcaIsOfficer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaIsOfficer, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaIsOfficer, value); }
		}

		/// <summary>Gets / sets the value of the CcdId field.</summary>
		public virtual System.String CcdId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcdId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CcdId, value); }
		}

		/// <summary>Gets / sets the value of the CostCenterComments field.</summary>
		public virtual System.String CostCenterComments
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCenterComments, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCenterComments, value); }
		}

		/// <summary>Gets / sets the value of the CostCentreDesc field.</summary>
		public virtual System.String CostCentreDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreDesc, value); }
		}

		/// <summary>Gets / sets the value of the CostCentreId field.</summary>
		public virtual System.String CostCentreId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreId, value); }
		}

		/// <summary>Gets / sets the value of the CrewStatus field.</summary>
		public virtual System.String CrewStatus
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrewStatus, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrewStatus, value); }
		}

		/// <summary>Gets / sets the value of the CrwForeName field.</summary>
		public virtual System.String CrwForeName
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwForeName, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwForeName, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CrwMiddleNames field.</summary>
		public virtual System.String CrwMiddleNames
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwMiddleNames, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwMiddleNames, value); }
		}

		/// <summary>Gets / sets the value of the CrwPid field.</summary>
		public virtual System.String CrwPid
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwPid, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwPid, value); }
		}

		/// <summary>Gets / sets the value of the CrwSurname field.</summary>
		public virtual System.String CrwSurname
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwSurname, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwSurname, value); }
		}

		/// <summary>Gets / sets the value of the CsaId field.</summary>
		public virtual System.String CsaId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CsaId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CsaId, value); }
		}

		/// <summary>Gets / sets the value of the CssDescription field.</summary>
		public virtual System.String CssDescription
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CssDescription, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CssDescription, value); }
		}

		/// <summary>Gets / sets the value of the CssId field.</summary>
		public virtual System.String CssId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CssId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CssId, value); }
		}

		/// <summary>Gets / sets the value of the CssShortDesc field.</summary>
		public virtual System.String CssShortDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CssShortDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.CssShortDesc, value); }
		}

		/// <summary>Gets / sets the value of the DepId field.</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.DepId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the DepShortcode field.</summary>
		public virtual System.String DepShortcode
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.DepShortcode, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.DepShortcode, value); }
		}

		/// <summary>Gets / sets the value of the EndDate field.</summary>
		public virtual System.Nullable<System.DateTime> EndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.EndDate, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.EndDate, value); }
		}

		/// <summary>Gets / sets the value of the ForeGroundColor field.</summary>
		public virtual System.String ForeGroundColor
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ForeGroundColor, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ForeGroundColor, value); }
		}

		/// <summary>Gets / sets the value of the IsBerthExpired field.</summary>
		public virtual System.Nullable<System.Boolean> IsBerthExpired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsBerthExpired, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsBerthExpired, value); }
		}

		/// <summary>Gets / sets the value of the IsCrewTpa field.</summary>
		public virtual System.Nullable<System.Boolean> IsCrewTpa
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsCrewTpa, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsCrewTpa, value); }
		}

		/// <summary>Gets / sets the value of the IsForwardPlanningEnable field.</summary>
		public virtual System.Nullable<System.Boolean> IsForwardPlanningEnable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsForwardPlanningEnable, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsForwardPlanningEnable, value); }
		}

		/// <summary>Gets / sets the value of the IsNanprocessRequired field.</summary>
		public virtual System.Nullable<System.Boolean> IsNanprocessRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsNanprocessRequired, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsNanprocessRequired, value); }
		}

		/// <summary>Gets / sets the value of the IsOnboardCrewNewHireToClient field.</summary>
		public virtual System.Nullable<System.Boolean> IsOnboardCrewNewHireToClient
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnboardCrewNewHireToClient, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnboardCrewNewHireToClient, value); }
		}

		/// <summary>Gets / sets the value of the IsOnBoardPermanentContract field.</summary>
		public virtual System.Nullable<System.Boolean> IsOnBoardPermanentContract
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnBoardPermanentContract, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnBoardPermanentContract, value); }
		}

		/// <summary>Gets / sets the value of the IsPlanningApplicable field.</summary>
		public virtual System.Nullable<System.Boolean> IsPlanningApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPlanningApplicable, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPlanningApplicable, value); }
		}

		/// <summary>Gets / sets the value of the IsPromotionExcluded field.</summary>
		public virtual System.Nullable<System.Boolean> IsPromotionExcluded
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPromotionExcluded, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPromotionExcluded, value); }
		}

		/// <summary>Gets / sets the value of the IsRestrictNan field.</summary>
		public virtual System.Nullable<System.Boolean> IsRestrictNan
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsRestrictNan, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsRestrictNan, value); }
		}

		/// <summary>Gets / sets the value of the IsUserAccessToPlan field.</summary>
		public virtual System.Nullable<System.Boolean> IsUserAccessToPlan
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserAccessToPlan, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserAccessToPlan, value); }
		}

		/// <summary>Gets / sets the value of the IsUserIsCellManager field.</summary>
		public virtual System.Nullable<System.Boolean> IsUserIsCellManager
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserIsCellManager, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserIsCellManager, value); }
		}

		/// <summary>Gets / sets the value of the IsVesselDragDropEnabled field.</summary>
		public virtual System.Nullable<System.Boolean> IsVesselDragDropEnabled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsVesselDragDropEnabled, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IsVesselDragDropEnabled, value); }
		}

		/// <summary>Gets / sets the value of the IswagescaleSettingRequired field.</summary>
		public virtual System.Nullable<System.Boolean> IswagescaleSettingRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IswagescaleSettingRequired, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.IswagescaleSettingRequired, value); }
		}

		/// <summary>Gets / sets the value of the JobCode field.</summary>
		public virtual System.String JobCode
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.JobCode, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.JobCode, value); }
		}

		/// <summary>Gets / sets the value of the LineupDate field.</summary>
		public virtual System.Nullable<System.DateTime> LineupDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.LineupDate, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.LineupDate, value); }
		}

		/// <summary>Gets / sets the value of the MandatoryTrainingSummary field.</summary>
		public virtual System.Nullable<System.Int32> MandatoryTrainingSummary
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MandatoryTrainingSummary, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MandatoryTrainingSummary, value); }
		}

		/// <summary>Gets / sets the value of the MobilisationCellId field.</summary>
		public virtual System.String MobilisationCellId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCellId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCellId, value); }
		}

		/// <summary>Gets / sets the value of the MobilisationCmpId field.</summary>
		public virtual System.String MobilisationCmpId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpId, value); }
		}

		/// <summary>Gets / sets the value of the MobilisationCmpShortName field.</summary>
		public virtual System.String MobilisationCmpShortName
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpShortName, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpShortName, value); }
		}

		/// <summary>Gets / sets the value of the MovementTypeDesc field.</summary>
		public virtual System.String MovementTypeDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeDesc, value); }
		}

		/// <summary>Gets / sets the value of the MovementTypeId field.</summary>
		public virtual System.String MovementTypeId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeId, value); }
		}

		/// <summary>Gets / sets the value of the NanresponseStatus field.</summary>
		public virtual System.String NanresponseStatus
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NanresponseStatus, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NanresponseStatus, value); }
		}

		/// <summary>Gets / sets the value of the NatId field.</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NatId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NatId, value); }
		}

		/// <summary>Gets / sets the value of the NtbrcolorCode field.</summary>
		public virtual System.String NtbrcolorCode
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrcolorCode, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrcolorCode, value); }
		}

		/// <summary>Gets / sets the value of the NtbrsshortCode field.</summary>
		public virtual System.String NtbrsshortCode
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrsshortCode, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrsshortCode, value); }
		}

		/// <summary>Gets / sets the value of the NtbrstatusDesc field.</summary>
		public virtual System.String NtbrstatusDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusDesc, value); }
		}

		/// <summary>Gets / sets the value of the NtbrstatusId field.</summary>
		public virtual System.String NtbrstatusId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusId, value); }
		}

		/// <summary>Gets / sets the value of the OrbId field.</summary>
		public virtual System.String OrbId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.OrbId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.OrbId, value); }
		}

		/// <summary>Gets / sets the value of the PayscaleItemId field.</summary>
		public virtual System.String PayscaleItemId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PayscaleItemId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PayscaleItemId, value); }
		}

		/// <summary>Gets / sets the value of the PersonalRank field.</summary>
		public virtual System.String PersonalRank
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PersonalRank, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PersonalRank, value); }
		}

		/// <summary>Gets / sets the value of the PlanningCellManager field.</summary>
		public virtual System.String PlanningCellManager
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PlanningCellManager, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PlanningCellManager, value); }
		}

		/// <summary>Gets / sets the value of the PromotionStsCode field.</summary>
		public virtual System.String PromotionStsCode
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsCode, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsCode, value); }
		}

		/// <summary>Gets / sets the value of the PromotionStsColor field.</summary>
		public virtual System.String PromotionStsColor
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsColor, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsColor, value); }
		}

		/// <summary>Gets / sets the value of the PromotionStsDesc field.</summary>
		public virtual System.String PromotionStsDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsDesc, value); }
		}

		/// <summary>Gets / sets the value of the RankShortCode field.</summary>
		public virtual System.String RankShortCode
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RankShortCode, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RankShortCode, value); }
		}

		/// <summary>Gets / sets the value of the RecTrkngStsCode field.</summary>
		public virtual System.String RecTrkngStsCode
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsCode, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsCode, value); }
		}

		/// <summary>Gets / sets the value of the RecTrkngStsColor field.</summary>
		public virtual System.String RecTrkngStsColor
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsColor, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsColor, value); }
		}

		/// <summary>Gets / sets the value of the RecTrkngStsDesc field.</summary>
		public virtual System.String RecTrkngStsDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsDesc, value); }
		}

		/// <summary>Gets / sets the value of the ReqId field.</summary>
		public virtual System.String ReqId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqId, value); }
		}

		/// <summary>Gets / sets the value of the ReqStatus field.</summary>
		public virtual System.Nullable<System.Int32> ReqStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqStatus, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqStatus, value); }
		}

		/// <summary>Gets / sets the value of the RnkDescription field.</summary>
		public virtual System.String RnkDescription
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkDescription, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkDescription, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the RnkSequenceNumber field.</summary>
		public virtual System.Nullable<System.Int64> RnkSequenceNumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkSequenceNumber, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkSequenceNumber, value); }
		}

		/// <summary>Gets / sets the value of the SasId field.</summary>
		public virtual System.Nullable<System.Int32> SasId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SasId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SasId, value); }
		}

		/// <summary>Gets / sets the value of the SerialNumber field.</summary>
		public virtual System.Int32 SerialNumber
		{
			get { return (System.Int32)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SerialNumber, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SerialNumber, value); }
		}

		/// <summary>Gets / sets the value of the ServiceNotes field.</summary>
		public virtual System.String ServiceNotes
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ServiceNotes, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.ServiceNotes, value); }
		}

		/// <summary>Gets / sets the value of the SetContDays field.</summary>
		public virtual System.Nullable<System.Int32> SetContDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContDays, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContDays, value); }
		}

		/// <summary>Gets / sets the value of the SetContractCompany field.</summary>
		public virtual System.String SetContractCompany
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractCompany, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractCompany, value); }
		}

		/// <summary>Gets / sets the value of the SetContractLengthUnit field.</summary>
		public virtual System.String SetContractLengthUnit
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractLengthUnit, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractLengthUnit, value); }
		}

		/// <summary>Gets / sets the value of the SetContractType field.</summary>
		public virtual System.String SetContractType
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractType, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractType, value); }
		}

		/// <summary>Gets / sets the value of the SetExtension field.</summary>
		public virtual System.String SetExtension
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtension, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtension, value); }
		}

		/// <summary>Gets / sets the value of the SetExtensionUnit field.</summary>
		public virtual System.String SetExtensionUnit
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtensionUnit, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtensionUnit, value); }
		}

		/// <summary>Gets / sets the value of the SetId field.</summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetId, value); }
		}

		/// <summary>Gets / sets the value of the SetRequestedEndDate field.</summary>
		public virtual System.Nullable<System.DateTime> SetRequestedEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetRequestedEndDate, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SetRequestedEndDate, value); }
		}

		/// <summary>Gets / sets the value of the SlotNumber field.</summary>
		public virtual System.Nullable<System.Int32> SlotNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SlotNumber, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SlotNumber, value); }
		}

		/// <summary>Gets / sets the value of the StartDate field.</summary>
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.StartDate, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.StartDate, value); }
		}

		/// <summary>Gets / sets the value of the SvlId field.</summary>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlId, value); }
		}

		/// <summary>Gets / sets the value of the SvlRelieverNotRequired field.</summary>
		public virtual System.Boolean SvlRelieverNotRequired
		{
			get { return (System.Boolean)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlRelieverNotRequired, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlRelieverNotRequired, value); }
		}

		/// <summary>Gets / sets the value of the SvlSafeManning field.</summary>
		public virtual System.Nullable<System.Boolean> SvlSafeManning
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlSafeManning, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlSafeManning, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VesId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VesName field.</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VesName, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VesName, value); }
		}

		/// <summary>Gets / sets the value of the VtyDesc field.</summary>
		public virtual System.String VtyDesc
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyDesc, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyDesc, value); }
		}

		/// <summary>Gets / sets the value of the VtyId field.</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyId, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyId, value); }
		}

		/// <summary>Gets / sets the value of the WageScaleSettingType field.</summary>
		public virtual System.Nullable<System.Int32> WageScaleSettingType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.WageScaleSettingType, true); }
			set { SetValue((int)GetGanttAndPlanningViewDetailResultFieldIndex.WageScaleSettingType, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetGeneralLedgerDetForVatreportResult'.</summary>
	[Serializable]
	public partial class GetGeneralLedgerDetForVatreportResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetGeneralLedgerDetForVatreportResultEntity() : base("GetGeneralLedgerDetForVatreportResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetGeneralLedgerDetForVatreportResultEntity(IEntityFields2 fields) : base("GetGeneralLedgerDetForVatreportResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetGeneralLedgerDetForVatreportResultEntity</param>
		public GetGeneralLedgerDetForVatreportResultEntity(IValidator validator) : base("GetGeneralLedgerDetForVatreportResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetGeneralLedgerDetForVatreportResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetGeneralLedgerDetForVatreportResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetGeneralLedgerDetForVatreportResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccDesc field.</summary>
		public virtual System.String AccDesc
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.AccDesc, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.AccDesc, value); }
		}

		/// <summary>Gets / sets the value of the Accid field.</summary>
		public virtual System.String Accid
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.Accid, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.Accid, value); }
		}

		/// <summary>Gets / sets the value of the CurId field.</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.CurId, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value of the DocumentCount field.</summary>
		public virtual System.Int32 DocumentCount
		{
			get { return (System.Int32)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentCount, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentCount, value); }
		}

		/// <summary>Gets / sets the value of the DocumentId field.</summary>
		public virtual System.String DocumentId
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentId, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentId, value); }
		}

		/// <summary>Gets / sets the value of the GltAmountBase field.</summary>
		public virtual System.Nullable<System.Decimal> GltAmountBase
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountBase, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountBase, value); }
		}

		/// <summary>Gets / sets the value of the GltAmountOrig field.</summary>
		public virtual System.Nullable<System.Decimal> GltAmountOrig
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountOrig, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountOrig, value); }
		}

		/// <summary>Gets / sets the value of the GltDateTran field.</summary>
		public virtual System.Nullable<System.DateTime> GltDateTran
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltDateTran, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltDateTran, value); }
		}

		/// <summary>Gets / sets the value of the GltId field.</summary>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltId, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltId, value); }
		}

		/// <summary>Gets / sets the value of the GltOpen field.</summary>
		public virtual System.Nullable<System.Int32> GltOpen
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltOpen, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltOpen, value); }
		}

		/// <summary>Gets / sets the value of the GltPayrunno field.</summary>
		public virtual System.String GltPayrunno
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltPayrunno, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltPayrunno, value); }
		}

		/// <summary>Gets / sets the value of the GltRef field.</summary>
		public virtual System.String GltRef
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltRef, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltRef, value); }
		}

		/// <summary>Gets / sets the value of the GltText field.</summary>
		public virtual System.String GltText
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltText, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltText, value); }
		}

		/// <summary>Gets / sets the value of the GltVoucher field.</summary>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltVoucher, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltVoucher, value); }
		}

		/// <summary>Gets / sets the value of the JrnDesc field.</summary>
		public virtual System.String JrnDesc
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnDesc, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnDesc, value); }
		}

		/// <summary>Gets / sets the value of the JrnShortDesc field.</summary>
		public virtual System.String JrnShortDesc
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnShortDesc, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnShortDesc, value); }
		}

		/// <summary>Gets / sets the value of the JrnType field.</summary>
		public virtual System.String JrnType
		{
			get { return (System.String)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnType, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnType, value); }
		}

		/// <summary>Gets / sets the value of the TotalCount field.</summary>
		public virtual System.Nullable<System.Int32> TotalCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.TotalCount, true); }
			set { SetValue((int)GetGeneralLedgerDetForVatreportResultFieldIndex.TotalCount, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetIncomeStatementReportAccountsResult'.</summary>
	[Serializable]
	public partial class GetIncomeStatementReportAccountsResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetIncomeStatementReportAccountsResultEntity() : base("GetIncomeStatementReportAccountsResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetIncomeStatementReportAccountsResultEntity(IEntityFields2 fields) : base("GetIncomeStatementReportAccountsResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetIncomeStatementReportAccountsResultEntity</param>
		public GetIncomeStatementReportAccountsResultEntity(IValidator validator) : base("GetIncomeStatementReportAccountsResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetIncomeStatementReportAccountsResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetIncomeStatementReportAccountsResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetIncomeStatementReportAccountsResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccDescription field.</summary>
		public virtual System.String AccDescription
		{
			get { return (System.String)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.AccDescription, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.AccDescription, value); }
		}

		/// <summary>Gets / sets the value of the AccId field.</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.AccId, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.AccId, value); }
		}

		/// <summary>Gets / sets the value of the CoyCurrency field.</summary>
		public virtual System.String CoyCurrency
		{
			get { return (System.String)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CoyCurrency, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CoyCurrency, value); }
		}

		/// <summary>Gets / sets the value of the CoyName field.</summary>
		public virtual System.String CoyName
		{
			get { return (System.String)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CoyName, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CoyName, value); }
		}

		/// <summary>Gets / sets the value of the CyfinancialAmount field.</summary>
		public virtual System.Nullable<System.Decimal> CyfinancialAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CyfinancialAmount, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CyfinancialAmount, value); }
		}

		/// <summary>Gets / sets the value of the CymonthAmount field.</summary>
		public virtual System.Nullable<System.Decimal> CymonthAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CymonthAmount, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.CymonthAmount, value); }
		}

		/// <summary>Gets / sets the value of the ExcelRowNumber field.</summary>
		public virtual System.Nullable<System.Int32> ExcelRowNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.ExcelRowNumber, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.ExcelRowNumber, value); }
		}

		/// <summary>Gets / sets the value of the HasCellBorder field.</summary>
		public virtual System.Boolean HasCellBorder
		{
			get { return (System.Boolean)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.HasCellBorder, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.HasCellBorder, value); }
		}

		/// <summary>Gets / sets the value of the IsAccountCodeLine field.</summary>
		public virtual System.Boolean IsAccountCodeLine
		{
			get { return (System.Boolean)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsAccountCodeLine, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsAccountCodeLine, value); }
		}

		/// <summary>Gets / sets the value of the IsaId field.</summary>
		public virtual System.String IsaId
		{
			get { return (System.String)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsaId, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsaId, value); }
		}

		/// <summary>Gets / sets the value of the IsaIdForFormula field.</summary>
		public virtual System.String IsaIdForFormula
		{
			get { return (System.String)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsaIdForFormula, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsaIdForFormula, value); }
		}

		/// <summary>Gets / sets the value of the IsBold field.</summary>
		public virtual System.Boolean IsBold
		{
			get { return (System.Boolean)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsBold, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsBold, value); }
		}

		/// <summary>Gets / sets the value of the IsFormulaLine field.</summary>
		public virtual System.Boolean IsFormulaLine
		{
			get { return (System.Boolean)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsFormulaLine, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsFormulaLine, value); }
		}

		/// <summary>Gets / sets the value of the IsPrecededByNewLine field.</summary>
		public virtual System.Boolean IsPrecededByNewLine
		{
			get { return (System.Boolean)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsPrecededByNewLine, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.IsPrecededByNewLine, value); }
		}

		/// <summary>Gets / sets the value of the PyfinancialAmount field.</summary>
		public virtual System.Nullable<System.Decimal> PyfinancialAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.PyfinancialAmount, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.PyfinancialAmount, value); }
		}

		/// <summary>Gets / sets the value of the PymonthAmount field.</summary>
		public virtual System.Nullable<System.Decimal> PymonthAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.PymonthAmount, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.PymonthAmount, value); }
		}

		/// <summary>Gets / sets the value of the SecquenceNumber field.</summary>
		public virtual System.Nullable<System.Decimal> SecquenceNumber
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.SecquenceNumber, true); }
			set { SetValue((int)GetIncomeStatementReportAccountsResultFieldIndex.SecquenceNumber, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetInventoryStockDetail'.</summary>
	[Serializable]
	public partial class GetInventoryStockDetailEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetInventoryStockDetailEntity() : base("GetInventoryStockDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetInventoryStockDetailEntity(IEntityFields2 fields) : base("GetInventoryStockDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetInventoryStockDetailEntity</param>
		public GetInventoryStockDetailEntity(IValidator validator) : base("GetInventoryStockDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetInventoryStockDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetInventoryStockDetailEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetInventoryStockDetailEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the ComponentName field.</summary>
		public virtual System.String ComponentName
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.ComponentName, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.ComponentName, value); }
		}

		/// <summary>Gets / sets the value of the DrawingPosition field.</summary>
		public virtual System.String DrawingPosition
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.DrawingPosition, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.DrawingPosition, value); }
		}

		/// <summary>Gets / sets the value of the IsCritical field.</summary>
		public virtual System.Nullable<System.Boolean> IsCritical
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetInventoryStockDetailFieldIndex.IsCritical, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.IsCritical, value); }
		}

		/// <summary>Gets / sets the value of the IsOperationalCritical field.</summary>
		public virtual System.Nullable<System.Boolean> IsOperationalCritical
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetInventoryStockDetailFieldIndex.IsOperationalCritical, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.IsOperationalCritical, value); }
		}

		/// <summary>Gets / sets the value of the IsTechnicalCritical field.</summary>
		public virtual System.Nullable<System.Boolean> IsTechnicalCritical
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetInventoryStockDetailFieldIndex.IsTechnicalCritical, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.IsTechnicalCritical, value); }
		}

		/// <summary>Gets / sets the value of the MakersReference field.</summary>
		public virtual System.String MakersReference
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.MakersReference, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.MakersReference, value); }
		}

		/// <summary>Gets / sets the value of the MeasurementUnit field.</summary>
		public virtual System.String MeasurementUnit
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.MeasurementUnit, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.MeasurementUnit, value); }
		}

		/// <summary>Gets / sets the value of the MinimumStock field.</summary>
		public virtual System.Nullable<System.Int32> MinimumStock
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.MinimumStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.MinimumStock, value); }
		}

		/// <summary>Gets / sets the value of the NewInventoryStock field.</summary>
		public virtual System.Nullable<System.Int32> NewInventoryStock
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.NewInventoryStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.NewInventoryStock, value); }
		}

		/// <summary>Gets / sets the value of the OperationalMinStock field.</summary>
		public virtual System.Nullable<System.Int32> OperationalMinStock
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.OperationalMinStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.OperationalMinStock, value); }
		}

		/// <summary>Gets / sets the value of the PendingOrders field.</summary>
		public virtual System.Nullable<System.Int32> PendingOrders
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.PendingOrders, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.PendingOrders, value); }
		}

		/// <summary>Gets / sets the value of the PilIdNew field.</summary>
		public virtual System.String PilIdNew
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.PilIdNew, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.PilIdNew, value); }
		}

		/// <summary>Gets / sets the value of the PilIdReconditioned field.</summary>
		public virtual System.String PilIdReconditioned
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.PilIdReconditioned, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.PilIdReconditioned, value); }
		}

		/// <summary>Gets / sets the value of the PilIdUsed field.</summary>
		public virtual System.String PilIdUsed
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.PilIdUsed, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.PilIdUsed, value); }
		}

		/// <summary>Gets / sets the value of the PlateSheetNumber field.</summary>
		public virtual System.String PlateSheetNumber
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.PlateSheetNumber, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.PlateSheetNumber, value); }
		}

		/// <summary>Gets / sets the value of the PltId field.</summary>
		public virtual System.String PltId
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.PltId, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.PltId, value); }
		}

		/// <summary>Gets / sets the value of the PtrId field.</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.PtrId, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.PtrId, value); }
		}

		/// <summary>Gets / sets the value of the RecommendedRob field.</summary>
		public virtual System.Nullable<System.Int32> RecommendedRob
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.RecommendedRob, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.RecommendedRob, value); }
		}

		/// <summary>Gets / sets the value of the ReconditionedInventoryStock field.</summary>
		public virtual System.Nullable<System.Int32> ReconditionedInventoryStock
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.ReconditionedInventoryStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.ReconditionedInventoryStock, value); }
		}

		/// <summary>Gets / sets the value of the ReorderLevelQuantity field.</summary>
		public virtual System.Nullable<System.Int32> ReorderLevelQuantity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.ReorderLevelQuantity, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.ReorderLevelQuantity, value); }
		}

		/// <summary>Gets / sets the value of the Rob field.</summary>
		public virtual System.Nullable<System.Int32> Rob
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.Rob, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.Rob, value); }
		}

		/// <summary>Gets / sets the value of the TechnicalMinStock field.</summary>
		public virtual System.Nullable<System.Int32> TechnicalMinStock
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.TechnicalMinStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.TechnicalMinStock, value); }
		}

		/// <summary>Gets / sets the value of the TotalLocationStock field.</summary>
		public virtual System.Nullable<System.Int64> TotalLocationStock
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetInventoryStockDetailFieldIndex.TotalLocationStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.TotalLocationStock, value); }
		}

		/// <summary>Gets / sets the value of the TotalRecords field.</summary>
		public virtual System.Nullable<System.Int32> TotalRecords
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.TotalRecords, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.TotalRecords, value); }
		}

		/// <summary>Gets / sets the value of the TotalStock field.</summary>
		public virtual System.Nullable<System.Int64> TotalStock
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GetInventoryStockDetailFieldIndex.TotalStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.TotalStock, value); }
		}

		/// <summary>Gets / sets the value of the UsedInventoryStock field.</summary>
		public virtual System.Nullable<System.Int32> UsedInventoryStock
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetInventoryStockDetailFieldIndex.UsedInventoryStock, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.UsedInventoryStock, value); }
		}

		/// <summary>Gets / sets the value of the VesselInventoryName field.</summary>
		public virtual System.String VesselInventoryName
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.VesselInventoryName, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.VesselInventoryName, value); }
		}

		/// <summary>Gets / sets the value of the VivId field.</summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)GetInventoryStockDetailFieldIndex.VivId, true); }
			set { SetValue((int)GetInventoryStockDetailFieldIndex.VivId, value); }
		}

	}

	/// <summary>Entity class which represents the entity 'GetOffsignerCrewListForOpenPayrollResult'.</summary>
	[Serializable]
	public partial class GetOffsignerCrewListForOpenPayrollResultEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		public GetOffsignerCrewListForOpenPayrollResultEntity() : base("GetOffsignerCrewListForOpenPayrollResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GetOffsignerCrewListForOpenPayrollResultEntity(IEntityFields2 fields) : base("GetOffsignerCrewListForOpenPayrollResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GetOffsignerCrewListForOpenPayrollResultEntity</param>
		public GetOffsignerCrewListForOpenPayrollResultEntity(IValidator validator) : base("GetOffsignerCrewListForOpenPayrollResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GetOffsignerCrewListForOpenPayrollResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Gets all relations of this entity: a result set has none.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GetOffsignerCrewListForOpenPayrollResultEntityFactory));
		}

		/// <summary>The entity type value of this entity.</summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.GetOffsignerCrewListForOpenPayrollResultEntity; } }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			OnInitialized();
		}

		/// <summary>Gets / sets the value of the AccumulativeBalance field.</summary>
		public virtual System.Nullable<System.Decimal> AccumulativeBalance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AccumulativeBalance, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AccumulativeBalance, value); }
		}

		/// <summary>Gets / sets the value of the AdditionalEarning field.</summary>
		public virtual System.Nullable<System.Decimal> AdditionalEarning
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AdditionalEarning, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AdditionalEarning, value); }
		}

		/// <summary>Gets / sets the value of the CcdId field.</summary>
		public virtual System.String CcdId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CcdId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CcdId, value); }
		}

		/// <summary>Gets / sets the value of the CliDescription field.</summary>
		public virtual System.String CliDescription
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliDescription, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliDescription, value); }
		}

		/// <summary>Gets / sets the value of the CliId field.</summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliId, value); }
		}

		/// <summary>Gets / sets the value of the ContractCount field.</summary>
		public virtual System.Nullable<System.Int32> ContractCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractCount, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractCount, value); }
		}

		/// <summary>Gets / sets the value of the ContractualEarning field.</summary>
		public virtual System.Nullable<System.Decimal> ContractualEarning
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractualEarning, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractualEarning, value); }
		}

		/// <summary>Gets / sets the value of the Contribution field.</summary>
		public virtual System.Nullable<System.Decimal> Contribution
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Contribution, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Contribution, value); }
		}

		/// <summary>Gets / sets the value of the CrewPcn field.</summary>
		public virtual System.String CrewPcn
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrewPcn, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrewPcn, value); }
		}

		/// <summary>Gets / sets the value of the CrwForeName field.</summary>
		public virtual System.String CrwForeName
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwForeName, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwForeName, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the CrwMiddleNames field.</summary>
		public virtual System.String CrwMiddleNames
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwMiddleNames, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwMiddleNames, value); }
		}

		/// <summary>Gets / sets the value of the CrwSurname field.</summary>
		public virtual System.String CrwSurname
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwSurname, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwSurname, value); }
		}

		/// <summary>Gets / sets the value of the CurrencyId field.</summary>
		public virtual System.String CurrencyId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CurrencyId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CurrencyId, value); }
		}

		/// <summary>Gets / sets the value of the Deduction field.</summary>
		public virtual System.Nullable<System.Decimal> Deduction
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Deduction, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Deduction, value); }
		}

		/// <summary>Gets / sets the value of the Department field.</summary>
		public virtual System.String Department
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Department, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Department, value); }
		}

		/// <summary>Gets / sets the value of the EastimatedBalance field.</summary>
		public virtual System.Nullable<System.Decimal> EastimatedBalance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.EastimatedBalance, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.EastimatedBalance, value); }
		}

		/// <summary>Gets / sets the value of the Expenses field.</summary>
		public virtual System.Nullable<System.Decimal> Expenses
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Expenses, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Expenses, value); }
		}

		/// <summary>Gets / sets the value of the IsContractExpired field.</summary>
		public virtual System.Nullable<System.Boolean> IsContractExpired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsContractExpired, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsContractExpired, value); }
		}

		/// <summary>Gets / sets the value of the IsOverdueContractRestricted field.</summary>
		public virtual System.Nullable<System.Boolean> IsOverdueContractRestricted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsOverdueContractRestricted, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsOverdueContractRestricted, value); }
		}

		/// <summary>Gets / sets the value of the IsVesselOnboard field.</summary>
		public virtual System.Nullable<System.Boolean> IsVesselOnboard
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsVesselOnboard, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsVesselOnboard, value); }
		}

		/// <summary>Gets / sets the value of the PayDays field.</summary>
		public virtual System.Nullable<System.Decimal> PayDays
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayDays, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayDays, value); }
		}

		/// <summary>Gets / sets the value of the PayId field.</summary>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayId, value); }
		}

		/// <summary>Gets / sets the value of the PpcId field.</summary>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PpcId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PpcId, value); }
		}

		/// <summary>Gets / sets the value of the RankDescription field.</summary>
		public virtual System.String RankDescription
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankDescription, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankDescription, value); }
		}

		/// <summary>Gets / sets the value of the RankShortCode field.</summary>
		public virtual System.String RankShortCode
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankShortCode, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankShortCode, value); }
		}

		/// <summary>Gets / sets the value of the RollOverBalance field.</summary>
		public virtual System.Nullable<System.Decimal> RollOverBalance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RollOverBalance, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RollOverBalance, value); }
		}

		/// <summary>Gets / sets the value of the SasId field.</summary>
		public virtual System.Nullable<System.Int32> SasId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SasId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SasId, value); }
		}

		/// <summary>Gets / sets the value of the SetEndDate field.</summary>
		public virtual System.Nullable<System.DateTime> SetEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetEndDate, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetEndDate, value); }
		}

		/// <summary>Gets / sets the value of the SetId field.</summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetId, value); }
		}

		/// <summary>Gets / sets the value of the SetStartDate field.</summary>
		public virtual System.Nullable<System.DateTime> SetStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetStartDate, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetStartDate, value); }
		}

		/// <summary>Gets / sets the value of the TotalRowCount field.</summary>
		public virtual System.Nullable<System.Int32> TotalRowCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.TotalRowCount, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.TotalRowCount, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesId, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VesName field.</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesName, true); }
			set { SetValue((int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesName, value); }
		}

	}
}
