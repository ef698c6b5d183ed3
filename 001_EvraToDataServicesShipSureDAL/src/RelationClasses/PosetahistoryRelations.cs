namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: POSEtaHistory. </summary>
    public class PosetahistoryRelations
    {
        /// <summary>Returns all relations of the entity, using the relations factory. </summary>
        /// <returns>Relation object</returns>
        public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
        {
            // A new list is built on each call. It always holds exactly one relation.
            System.Collections.Generic.List<IEntityRelation>   toReturn = new System.Collections.Generic.List<IEntityRelation>();
            // This relation is the only link from the ETA history entity. Any other relation would
            // need to be added both here and in the static class.
            toReturn.Add(this.UserDetailEntityUsingPehUpdatedBy);
            return toReturn;
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between PosetahistoryEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEtaHistory.PehUpdatedBy - UserDetail.UsrId</summary>
        public virtual IEntityRelation UserDetailEntityUsingPehUpdatedBy
        {
            get
            {
                // This is declared ManyToOne, like the ManyToOne relations in the other files.
                // The field pair below puts UserDetail.UsrId on the primary key side and
                // PehUpdatedBy on the foreign key side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosetahistoryFields.PehUpdatedBy);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
                // The history entity is looked up on the foreign key side with true, as in the
                // other relation classes.
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosetahistoryEntity", true);
                return relation;
            }
        }

        /// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
        /// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
        public virtual IEntityRelation GetSuperTypeRelation() { return null;}
        #endregion
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticPosetahistoryRelations
    {
        /// <summary>
        /// Built once, when the static class is first used, and shared after that. Code that needs
        /// a relation it can change should read the instance property instead.
        /// </summary>
        internal static readonly IEntityRelation UserDetailEntityUsingPehUpdatedByStatic = new PosetahistoryRelations().UserDetailEntityUsingPehUpdatedBy;

        /// <summary>CTor</summary>
        static StaticPosetahistoryRelations()
        {
        }
    }
}
