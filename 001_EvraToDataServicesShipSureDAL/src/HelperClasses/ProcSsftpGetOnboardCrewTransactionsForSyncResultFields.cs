/*
 * Supplies LLBLGen Pro EntityField2 objects for the thirteen columns of
 * ProcSsftpGetOnboardCrewTransactionsForSyncResult: crew identity, rank, department, day and hour
 * counts, and earning and deduction totals. Each static getter hands its own
 * ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex member to EntityFieldFactory.Create
 * and casts what comes back. No fields are kept, so the properties can be read in any order, and
 * each read calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetOnboardCrewTransactionsForSyncResult</summary>
	public class ProcSsftpGetOnboardCrewTransactionsForSyncResultFields
	{
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{ 
			// Static access lets callers write
			// ProcSsftpGetOnboardCrewTransactionsForSyncResultFields.CrewId without ever creating
			// an instance of this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.CrewId);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.ServiceId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId
		{ 
			// Because the cast is explicit, a factory result of another type surfaces as
			// InvalidCastException only when this property is read, not when the class loads.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.ServiceId);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.CrewFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewFirstName
		{ 
			// Passing a different index member here would still compile and would quietly point
			// CrewFirstName at another column, since the compiler checks only the enum type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.CrewFirstName);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.CrewLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewLastName
		{ 
			// Each read goes back to the factory; code that reads this field inside a loop makes
			// one factory call per iteration.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.CrewLastName);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.RankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{ 
			// The global:: qualifier pins the lookup to the root namespace, so types declared
			// inside EvraTo.DataServices.ShipSure.DAL.HelperClasses cannot shadow the factory or
			// the enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.RankShortCode);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.RankDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{ 
			// RankShortCode and RankDescription each have their own index member, so each maps to
			// its own column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.RankDescription);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.DepartmentShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode
		{ 
			// No null, range or format rule is applied here; any such rule must be enforced where
			// the field's value is read or written.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.DepartmentShortCode);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.DepartmentName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName
		{ 
			// If the factory returns null for this index, the cast keeps it null, so callers get
			// null rather than an exception.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.DepartmentName);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.OnboardDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardDays
		{ 
			// Only the field is produced here; any day count comes from the result rows, not from
			// arithmetic in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.OnboardDays);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.TravelDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TravelDays
		{ 
			// Nothing in this class relates TravelDays to OnboardDays; a total over both must be
			// built by the caller.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.TravelDays);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.OvertimeHours field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OvertimeHours
		{ 
			// The index member has the same name as the property, and the lookup depends on that
			// member, so the two must be renamed together.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.OvertimeHours);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.TotalEarnings field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalEarnings
		{ 
			// Despite the Total prefix, nothing is summed here; the value is whatever column the
			// index member refers to.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.TotalEarnings);}
		}
		/// <summary>Creates a new ProcSsftpGetOnboardCrewTransactionsForSyncResult.TotalDeductions field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalDeductions
		{ 
			// Adding a column means adding a member to
			// ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex and a getter shaped like
			// this one that passes it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.TotalDeductions);}
		}
	}
}
