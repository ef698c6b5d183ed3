/*
 * Gives typed access to the four columns of the paged payee list result. Each static property
 * passes its matching member of the field index enum to EntityFieldFactory.Create and casts the
 * result to EntityField2, for use in LLBLGen filters, sort clauses or projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    /// <summary>
    /// Field Creation Class for entity FnEntityGetPFInvoicePayeeListPagedResultEntity and datasource FnEntityGetPFInvoicePayeeListPagedResult. 
    /// </summary>
    public class ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFields
    {
        public static EntityField2 PayeeId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.PayeeId);}}
        public static EntityField2 PayeeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.PayeeName);}}
        public static EntityField2 InvoiceCurrency { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.InvoiceCurrency);}}
        /// <summary>
        /// Each property refers to an enum member by name, so renaming a member in the index enum
        /// alone stops this class from compiling.
        /// </summary>
        public static EntityField2 PayeeType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.PayeeType);}}

    }
}
