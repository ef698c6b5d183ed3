using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TechnicalCostListForBudgetOperationalCostProjection</summary>
	public class TechnicalCostListForBudgetOperationalCostProjectionFields
	{
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.TemplateId field instance</summary>
		public static EntityField2 TemplateId
		{
			// Each getter returns a new EntityField2 instance, so aliasing or adding an expression
			// to one does not change the field that other callers get.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.TemplateId);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.AccountCode field instance</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.AccountCode);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.ParentAccountCode field instance</summary>
		public static EntityField2 ParentAccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.ParentAccountCode);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Description);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.IsPosting field instance</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.IsPosting);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.IsSplitup field instance</summary>
		public static EntityField2 IsSplitup
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.IsSplitup);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.SortOrder field instance</summary>
		public static EntityField2 SortOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.SortOrder);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.Level field instance</summary>
		public static EntityField2 Level
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Level);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.IsActive);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.Year field instance</summary>
		public static EntityField2 Year
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Year);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.CostSplitUpId field instance</summary>
		public static EntityField2 CostSplitUpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.CostSplitUpId);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.Cost field instance</summary>
		public static EntityField2 Cost
		{
			// Cost, BgdCost, PrevYearCost and ActualAmount each map to a separate index, so each
			// amount column has to be selected by its own property.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Cost);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.Remarks field instance</summary>
		public static EntityField2 Remarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Remarks);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.BgdId field instance</summary>
		public static EntityField2 BgdId
		{
			// The Bgd fields have their own id, cost, remarks and account code, separate from the
			// unprefixed Cost, Remarks and AccountCode fields of the same row.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdId);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.BgdCost field instance</summary>
		public static EntityField2 BgdCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdCost);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.BgdRemarks field instance</summary>
		public static EntityField2 BgdRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdRemarks);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.BgdAccountCode field instance</summary>
		public static EntityField2 BgdAccountCode
		{
			// BgdAccountCode and AccountCode are separate indexes; joining on one does not match
			// rows by the other.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdAccountCode);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.SourceOfData field instance</summary>
		public static EntityField2 SourceOfData
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.SourceOfData);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.PrevYearCost field instance</summary>
		public static EntityField2 PrevYearCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.PrevYearCost);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.Size field instance</summary>
		public static EntityField2 Size
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Size);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.Quantity field instance</summary>
		public static EntityField2 Quantity
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Quantity);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.UnitCost field instance</summary>
		public static EntityField2 UnitCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.UnitCost);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.ActualAmount field instance</summary>
		public static EntityField2 ActualAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.ActualAmount);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetOperationalCostProjection.BudgetCompletionStatus field instance</summary>
		public static EntityField2 BudgetCompletionStatus
		{
			// This is the last field this class defines; if a column is added to the result, its
			// property only exists once a matching FieldIndex member is present for the factory.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BudgetCompletionStatus);}
		}
	}
}
