/*
 * Gives each of the 35 columns of the select-for-pay-invoices result set a typed handle, as static
 * EntityField2 properties that LLBLGen Pro queries can use in filters, sorts and projections. Each
 * getter hands one member of the matching field-index enum to EntityFieldFactory.Create and casts
 * what comes back to EntityField2. The class keeps no fields, so properties can be read in any
 * order, and every read costs one factory call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// <summary>
	/// Field math object for the ProcSsftpFnGetSelectForPayInvoicesResultset1Result type. 
	/// </summary>
	public class ProcSsftpFnGetSelectForPayInvoicesResultFields
	{
		/// <summary> TotalCount </summary>
		public static EntityField2 TotalCount
		{
			// TotalCount and AccountCount are described like any row column. Nothing here computes
			// them, so their values come only from what the query returns.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.TotalCount);}
		}
		
		/// <summary> AccountCount </summary>
		public static EntityField2 AccountCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AccountCount);}
		}
		
		/// <summary> AccountId </summary>
		public static EntityField2 AccountId
		{
			// AccountId and CoyId use separate enum members but both cast to the same EntityField2
			// type. Swapping the index in one getter would still compile and would silently point
			// filters at the other column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AccountId);}
		}
		
		/// <summary> CoyId </summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CoyId);}
		}
		
		/// <summary> InhVoucher </summary>
		public static EntityField2 InhVoucher
		{
			// Many properties share the Inh prefix, but each maps through its own enum member.
			// Renaming one in the field-index enum breaks the build here until the getter follows.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhVoucher);}
		}
		
		/// <summary> InhId </summary>
		public static EntityField2 InhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhId);}
		}
		
		/// <summary> InhSupInv </summary>
		public static EntityField2 InhSupInv
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhSupInv);}
		}
		
		/// <summary> InhJournalType </summary>
		public static EntityField2 InhJournalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhJournalType);}
		}
		
		/// <summary> JrnShortDesc </summary>
		public static EntityField2 JrnShortDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.JrnShortDesc);}
		}
		
		/// <summary> AstOrigin </summary>
		public static EntityField2 AstOrigin
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AstOrigin);}
		}
		
		/// <summary> CmpId </summary>
		public static EntityField2 CmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CmpId);}
		}
		
		/// <summary> CmpName </summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CmpName);}
		}
		
		/// <summary> CopCreditDays </summary>
		public static EntityField2 CopCreditDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CopCreditDays);}
		}
		
		/// <summary> InhDateSupPay </summary>
		public static EntityField2 InhDateSupPay
		{
			// The four date fields that follow are four distinct indexes. A sort on one of them
			// needs the field from its own getter, as nothing here shares a field object between
			// properties.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDateSupPay);}
		}
		
		/// <summary> InhDateRec </summary>
		public static EntityField2 InhDateRec
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDateRec);}
		}
		
		/// <summary> InhDateSupInv </summary>
		public static EntityField2 InhDateSupInv
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDateSupInv);}
		}
		
		/// <summary> InhDatePost </summary>
		public static EntityField2 InhDatePost
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDatePost);}
		}
		
		/// <summary> InhTotalCurr </summary>
		public static EntityField2 InhTotalCurr
		{
			// InhTotalCurr and InhTotalBase are separate columns. This class does no conversion
			// between them and only says where each is found in the result.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhTotalCurr);}
		}
		
		/// <summary> InhTotalBase </summary>
		public static EntityField2 InhTotalBase
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhTotalBase);}
		}
		
		/// <summary> CurId </summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CurId);}
		}
		
		/// <summary> UsrDisplayName </summary>
		public static EntityField2 UsrDisplayName
		{
			// Reading a property inside a loop calls the factory on every pass. For example,
			// building 100 filters costs 100 factory calls if the getter is read in the loop, and
			// 1 if it is read once into a local before the loop.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.UsrDisplayName);}
		}
		
		/// <summary> InhIndid </summary>
		public static EntityField2 InhIndid
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhIndid);}
		}
		
		/// <summary> AstdisableRollback </summary>
		public static EntityField2 AstdisableRollback
		{
			// The name keeps the lower-case d of its enum member. C# names are case-sensitive, so
			// callers must write it exactly as declared.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AstdisableRollback);}
		}
		
		/// <summary> AstId </summary>
		public static EntityField2 AstId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AstId);}
		}
		
		/// <summary> InhOrigin </summary>
		public static EntityField2 InhOrigin
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhOrigin);}
		}
		
		/// <summary> InhOrder </summary>
		public static EntityField2 InhOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhOrder);}
		}
		
		/// <summary> AirCoy </summary>
		public static EntityField2 AirCoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AirCoy);}
		}
		
		/// <summary> TravelDate </summary>
		public static EntityField2 TravelDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.TravelDate);}
		}
		
		/// <summary> Bspamount </summary>
		public static EntityField2 Bspamount
		{
			// Bspamount and Bspref follow the same pattern as the rest. If the factory returned
			// another field type, the explicit cast would throw InvalidCastException instead of
			// yielding null.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.Bspamount);}
		}
		
		/// <summary> Bspref </summary>
		public static EntityField2 Bspref
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.Bspref);}
		}
		
		/// <summary> ProtasInvNum </summary>
		public static EntityField2 ProtasInvNum
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.ProtasInvNum);}
		}
		
		/// <summary> SupplierTypeValue </summary>
		public static EntityField2 SupplierTypeValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.SupplierTypeValue);}
		}
		
		/// <summary> SubPayGroup </summary>
		public static EntityField2 SubPayGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.SubPayGroup);}
		}
		
		/// <summary> Appriority </summary>
		public static EntityField2 Appriority
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.Appriority);}
		}
		
		/// <summary> InhDatePaid </summary>
		public static EntityField2 InhDatePaid
		{
			// A new result column is added by appending a property like this one that passes the
			// new enum member. Existing getters need no change, since none depends on its position
			// in this class.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDatePaid);}
		}
		
	}
}
