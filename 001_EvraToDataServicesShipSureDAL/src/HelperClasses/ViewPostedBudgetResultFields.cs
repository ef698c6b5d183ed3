/*
 * Exposes each column of the ViewPostedBudgetResultEntity result as a static EntityField2
 * property. Every getter resolves its own ViewPostedBudgetResultFieldIndex member through
 * EntityFieldFactory.Create, casts the returned object, and keeps no state, so reads can happen in
 * any order. The columns cover identifiers and codes, tree-related values such as Level and
 * ParentId, several amount columns, and four Total columns. Properties with the same name in
 * BudgetGetMasterChartHierarchyResultFields use that class's own index type and cannot stand in
 * for these.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity ViewPostedBudgetResultEntity</summary>
    public class ViewPostedBudgetResultFields
    {
        /// <summary>Creates a new ViewPostedBudgetResultEntity.TemplateId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId
        {
            // TemplateId and ParentId are separate index members. A query that relates rows by
            // parent must name ParentId explicitly.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.TemplateId))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.Description field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            // Description resolves its own column.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.Description))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.AccountCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode
        {
            // AccountCode, MasterAccountCode and BudgetAccountCode are three distinct index
            // members. Picking the wrong one still compiles and filters on a different column.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.AccountCode))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.MasterAccountCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MasterAccountCode
        {
            // MasterAccountCode is separate from AccountCode above and BudgetAccountCode below.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.MasterAccountCode))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.IsPosting field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting
        {
            // IsPosting here belongs to this result and is unrelated to the CtdIsPosting and
            // CmdIsPosting fields of the chart hierarchy result.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.IsPosting))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.Level field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Level
        {
            // Level is resolved from this class's index member, so it cannot be swapped with
            // CtdLevel or CmdLevel from the chart hierarchy class.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.Level))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.ParentId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
        {
            // ParentId names its own column, independent of TemplateId.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.ParentId))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.IsSplitUp field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUp
        {
            // IsSplitUp resolves its own index member.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.IsSplitUp))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.TemplateSortOrder field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateSortOrder
        {
            // TemplateSortOrder is a separate column. Sorting by it is not the same as sorting by
            // TemplateId.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.TemplateSortOrder))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.Bcgamount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bcgamount
        {
            // Bcgamount, AldaVanAmount, BudgetAmount and ActualAmount each map to their own
            // enum member. A predicate or sort written against one of them never touches the
            // others.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.Bcgamount))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.AldaVanAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AldaVanAmount
        {
            // AldaVanAmount must be written with this exact casing to compile.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.AldaVanAmount))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.BudgetAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetAmount
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.BudgetAmount))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.ActualAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualAmount
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.ActualAmount))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.NodeType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NodeType
        {
            // NodeType here uses ViewPostedBudgetResultFieldIndex, not the chart hierarchy
            // result's index type.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.NodeType))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.IsLubOil field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLubOil
        {
            // IsLubOil is likewise bound to this class's index type.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.IsLubOil))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.BudgetAccountCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetAccountCode
        {
            // BudgetAccountCode is the third account code column, separate from AccountCode and
            // MasterAccountCode.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.BudgetAccountCode))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.TotalLowAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalLowAmount
        {
            // TotalLowAmount, TotalAvgAmount, TotalHighAmount and TotalMedianAmount each map to
            // their own index member, so a filter or sort on one leaves the other three untouched.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.TotalLowAmount))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.TotalAvgAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAvgAmount
        {
            // TotalAvgAmount resolves a separate column from the other Total properties.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.TotalAvgAmount))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.TotalHighAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalHighAmount
        {
            // TotalHighAmount is independent of TotalLowAmount, even though the two are built the
            // same way.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.TotalHighAmount))); }
        }

        /// <summary>Creates a new ViewPostedBudgetResultEntity.TotalMedianAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalMedianAmount
        {
            // TotalMedianAmount selects its own index member, like the other three Total
            // properties.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViewPostedBudgetResultFieldIndex.TotalMedianAmount))); }
        }

    }
}
