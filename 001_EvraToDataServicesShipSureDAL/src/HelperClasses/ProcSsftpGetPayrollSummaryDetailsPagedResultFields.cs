/*
 * Supplies LLBLGen Pro EntityField2 objects for the 21 columns of
 * ProcSsftpGetPayrollSummaryDetailsPagedResult, which run from identifiers and descriptions
 * through amounts, balances and counts. Each static getter passes its own
 * ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex member to EntityFieldFactory.Create and
 * casts the returned object to EntityField2, so the enum member, not the property name, fixes the
 * column. The class keeps no fields, so reads can happen in any order and each one calls the
 * factory afresh. Paging counts such as TotalRowCount are columns here like any other, and nothing
 * is computed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetPayrollSummaryDetailsPagedResult</summary>
	public class ProcSsftpGetPayrollSummaryDetailsPagedResultFields
	{
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.Id field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{ 
			// Id is a separate index member from CliId, VesId, PayId and PayEttId, so each of
			// those is a separate field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Id);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{ 
			// A caller that needs CliId and CliDescription together reads two properties and makes
			// two factory calls; nothing pairs them here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CliId);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.CliDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliDescription
		{ 
			// The explicit cast turns a factory result of the wrong type into an
			// InvalidCastException at the moment this property is read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CliDescription);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.CliCurrency field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliCurrency
		{ 
			// The currency is just another column field; no amount in this class is converted or
			// tagged with it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CliCurrency);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{ 
			// The global:: prefix makes the factory and enum resolve from the root namespace, so
			// nearer types with the same names cannot intercept them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.VesId);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.VesName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName
		{ 
			// Renaming VesName in the index enum without updating this line stops the build, which
			// keeps the two lists aligned.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.VesName);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.IsVesselOnboard field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesselOnboard
		{ 
			// Although the name reads like a flag, this getter applies no boolean logic; it
			// returns the field for that column as the factory builds it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.IsVesselOnboard);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.PayId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayId
		{ 
			// PayId and PayEttId are distinct index members; swapping them here would compile and
			// quietly exchange the two fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.PayId);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.Deduction field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deduction
		{ 
			// Deduction, Earning, ContractualEarning, Contribution and Expenses are independent
			// fields, and any sum or net amount across them is left to the query or the caller.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Deduction);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.Earning field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Earning
		{ 
			// Earning and ContractualEarning pass different index members, so each field refers to
			// its own column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Earning);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.ContractualEarning field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractualEarning
		{ 
			// A null from the factory would pass the cast unchanged, so callers would receive null
			// rather than an exception.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.ContractualEarning);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.Contribution field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Contribution
		{ 
			// No instance of this class is ever needed, since it has no fields and every member is
			// static.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Contribution);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.Expenses field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Expenses
		{ 
			// Each read builds the field through the factory again; code that uses one field in
			// several parts of a query can hold it in a local.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Expenses);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.RollOverBalance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollOverBalance
		{ 
			// RollOverBalance, EastimatedBalance, AccumulativeBalance and LeaverAccumulatedBalance
			// are four separate fields, and none is derived from another in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.RollOverBalance);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.EastimatedBalance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EastimatedBalance
		{ 
			// The property name matches its index member letter for letter, so a rename must
			// change both the enum and this getter together.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.EastimatedBalance);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.Comments field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{ 
			// No length or empty-text rule is applied; this getter only supplies the field, and
			// any value checks sit outside this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Comments);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.PayEttId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayEttId
		{ 
			// The index member passed decides the column; the position of this property within the
			// class has no effect on the mapping.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.PayEttId);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.TotalRowCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRowCount
		{ 
			// TotalRowCount is obtained as a column field, so in a paged read the count comes from
			// the result itself instead of being counted here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.TotalRowCount);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.CrewNoContractCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewNoContractCount
		{ 
			// CrewNoContractCount is likewise a plain column field; the class does no counting or
			// grouping of crew rows.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CrewNoContractCount);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.AccumulativeBalance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccumulativeBalance
		{ 
			// If the factory returned a field of another class, the cast would throw here on read,
			// before any query could use the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.AccumulativeBalance);}
		}
		/// <summary>Creates a new ProcSsftpGetPayrollSummaryDetailsPagedResult.LeaverAccumulatedBalance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeaverAccumulatedBalance
		{ 
			// A new result column needs its own index member and a getter shaped like this one
			// after it; nothing else in this class has to change.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.LeaverAccumulatedBalance);}
		}
	}
}
