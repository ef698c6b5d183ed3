/*
 * Exposes each column of the BudgetedTreePopulateResultEntity result as a static EntityField2
 * property. Each getter resolves its own BudgetedTreePopulateResultFieldIndex member through
 * EntityFieldFactory.Create and casts the returned object, and the class holds nothing between
 * calls. The first columns come as id and text pairs for office, fleet, vessel and budget,
 * followed by single columns. Property names here use lowercase id and text where other field
 * classes in this namespace use Id, so callers must match the casing shown.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity BudgetedTreePopulateResultEntity</summary>
    public class BudgetedTreePopulateResultFields
    {
        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Officeid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Officeid
        {
            // Officeid is spelled with a lowercase i. Since C# is case-sensitive,
            // BudgetedTreePopulateResultFields.OfficeId would not compile.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Officeid))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Officetext field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Officetext
        {
            // Officetext resolves a separate index member from Officeid, so a sort on the text
            // column is a different query from a sort on the id column.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Officetext))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Fleetid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fleetid
        {
            // Fleetid and Fleettext follow the same id and text pairing as the office columns.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Fleetid))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Fleettext field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fleettext
        {
            // Fleettext must keep its lowercase t, like the other text columns in this class.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Fleettext))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Vesselid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vesselid
        {
            // Vesselid is followed by VesImoNumber before Vesseltext, so the vessel columns do not
            // form a simple adjacent pair as the office and fleet columns do.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Vesselid))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.VesImoNumber field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesImoNumber
        {
            // VesImoNumber uses the Ves prefix rather than the Vessel prefix of its neighbours. It
            // still resolves its own index member.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.VesImoNumber))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Vesseltext field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vesseltext
        {
            // Vesseltext is separate from Vesselid and VesImoNumber. Each of the three can be
            // filtered independently.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Vesseltext))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Budgetid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budgetid
        {
            // Budgetid and Budgettext complete the id and text pairs.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Budgetid))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.Budgettext field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budgettext
        {
            // Budgettext is a separate column from Budgetid.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.Budgettext))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.ManName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManName
        {
            // ManName, BtyName and YerYear stand alone, with no id or text partner in this class.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.ManName))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.BtyName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtyName
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.BtyName))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.YerYear field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YerYear
        {
            // The property is named YerYear as shown.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.YerYear))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.BudSignedOff field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudSignedOff
        {
            // BudSignedOff and BudLocked are two separate index members. A filter on one does not
            // constrain the other.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.BudSignedOff))); }
        }

        /// <summary>Creates a new BudgetedTreePopulateResultEntity.BudLocked field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudLocked
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetedTreePopulateResultFieldIndex.BudLocked))); }
        }

    }
}
