using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceHeaderEntity</summary>
	public class InvoiceHeaderFields
	{
		/// <summary>Creates a new InvoiceHeaderEntity.AstId field instance</summary>
		public static EntityField2 AstId
		{
			// Each read of this property calls the factory again rather than returning a stored
			// object, so code that sets an alias or expression on the result affects only that one
			// result. Read the property again when a second, independent field object is needed.
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.AstId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.Attribute field instance</summary>
		public static EntityField2 Attribute
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.Attribute);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.AuthLevel field instance</summary>
		public static EntityField2 AuthLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.AuthLevel);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.CebId field instance</summary>
		public static EntityField2 CebId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.CebId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.CmpId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.CurId field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.CurId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.DepId field instance</summary>
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.DepId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhAgentaccount field instance</summary>
		public static EntityField2 InhAgentaccount
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhAgentaccount);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhApcoy field instance</summary>
		public static EntityField2 InhApcoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhApcoy);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhAptype field instance</summary>
		public static EntityField2 InhAptype
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhAptype);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhApvoucher field instance</summary>
		public static EntityField2 InhApvoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhApvoucher);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhAuxgen1 field instance</summary>
		public static EntityField2 InhAuxgen1
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhAuxgen1);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhCostCenter field instance</summary>
		public static EntityField2 InhCostCenter
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhCostCenter);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhCreatedBy field instance</summary>
		public static EntityField2 InhCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhCreatedBy);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhCreatedOn field instance</summary>
		public static EntityField2 InhCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhCreatedOn);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDatePaid field instance</summary>
		public static EntityField2 InhDatePaid
		{
			// Every date column has a matching ...Act column with its own index, and each returns
			// a distinct field object. Picking the wrong one of a pair compiles and runs, and
			// gives different query results.
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDatePaid);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDatePaidAct field instance</summary>
		public static EntityField2 InhDatePaidAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDatePaidAct);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDatePaymentSelected field instance</summary>
		public static EntityField2 InhDatePaymentSelected
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDatePaymentSelected);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDatePost field instance</summary>
		public static EntityField2 InhDatePost
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDatePost);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDatePostAct field instance</summary>
		public static EntityField2 InhDatePostAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDatePostAct);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateRec field instance</summary>
		public static EntityField2 InhDateRec
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateRec);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateRecAct field instance</summary>
		public static EntityField2 InhDateRecAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateRecAct);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateSettled field instance</summary>
		public static EntityField2 InhDateSettled
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateSettled);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateSettledAct field instance</summary>
		public static EntityField2 InhDateSettledAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateSettledAct);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateStatChg field instance</summary>
		public static EntityField2 InhDateStatChg
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateStatChg);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateStatChgAct field instance</summary>
		public static EntityField2 InhDateStatChgAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateStatChgAct);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateSupInv field instance</summary>
		public static EntityField2 InhDateSupInv
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateSupInv);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDateSupPay field instance</summary>
		public static EntityField2 InhDateSupPay
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDateSupPay);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDebtorCode field instance</summary>
		public static EntityField2 InhDebtorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDebtorCode);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDiscountAmount field instance</summary>
		public static EntityField2 InhDiscountAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDiscountAmount);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDloyVoucher field instance</summary>
		public static EntityField2 InhDloyVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDloyVoucher);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhDocCode field instance</summary>
		public static EntityField2 InhDocCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhDocCode);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhExported field instance</summary>
		public static EntityField2 InhExported
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhExported);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhId field instance</summary>
		public static EntityField2 InhId
		{
			// This property is a plain factory call, so it keys nothing by itself. Whatever
			// uniqueness or key role the column has comes from the entity mapping behind
			// InvoiceHeaderFieldIndex.InhId.
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhIndid field instance</summary>
		public static EntityField2 InhIndid
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhIndid);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhIsProformaInv field instance</summary>
		public static EntityField2 InhIsProformaInv
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhIsProformaInv);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhJournalType field instance</summary>
		public static EntityField2 InhJournalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhJournalType);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhKidnumber field instance</summary>
		public static EntityField2 InhKidnumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhKidnumber);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhOrdBal field instance</summary>
		public static EntityField2 InhOrdBal
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhOrdBal);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhOrder field instance</summary>
		public static EntityField2 InhOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhOrder);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhOrderNo field instance</summary>
		public static EntityField2 InhOrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhOrderNo);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhOrigin field instance</summary>
		public static EntityField2 InhOrigin
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhOrigin);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhOutstandingAmt field instance</summary>
		public static EntityField2 InhOutstandingAmt
		{
			// The amount and base variants here and below are separate columns, each with its own
			// index. A filter or sort built on one does not reach the other, so queries comparing
			// them must name both fields explicitly.
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhOutstandingAmt);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhOutstandingBase field instance</summary>
		public static EntityField2 InhOutstandingBase
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhOutstandingBase);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhPayAccnt field instance</summary>
		public static EntityField2 InhPayAccnt
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhPayAccnt);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhPayMethod field instance</summary>
		public static EntityField2 InhPayMethod
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhPayMethod);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhPayNoteNum field instance</summary>
		public static EntityField2 InhPayNoteNum
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhPayNoteNum);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhPayRun field instance</summary>
		public static EntityField2 InhPayRun
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhPayRun);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhPayrunno field instance</summary>
		public static EntityField2 InhPayrunno
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhPayrunno);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhPayType field instance</summary>
		public static EntityField2 InhPayType
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhPayType);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhPobalance field instance</summary>
		public static EntityField2 InhPobalance
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhPobalance);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhProjectId field instance</summary>
		public static EntityField2 InhProjectId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhProjectId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhRechargeClient field instance</summary>
		public static EntityField2 InhRechargeClient
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhRechargeClient);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhRechargeCoy field instance</summary>
		public static EntityField2 InhRechargeCoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhRechargeCoy);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhRechargeRead field instance</summary>
		public static EntityField2 InhRechargeRead
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhRechargeRead);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhRechargeType field instance</summary>
		public static EntityField2 InhRechargeType
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhRechargeType);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhReference1 field instance</summary>
		public static EntityField2 InhReference1
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhReference1);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhReference2 field instance</summary>
		public static EntityField2 InhReference2
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhReference2);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhReference3 field instance</summary>
		public static EntityField2 InhReference3
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhReference3);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhSalesOrderNo field instance</summary>
		public static EntityField2 InhSalesOrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhSalesOrderNo);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhSourceType field instance</summary>
		public static EntityField2 InhSourceType
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhSourceType);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhStartedAsCommitment field instance</summary>
		public static EntityField2 InhStartedAsCommitment
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhStartedAsCommitment);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhStatus field instance</summary>
		public static EntityField2 InhStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhStatus);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhSubType field instance</summary>
		public static EntityField2 InhSubType
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhSubType);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhSupInv field instance</summary>
		public static EntityField2 InhSupInv
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhSupInv);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhText field instance</summary>
		public static EntityField2 InhText
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhText);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTotalBase field instance</summary>
		public static EntityField2 InhTotalBase
		{
			// Each total column is reached through its own index entry. Swapping one property for
			// another changes which column a query reads, with no compile-time warning, because
			// every property returns the same EntityField2 type.
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTotalBase);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTotalCurr field instance</summary>
		public static EntityField2 InhTotalCurr
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTotalCurr);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTotalEuro field instance</summary>
		public static EntityField2 InhTotalEuro
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTotalEuro);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTotalGrpCurr field instance</summary>
		public static EntityField2 InhTotalGrpCurr
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTotalGrpCurr);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTotalLocal field instance</summary>
		public static EntityField2 InhTotalLocal
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTotalLocal);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTotalUsd field instance</summary>
		public static EntityField2 InhTotalUsd
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTotalUsd);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTravelCode field instance</summary>
		public static EntityField2 InhTravelCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTravelCode);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTravelDate field instance</summary>
		public static EntityField2 InhTravelDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTravelDate);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTravelRef field instance</summary>
		public static EntityField2 InhTravelRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTravelRef);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhTravelVouch field instance</summary>
		public static EntityField2 InhTravelVouch
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhTravelVouch);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhUpdatedBy field instance</summary>
		public static EntityField2 InhUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhUpdatedBy);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhUpdatedOn field instance</summary>
		public static EntityField2 InhUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhUpdatedOn);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhVessel field instance</summary>
		public static EntityField2 InhVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhVessel);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhVoucher field instance</summary>
		public static EntityField2 InhVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhVoucher);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.InhVoycode field instance</summary>
		public static EntityField2 InhVoycode
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.InhVoycode);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.IsPartPayment field instance</summary>
		public static EntityField2 IsPartPayment
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.IsPartPayment);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.MorId field instance</summary>
		public static EntityField2 MorId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.MorId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.PrtId field instance</summary>
		public static EntityField2 PrtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.PrtId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.PtaId field instance</summary>
		public static EntityField2 PtaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.PtaId);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// As with every property in this class, the index passed here must match the property
			// name. The compiler checks only that the enum member exists, not that it is the
			// intended column.
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new InvoiceHeaderEntity.VoyId field instance</summary>
		public static EntityField2 VoyId
		{
			// Renaming or removing a member of InvoiceHeaderFieldIndex breaks the matching
			// property here at compile time. Reordering the enum does not, so the factory's
			// mapping from index to column must stay in step with the enum.
			get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderFieldIndex.VoyId);}
		}
	}
}
