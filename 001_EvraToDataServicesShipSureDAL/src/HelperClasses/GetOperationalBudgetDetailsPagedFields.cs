/*
 * Exposes one static property per field of the GetOperationalBudgetDetailsPaged result. Each
 * property passes the GetOperationalBudgetDetailsPagedFieldIndex value of the same name to
 * EntityFieldFactory.Create and casts the result to EntityField2. Nothing is cached here, so every
 * read of a property calls the factory again. The properties share no state and can be read in any
 * order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity GetOperationalBudgetDetailsPaged</summary>
    public class GetOperationalBudgetDetailsPagedFields
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException at run time if the factory returns
        /// anything other than an EntityField2, and the same holds for every property below.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.TemplateId))); } }
        /// <summary>
        /// Each property name matches its index member exactly, so renaming a member of
        /// GetOperationalBudgetDetailsPagedFieldIndex means renaming the matching property here
        /// too.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.Description))); } }
        /// <summary>
        /// This AccountCode reads GetOperationalBudgetDetailsPagedFieldIndex, not the crew wages
        /// index enums, so it is not interchangeable with the AccountCode properties of the crew
        /// wages field classes.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.AccountCode))); } }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.IsPosting))); } }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Level { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.Level))); } }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentAccountCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.ParentAccountCode))); } }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateSortOrder { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.TemplateSortOrder))); } }
        /// <summary>
        /// Reading a property twice calls the factory twice. Code that needs one field object in
        /// several places can keep the returned value in a local.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetAmount { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.BudgetAmount))); } }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualAmount { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.ActualAmount))); } }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetYear { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.BudgetYear))); } }
        /// <summary>
        /// A field added to GetOperationalBudgetDetailsPagedFieldIndex can only be reached through
        /// this class once a matching property is added here.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdBudgetViewName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetOperationalBudgetDetailsPagedFieldIndex.ChdBudgetViewName))); } }
    }
}
