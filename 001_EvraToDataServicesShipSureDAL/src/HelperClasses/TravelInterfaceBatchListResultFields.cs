/*
 * Exposes each column of the TravelInterfaceBatchListResultEntity result as a static EntityField2
 * property for building queries against that result. Every getter sends its own
 * TravelInterfaceBatchListResultFieldIndex member to EntityFieldFactory.Create, casts the returned
 * object, and keeps nothing between reads. All eight properties share one return type, so the
 * index member alone decides which column a filter, sort or projection uses.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity TravelInterfaceBatchListResultEntity</summary>
    public class TravelInterfaceBatchListResultFields
    {
        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.TravelVoucher field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TravelVoucher
        {
            // TravelVoucher and InhVoucher are separate index members. Matching on one never
            // compares against the other.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.TravelVoucher))); }
        }

        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.InhVoucher field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher
        {
            // InhVoucher resolves its own column, distinct from TravelVoucher above.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.InhVoucher))); }
        }

        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.InvoiceNo field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNo
        {
            // InvoiceNo is independent of both voucher columns.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.InvoiceNo))); }
        }

        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.GltId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId
        {
            // GltId is its own column, separate from the voucher and invoice columns.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.GltId))); }
        }

        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.Currency field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Currency
        {
            // The direct cast throws InvalidCastException if the factory ever returns an object of
            // another type, rather than handing back null.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.Currency))); }
        }

        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.Account field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Account
        {
            // Account resolves a separate index member from Currency and the amount columns.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.Account))); }
        }

        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.Amount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount
        {
            // Amount and BaseAmountUsd map to different index members. A filter or sum written on
            // Amount never reads BaseAmountUsd.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.Amount))); }
        }

        /// <summary>Creates a new TravelInterfaceBatchListResultEntity.BaseAmountUsd field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaseAmountUsd
        {
            // BaseAmountUsd must be named exactly as shown to select its column.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TravelInterfaceBatchListResultFieldIndex.BaseAmountUsd))); }
        }

    }
}
