using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: DrydockVarianceDetail. </summary>
    public partial class DrydockVarianceDetailRelations
    {
        /// <summary>CTor</summary>
        public DrydockVarianceDetailRelations()
        {
        }

        /// <summary>Gets all relations of the DrydockVarianceDetailEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // A variance detail links to Currency by CurId and to VesDryDockIwsdetail by VdiId.
            var toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CurrencyEntityUsingCurId);
            toReturn.Add(this.VesDryDockIwsdetailEntityUsingVdiId);
            return toReturn;
        }

        
        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between DrydockVarianceDetailEntity and CurrencyEntity over the 1:1 relation they have, using the relation between the fields: Currency.CurId - DrydockVarianceDetail.CurId</summary>
        public virtual IEntityRelation CurrencyEntityUsingCurId
        {
            get
            {
                // The navigator is "Currency", and false places the variance detail on the foreign
                // key side.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Currency", false);
                // Currency.CurId is the primary key side and DrydockVarianceDetail.CurId the
                // foreign key side.
                relation.AddEntityFieldPair(CurrencyFields.CurId, DrydockVarianceDetailFields.CurId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DrydockVarianceDetailEntity", true);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between DrydockVarianceDetailEntity and VesDryDockIWSDetailEntity over the 1:1 relation they have, using the relation between the fields: VesDryDockIWSDetail.VdiId - DrydockVarianceDetail.VdiId</summary>
        public virtual IEntityRelation VesDryDockIwsdetailEntityUsingVdiId
        {
            get
            {
                // The navigator name is written "VesDryDockIwsdetail", matching the field and
                // entity type names used in the code rather than the spelling in the summary
                // above.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesDryDockIwsdetail", false);
                // VesDryDockIwsdetail.VdiId is the primary key side and
                // DrydockVarianceDetail.VdiId the foreign key side.
                relation.AddEntityFieldPair(VesDryDockIwsdetailFields.VdiId, DrydockVarianceDetailFields.VdiId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DrydockVarianceDetailEntity", true);
                return relation;
            }
        }
        #endregion
    
        #region Custom Relations
        /// <summary>Gets a list of all relations of type 'subTypeEntityName'</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This always returns null, since there is no inheritance.
            return null;
        }

        /// <summary>Gets a list of all relations defined for this entity which represent relations between super/sub types</summary>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
        #endregion
    }

    /// <summary>Used to get a properly configured relation for the requested Self Servicing situation.</summary>
    internal static class StaticDrydockVarianceDetailRelations
    {
        internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic;
        internal static readonly IEntityRelation VesDryDockIwsdetailEntityUsingVdiIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticDrydockVarianceDetailRelations()
        {
            // Both relations are read from one instance and then fixed for the life of the
            // AppDomain.
            var relations = new ShipSure.DAL.RelationClasses.DrydockVarianceDetailRelations();
            CurrencyEntityUsingCurIdStatic = relations.CurrencyEntityUsingCurId;
            VesDryDockIwsdetailEntityUsingVdiIdStatic = relations.VesDryDockIwsdetailEntityUsingVdiId;
        }
    }
}
