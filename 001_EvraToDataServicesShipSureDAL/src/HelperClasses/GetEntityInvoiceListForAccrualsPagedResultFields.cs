using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Class for 'GetEntityInvoiceListForAccrualsPagedResult'. Used with Dynamic Querying as projections. </summary>
	public class GetEntityInvoiceListForAccrualsPagedResultFields
	{
		/// <summary>Zpcount. </summary>
		public static EntityField2 Zpcount { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Zpcount);}}
		/// <summary>AccId . </summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.AccId);}}
		/// <summary>InvalidAccCount . </summary>
		public static EntityField2 InvalidAccCount { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InvalidAccCount);}}
		/// <summary>InhId . </summary>
		public static EntityField2 InhId { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhId);}}
		/// <summary>InhVoucher . </summary>
		public static EntityField2 InhVoucher { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVoucher);}}
		/// <summary>InhStatus . </summary>
		public static EntityField2 InhStatus { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhStatus);}}
		/// <summary>CurId . </summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CurId);}}
		/// <summary>InhTotalCurr . </summary>
		public static EntityField2 InhTotalCurr { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalCurr);}}
		/// <summary>InhTotalBase . </summary>
		public static EntityField2 InhTotalBase { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalBase);}}
		/// <summary>InhDateSupInv . </summary>
		public static EntityField2 InhDateSupInv { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhDateSupInv);}}
		/// <summary>CmpName . </summary>
		public static EntityField2 CmpName { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CmpName);}}
		/// <summary>StatusCodeDescription . </summary>
		public static EntityField2 StatusCodeDescription { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.StatusCodeDescription);}}
		/// <summary>Totalrecords . </summary>
		public static EntityField2 Totalrecords { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Totalrecords);}}
		/// <summary>InhOrder . </summary>
		public static EntityField2 InhOrder { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhOrder);}}
		/// <summary>InhReference1 . </summary>
		public static EntityField2 InhReference1 { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhReference1);}}
		/// <summary>InhVessel . </summary>
		public static EntityField2 InhVessel { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVessel);}}
		/// <summary>VesselName . </summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(GetEntityInvoiceListForAccrualsPagedResultFieldIndex.VesselName);}}
	}
}
