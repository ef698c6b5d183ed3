using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TechnicalCostListForBudgetProjection</summary>
	public class TechnicalCostListForBudgetProjectionFields
	{
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.CtdId field instance</summary>
		public static EntityField2 CtdId
		{
			// Fields here are created from this class's own index enum, so CostSplitUpId, Year or
			// Cost from TechnicalCostListForBudgetOperationalCostProjectionFields are different
			// field objects with the same names.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.CtdId);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.CostSplitUpId field instance</summary>
		public static EntityField2 CostSplitUpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.CostSplitUpId);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.AccountCode field instance</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.AccountCode);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.Description);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.OperationalCost field instance</summary>
		public static EntityField2 OperationalCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.OperationalCost);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.Year field instance</summary>
		public static EntityField2 Year
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.Year);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.Cost field instance</summary>
		public static EntityField2 Cost
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.Cost);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.Remarks field instance</summary>
		public static EntityField2 Remarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.Remarks);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.Posting field instance</summary>
		public static EntityField2 Posting
		{
			// Posting and IsPosting are two separate indexes in this result, so filtering on one
			// does not constrain the other.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.Posting);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.Level field instance</summary>
		public static EntityField2 Level
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.Level);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.ParentId);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.IsSplitUp field instance</summary>
		public static EntityField2 IsSplitUp
		{
			// The spelling IsSplitUp differs from IsSplitup in the operational projection fields,
			// so code moved between the two classes must use each class's own member name.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.IsSplitUp);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.IsPosting field instance</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.IsPosting);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.CtdSeq field instance</summary>
		public static EntityField2 CtdSeq
		{
			// CtdSeq and CtsSequenceNo are two separate ordering columns; sorting by one leaves
			// rows in an unspecified order with respect to the other.
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.CtdSeq);}
		}
		/// <summary>Creates a new TechnicalCostListForBudgetProjection.CtsSequenceNo field instance</summary>
		public static EntityField2 CtsSequenceNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(TechnicalCostListForBudgetProjectionFieldIndex.CtsSequenceNo);}
		}
	}
}
