/*
 * Gives static access to the columns of the
 * ProcBudgetGetBudgetSummaryByOperationalChartResultEntity, with one property per column. Each
 * property returns an LLBLGen EntityField2 that EntityFieldFactory.Create makes from the matching
 * ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex member. No field is stored in the
 * class and each read makes a fresh factory call, so results do not depend on the order of reads.
 * The returned fields are used to build filters, sorts and projections over this entity through
 * the LLBLGen adapter API.
 */
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetGetBudgetSummaryByOperationalChartResultEntity</summary>
	public class ProcBudgetGetBudgetSummaryByOperationalChartResultFields
	{
		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.AccountCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode
		{
			// AccountCode here is a field of the summary entity only. The property of the same
			// name in the hierarchy and accounts-by-id classes uses another enum, so mixing them
			// in one predicate would refer to columns of different entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.AccountCode); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.ChildId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChildId
		{
			// ChildId and ParenId are separate factory calls. This class does not relate the two
			// columns, so any parent-child matching is done by the caller or the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.ChildId); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.CodeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CodeDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.CodeDescription); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.ParenId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParenId
		{
			// The property name must keep matching the enum member ParenId exactly, since the
			// getter refers to that member directly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.ParenId); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.Year field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Year
		{
			// Year also appears on the copy-list result class. There it is built from that
			// entity's enum, so it is not interchangeable with this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.Year); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.Amount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount
		{
			// Because the cast is explicit, a factory result of another type for this index throws
			// InvalidCastException on read, while a null result comes back as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.Amount); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.IsPosting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting
		{
			// IsPosting is exposed by three of the Fields classes. Each version is tied to its own
			// result entity through its own enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.IsPosting); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.NodeLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NodeLevel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.NodeLevel); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.CtdSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdSeq
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.CtdSeq); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.TotalLowAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalLowAmount
		{
			// TotalLowAmount, TotalAvgAmount, TotalHighAmount and TotalMedianAmount are four
			// independent columns. Nothing in this class computes one from the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalLowAmount); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.TotalAvgAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAvgAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalAvgAmount); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.TotalHighAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalHighAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalHighAmount); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.TotalMedianAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalMedianAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalMedianAmount); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.NodeType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NodeType
		{
			// NodeType and InvType are only column handles here. Any meaning of their values is
			// decided where the results are read, not in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.NodeType); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.InvType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.InvType); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is read like any other column; this class neither counts rows nor fills
			// it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalRecords); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.AssumptionAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AssumptionAmount
		{
			// A caller that sets an alias or aggregate on the returned field must keep that
			// object, since reading AssumptionAmount again yields the result of a new factory
			// call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.AssumptionAmount); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetSummaryByOperationalChartResultEntity.ProjectionPercentage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProjectionPercentage
		{
			// ProjectionPercentage is the last index exposed here. A column added to the result
			// entity needs its own property built the same way before callers can reach it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.ProjectionPercentage); }
		}
	}
}
