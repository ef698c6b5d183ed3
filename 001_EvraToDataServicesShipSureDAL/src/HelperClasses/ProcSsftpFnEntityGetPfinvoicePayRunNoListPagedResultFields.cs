/*
 * Exposes the two columns of the paged pay run number list, PayRunNo and PaidDate, as static
 * properties that look up their member of
 * ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex, pass it to
 * EntityFieldFactory.Create and cast the result to EntityField2.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    /// <summary>
    /// Field Creation Class for entity FnEntityGetPFInvoicePayRunNoListPagedResultEntity and datasource FnEntityGetPFInvoicePayRunNoListPagedResult. 
    /// </summary>
    public class ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFields
    {
        public static EntityField2 PayRunNo { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex.PayRunNo);}}
        /// <summary>
        /// The explicit cast throws InvalidCastException if the factory returns a field that is not
        /// an EntityField2.
        /// </summary>
        public static EntityField2 PaidDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex.PaidDate);}}

    }
}
