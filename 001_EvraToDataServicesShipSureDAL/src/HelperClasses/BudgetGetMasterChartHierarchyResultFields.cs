/*
 * Exposes each column of the BudgetGetMasterChartHierarchyResultEntity result as a static
 * EntityField2 property. Every getter hands its BudgetGetMasterChartHierarchyResultFieldIndex
 * member to EntityFieldFactory.Create and casts the result, and nothing is cached between reads.
 * Most columns fall into two parallel groups, one prefixed Ctd and one prefixed Cmd, and each
 * group has its own Id, Desc, Parent, AccId, IsPosting, Level and Tree columns. A single Cmh
 * column and the trailing OcvsmasterCount, NodeType and IsLubOil columns stand apart from both
 * groups. Because every property has the same return type, only the index member decides which
 * column a query uses.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity BudgetGetMasterChartHierarchyResultEntity</summary>
    public class BudgetGetMasterChartHierarchyResultFields
    {
        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId
        {
            // CtdId and CmdId map to different index members. A filter meant for one group's key
            // silently targets the other group's column if the prefix is mistyped, because both
            // compile as EntityField2.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdId))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdDesc field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdDesc
        {
            // CtdDesc is the Ctd counterpart of CmdDesc further down, and each resolves its own
            // column.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdDesc))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdParent field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdParent
        {
            // CtdParent and CmdParent are separate fields. A predicate or join on one does not
            // constrain the other.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdParent))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdAccId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdAccId
        {
            // CtdAccId and CmdAccId are distinct index members, even though the two properties
            // share the same shape.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdAccId))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdIsPosting field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdIsPosting
        {
            // The two groups also keep separate IsPosting columns. Filtering on CtdIsPosting says
            // nothing about CmdIsPosting.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdIsPosting))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdLevel field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdLevel
        {
            // CtdLevel comes from the Ctd group. Ordering by it differs from ordering by CmdLevel,
            // because each names its own column.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdLevel))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdTree field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdTree
        {
            // CtdTree and CmdTree are separate fields with separate index members.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdTree))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdIsActive field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdIsActive
        {
            // The Ctd group exposes CtdIsActive, while the Cmd group exposes CmdInactive further
            // down instead of a CmdIsActive. Code that copies a filter between the groups by
            // swapping the prefix will not compile for this pair.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdIsActive))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CtdInvType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdInvType
        {
            // CtdInvType has no Cmd counterpart in this class.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CtdInvType))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmhId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhId
        {
            // CmhId is the only column with the Cmh prefix. It resolves its own index member and
            // belongs to neither the Ctd nor the Cmd group.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmhId))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdId
        {
            // The Cmd group starts here. Its members are not listed in the same order as the Ctd
            // group above, so line-by-line comparison between the groups is unreliable.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdId))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdDesc field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDesc
        {
            // CmdDesc resolves its own index member, separate from CtdDesc.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdDesc))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdAccId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAccId
        {
            // CmdAccId is separate from CtdAccId. Using the wrong one changes which account column
            // a query reads, with no compile error.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdAccId))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdLevel field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdLevel
        {
            // CmdLevel is read from its own column, not shared with CtdLevel.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdLevel))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdIsPosting field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdIsPosting
        {
            // CmdIsPosting is independent of CtdIsPosting, so filtering on one leaves the other
            // unconstrained.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdIsPosting))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdTree field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdTree
        {
            // CmdTree resolves its own index member.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdTree))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdParent field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdParent
        {
            // CmdParent is separate from CtdParent.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdParent))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdInactive field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdInactive
        {
            // CmdInactive is the Cmd-side field discussed at CtdIsActive. Its name as written is
            // the only way to reach it.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdInactive))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.CmdSeq field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdSeq
        {
            // CmdSeq has no Ctd counterpart in this class.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.CmdSeq))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.OcvsmasterCount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcvsmasterCount
        {
            // The property name OcvsmasterCount must be written exactly as shown, since C#
            // identifiers are case-sensitive.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.OcvsmasterCount))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.NodeType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NodeType
        {
            // ViewPostedBudgetResultFields also has a NodeType property, but that getter passes a
            // ViewPostedBudgetResultFieldIndex member. The two properties are not interchangeable
            // even though both return EntityField2.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.NodeType))); }
        }

        /// <summary>Creates a new BudgetGetMasterChartHierarchyResultEntity.IsLubOil field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLubOil
        {
            // IsLubOil also appears in ViewPostedBudgetResultFields with that class's own index
            // member, so each property must be used only with queries on its own result.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetMasterChartHierarchyResultFieldIndex.IsLubOil))); }
        }

    }
}
