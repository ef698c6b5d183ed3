using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcFNGetCustomerStatementDetailForReportResultEntity</summary>
	public class ProcFNGetCustomerStatementDetailForReportResultFields
	{
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhId field instance</summary>
		public static EntityField2 InhId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhId);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CoyId);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhVoucher field instance</summary>
		public static EntityField2 InhVoucher { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhVoucher);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.ArInvStatus field instance</summary>
		public static EntityField2 ArInvStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ArInvStatus);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.ArStatusDesc field instance</summary>
		public static EntityField2 ArStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ArStatusDesc);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.ApInvStatus field instance</summary>
		public static EntityField2 ApInvStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ApInvStatus);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.ApStatusDesc field instance</summary>
		public static EntityField2 ApStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ApStatusDesc);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhDateRec field instance</summary>
		public static EntityField2 InhDateRec { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDateRec);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhDateSupInv field instance</summary>
		public static EntityField2 InhDateSupInv { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDateSupInv);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhDatePost field instance</summary>
		public static EntityField2 InhDatePost { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDatePost);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhDatePaid field instance</summary>
		public static EntityField2 InhDatePaid { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDatePaid);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CurId);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhPayNoteNum field instance</summary>
		public static EntityField2 InhPayNoteNum { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhPayNoteNum);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhPayRunNo field instance</summary>
		public static EntityField2 InhPayRunNo { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhPayRunNo);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhTotalCurr field instance</summary>
		public static EntityField2 InhTotalCurr { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTotalCurr);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhTotalBase field instance</summary>
		public static EntityField2 InhTotalBase { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTotalBase);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhTotalUsd field instance</summary>
		public static EntityField2 InhTotalUsd { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTotalUsd);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.OutstandingAmt field instance</summary>
		public static EntityField2 OutstandingAmt { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.OutstandingAmt);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.OutstandingFuncAmt field instance</summary>
		public static EntityField2 OutstandingFuncAmt { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.OutstandingFuncAmt);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InvoiceType field instance</summary>
		public static EntityField2 InvoiceType { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InvoiceType);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhApvoucher field instance</summary>
		public static EntityField2 InhApvoucher { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhApvoucher);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhText field instance</summary>
		public static EntityField2 InhText { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhText);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhTravelDate field instance</summary>
		public static EntityField2 InhTravelDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTravelDate);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhSupInv field instance</summary>
		public static EntityField2 InhSupInv { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhSupInv);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhDebtorCode field instance</summary>
		public static EntityField2 InhDebtorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDebtorCode);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhReference1 field instance</summary>
		public static EntityField2 InhReference1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhReference1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhReference2 field instance</summary>
		public static EntityField2 InhReference2 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhReference2);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhReference3 field instance</summary>
		public static EntityField2 InhReference3 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhReference3);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CustomerSupId field instance</summary>
		public static EntityField2 CustomerSupId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustomerSupId);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CustomerSupName field instance</summary>
		public static EntityField2 CustomerSupName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustomerSupName);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.MgmtOrStatementId field instance</summary>
		public static EntityField2 MgmtOrStatementId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.MgmtOrStatementId);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.MgmtOrStatementName field instance</summary>
		public static EntityField2 MgmtOrStatementName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.MgmtOrStatementName);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.ClientName field instance</summary>
		public static EntityField2 ClientName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ClientName);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.ClientAcno field instance</summary>
		public static EntityField2 ClientAcno { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ClientAcno);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.ClientAcno1 field instance</summary>
		public static EntityField2 ClientAcno1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ClientAcno1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CustAcno field instance</summary>
		public static EntityField2 CustAcno { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustAcno);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CustAcno1 field instance</summary>
		public static EntityField2 CustAcno1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustAcno1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpAddr field instance</summary>
		public static EntityField2 CmpAddr { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpAddr);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpTown field instance</summary>
		public static EntityField2 CmpTown { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTown);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpState field instance</summary>
		public static EntityField2 CmpState { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpState);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpTelephone field instance</summary>
		public static EntityField2 CmpTelephone { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelephone);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpFax field instance</summary>
		public static EntityField2 CmpFax { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpFax);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpTelex field instance</summary>
		public static EntityField2 CmpTelex { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelex);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpEmail field instance</summary>
		public static EntityField2 CmpEmail { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpEmail);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.AgeingDaysRange field instance</summary>
		public static EntityField2 AgeingDaysRange { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.AgeingDaysRange);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.AgeingDays field instance</summary>
		public static EntityField2 AgeingDays { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.AgeingDays);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InvoiceDate);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhOrder field instance</summary>
		public static EntityField2 InhOrder { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhOrder);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.InhDateSupPay field instance</summary>
		public static EntityField2 InhDateSupPay { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDateSupPay);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpName1 field instance</summary>
		public static EntityField2 CmpName1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpName1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpAddr1 field instance</summary>
		public static EntityField2 CmpAddr1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpAddr1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpTown1 field instance</summary>
		public static EntityField2 CmpTown1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTown1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpState1 field instance</summary>
		public static EntityField2 CmpState1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpState1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpTelephone1 field instance</summary>
		public static EntityField2 CmpTelephone1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelephone1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpFax1 field instance</summary>
		public static EntityField2 CmpFax1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpFax1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpTelex1 field instance</summary>
		public static EntityField2 CmpTelex1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelex1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CmpEmail1 field instance</summary>
		public static EntityField2 CmpEmail1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpEmail1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CoyName field instance</summary>
		public static EntityField2 CoyName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CoyName);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.CoyCurr field instance</summary>
		public static EntityField2 CoyCurr { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CoyCurr);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.Bank1 field instance</summary>
		public static EntityField2 Bank1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank1);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.Bank2 field instance</summary>
		public static EntityField2 Bank2 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank2);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.Bank3 field instance</summary>
		public static EntityField2 Bank3 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank3);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.Bank4 field instance</summary>
		public static EntityField2 Bank4 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank4);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.Bank5 field instance</summary>
		public static EntityField2 Bank5 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank5);}  }
		
		/// <summary>Creates a new ProcFNGetCustomerStatementDetailForReportResultFields.Bank6 field instance</summary>
		public static EntityField2 Bank6 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank6);}  }
	}
}
