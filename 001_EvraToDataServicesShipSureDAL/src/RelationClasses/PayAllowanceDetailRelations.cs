using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: PayAllowanceDetail. </summary>
    public class PayAllowanceDetailRelations
    {
        /// <summary>CTor</summary>
        public PayAllowanceDetailRelations()
        {
        }

        /// <summary>Gets all relations of the PayAllowanceDetailEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations() {
            // One 1:n relation to rank maps, then two m:1 relations to rank and header.
            List<IEntityRelation> relations = new List<IEntityRelation>();
            relations.Add(this.PayAllowanceVesRankMapEntityUsingAdtId);
            relations.Add(this.CrewRankEntityUsingAdtDefRank);
            relations.Add(this.PayAllowanceHeaderEntityUsingAlhId);
            return relations;
        }

        /// <summary>Returns a new IEntityRelation object, between PayAllowanceDetailEntity and PayAllowanceVesRankMapEntity over the 1:n relation they have, using the relation between the fields: PayAllowanceDetail.AdtId - PayAllowanceVesRankMap.AdtId</summary>
        public virtual IEntityRelation PayAllowanceVesRankMapEntityUsingAdtId
        {
            get
            {
                // One detail row can map to many vessel-rank rows, joined on AdtId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PayAllowanceVesRankMaps", true);
                relation.AddEntityFieldPair(PayAllowanceDetailFields.AdtId, PayAllowanceVesRankMapFields.AdtId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between PayAllowanceDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: PayAllowanceDetail.AdtDefRank - CrewRank.RnkId</summary>
        public virtual IEntityRelation CrewRankEntityUsingAdtDefRank
        {
            get
            {
                // The FK column here is AdtDefRank, not RnkId: the column names differ, so the
                // join pairs CrewRank.RnkId with PayAllowanceDetail.AdtDefRank.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
                // The PK comes first even though the relation starts at the detail, which is the
                // FK side.
                relation.AddEntityFieldPair(CrewRankFields.RnkId, PayAllowanceDetailFields.AdtDefRank);

                // False on the rank side and true on the detail side, because the relation starts
                // at PayAllowanceDetail.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceDetailEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between PayAllowanceDetailEntity and PayAllowanceHeaderEntity over the m:1 relation they have, using the relation between the fields: PayAllowanceDetail.AlhId - PayAllowanceHeader.AlhId</summary>
        public virtual IEntityRelation PayAllowanceHeaderEntityUsingAlhId
        {
            get
            {
                // Many details belong to one header through AlhId; the header is the PK side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PayAllowanceHeader", false);
                relation.AddEntityFieldPair(PayAllowanceHeaderFields.AlhId, PayAllowanceDetailFields.AlhId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceHeaderEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceDetailEntity", true);
                return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object which represents the relation with the sub type specified.</summary>
        /// <returns>IEntityRelation value or null if the relation isn't available.</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // Always null; this entity has no subtypes.
            return null;
        }

        /// <summary>Returns a new IEntityRelation object which represents the relation with the super type.</summary>
        /// <returns>IEntityRelation value or null if the relation isn't available.</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // Always null; there is no supertype.
            return null;
        }
    }

    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticPayAllowanceDetailRelations
    {
        /// <summary>
        /// Shared read-only instances, filled once by the static constructor below.
        /// </summary>
        internal static readonly IEntityRelation PayAllowanceVesRankMapEntityUsingAdtIdStatic;
        internal static readonly IEntityRelation CrewRankEntityUsingAdtDefRankStatic;
        internal static readonly IEntityRelation PayAllowanceHeaderEntityUsingAlhIdStatic;

        /// <summary>CTor</summary>
        static StaticPayAllowanceDetailRelations()
        {
            // Each call makes a new PayAllowanceDetailRelations; the getter's result does not
            // depend on the instance.
            PayAllowanceVesRankMapEntityUsingAdtIdStatic = new PayAllowanceDetailRelations().PayAllowanceVesRankMapEntityUsingAdtId;
            CrewRankEntityUsingAdtDefRankStatic = new PayAllowanceDetailRelations().CrewRankEntityUsingAdtDefRank;
            PayAllowanceHeaderEntityUsingAlhIdStatic = new PayAllowanceDetailRelations().PayAllowanceHeaderEntityUsingAlhId;
        }
    }
}
