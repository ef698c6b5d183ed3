using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ChartDetailAuditLogEntity</summary>
	public class ChartDetailAuditLogFields
	{
		/// <summary>Creates a new ChartDetailAuditLogEntity.AccOrder field instance</summary>
		public static EntityField2 AccOrder
		{
			// Each getter asks EntityFieldFactory for the field by its
			// ChartDetailAuditLogFieldIndex value, so the property name and the enum member must
			// stay paired. Pointing a property at the wrong index compiles fine but quietly
			// filters or sorts on another column. The cast to EntityField2 relies on the factory
			// returning that type for every index of this entity. If it ever returns another type,
			// the getter throws InvalidCastException on first use.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AccOrder);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AccountId field instance</summary>
		public static EntityField2 AccountId
		{
			// AccountId is reached through the factory on each access like the other fields, not
			// cached in a static. Callers that want one field object reused across a predicate and
			// a sort clause should read the property once into a local.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AccountId);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AccReportLevel field instance</summary>
		public static EntityField2 AccReportLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AccReportLevel);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AccReportSequence field instance</summary>
		public static EntityField2 AccReportSequence
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AccReportSequence);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Aux field instance</summary>
		public static EntityField2 Aux
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Aux);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxClaims field instance</summary>
		public static EntityField2 AuxClaims
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxClaims);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxGen1 field instance</summary>
		public static EntityField2 AuxGen1
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxGen1);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxGen2 field instance</summary>
		public static EntityField2 AuxGen2
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxGen2);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxGen3 field instance</summary>
		public static EntityField2 AuxGen3
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxGen3);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxNationality field instance</summary>
		public static EntityField2 AuxNationality
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxNationality);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxRank field instance</summary>
		public static EntityField2 AuxRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxRank);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxSeasonal field instance</summary>
		public static EntityField2 AuxSeasonal
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxSeasonal);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.AuxVessel field instance</summary>
		public static EntityField2 AuxVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.AuxVessel);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Bank field instance</summary>
		public static EntityField2 Bank
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Bank);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.BdpId field instance</summary>
		public static EntityField2 BdpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.BdpId);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Budget field instance</summary>
		public static EntityField2 Budget
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Budget);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.BudgetNode field instance</summary>
		public static EntityField2 BudgetNode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.BudgetNode);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.BudgetSuffix field instance</summary>
		public static EntityField2 BudgetSuffix
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.BudgetSuffix);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.CalcType field instance</summary>
		public static EntityField2 CalcType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.CalcType);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.ChdHfmc1 field instance</summary>
		public static EntityField2 ChdHfmc1
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.ChdHfmc1);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.ChdHfmc3 field instance</summary>
		public static EntityField2 ChdHfmc3
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.ChdHfmc3);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.ChdId field instance</summary>
		public static EntityField2 ChdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.ChdId);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.ChhId field instance</summary>
		public static EntityField2 ChhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.ChhId);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.CrewAcc field instance</summary>
		public static EntityField2 CrewAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.CrewAcc);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Currency field instance</summary>
		public static EntityField2 Currency
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Currency);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.CurrencyType field instance</summary>
		public static EntityField2 CurrencyType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.CurrencyType);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.DebtorsAcc field instance</summary>
		public static EntityField2 DebtorsAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.DebtorsAcc);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.DeprecAccumAcc field instance</summary>
		public static EntityField2 DeprecAccumAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.DeprecAccumAcc);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.DeprecChgAcc field instance</summary>
		public static EntityField2 DeprecChgAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.DeprecChgAcc);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.DeprecRate field instance</summary>
		public static EntityField2 DeprecRate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.DeprecRate);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.DeprecType field instance</summary>
		public static EntityField2 DeprecType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.DeprecType);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Description);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.ExceptCost field instance</summary>
		public static EntityField2 ExceptCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.ExceptCost);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.FixedAsset field instance</summary>
		public static EntityField2 FixedAsset
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.FixedAsset);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Inactive field instance</summary>
		public static EntityField2 Inactive
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Inactive);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Level field instance</summary>
		public static EntityField2 Level
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Level);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.OtherBudgetNode field instance</summary>
		public static EntityField2 OtherBudgetNode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.OtherBudgetNode);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Parent field instance</summary>
		public static EntityField2 Parent
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Parent);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Posting field instance</summary>
		public static EntityField2 Posting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Posting);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.PurchaseOrder field instance</summary>
		public static EntityField2 PurchaseOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.PurchaseOrder);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Rechargeable field instance</summary>
		public static EntityField2 Rechargeable
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Rechargeable);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.ReportDescription field instance</summary>
		public static EntityField2 ReportDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.ReportDescription);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.RevalExch field instance</summary>
		public static EntityField2 RevalExch
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.RevalExch);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is exposed like any other column, so queries can filter or sort on it
			// through this accessor without special handling.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.SalesInvAcc field instance</summary>
		public static EntityField2 SalesInvAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.SalesInvAcc);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Sequence field instance</summary>
		public static EntityField2 Sequence
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Sequence);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.SName field instance</summary>
		public static EntityField2 SName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.SName);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Spare3 field instance</summary>
		public static EntityField2 Spare3
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Spare3);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Spare4 field instance</summary>
		public static EntityField2 Spare4
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Spare4);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.TCharter field instance</summary>
		public static EntityField2 TCharter
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.TCharter);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Type field instance</summary>
		public static EntityField2 Type
		{
			// Inside this class the simple name Type binds to this property rather than
			// System.Type, even though System is imported. Code added here that needs the
			// reflection type must write System.Type in full.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Type);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Update field instance</summary>
		public static EntityField2 Update
		{
			// Update is a plain property name here and does not clash with any member of this
			// class. It stands apart from UpdatedBy, UpdatedOn and UpdateType, so pick the
			// accessor by name carefully when building audit queries.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Update);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.UpdatedBy);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			// UpdatedOn is the accessor to use when sorting audit history by time. This class adds
			// no default ordering of its own.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.UpdatedOn);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.UpdateType field instance</summary>
		public static EntityField2 UpdateType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.UpdateType);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.UserName field instance</summary>
		public static EntityField2 UserName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.UserName);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.VesselSubAcc field instance</summary>
		public static EntityField2 VesselSubAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.VesselSubAcc);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.VoyAccGroup field instance</summary>
		public static EntityField2 VoyAccGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.VoyAccGroup);}
		}

		/// <summary>Creates a new ChartDetailAuditLogEntity.Voyage field instance</summary>
		public static EntityField2 Voyage
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailAuditLogFieldIndex.Voyage);}
		}

	}
}
