/*
 * Exposes PayrunNumber and Errors, the two columns of the finalise unpaid invoices result, as
 * static properties that fetch fields from EntityFieldFactory by index and cast them to
 * EntityField2.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    /// <summary>
    /// Field Creation Class for entity FnFinaliseARUnpaidInvoicesResultEntity and datasource FnFinaliseARUnpaidInvoicesResult. 
    /// </summary>
    public class ProcSsftpFnFinaliseARUnpaidInvoicesResultFields
    {
        public static EntityField2 PayrunNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.PayrunNumber);}}
        /// <summary>
        /// Each read calls the factory again, because nothing is cached.
        /// </summary>
        public static EntityField2 Errors { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnFinaliseARUnpaidInvoicesResultFieldIndex.Errors);}}

    }
}
