namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Implements the relations factory for the entity: ScheduleTiming. 
    /// </summary>
    public class ScheduleTimingRelations
    {
        /// <summary>CTor</summary>
        public ScheduleTimingRelations()
        {
        }

        /// <summary>Returns all relation objects which relate to this entity.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // This entity has no relations, so callers always get a new empty list and never null.
            // Iterating the result is therefore harmless.
            List<IEntityRelation> relations = new List<IEntityRelation>();
            return relations;
        }

        /// <summary>Gets the sub type relation for the sub type entity specified. This entity has no sub types, so null is returned.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // Always null whatever name is passed, because this entity has no sub types.
            return null;
        }

        /// <summary>Gets the relation for the creation of the complete hierarchy of the super type entity.</summary>
        /// <returns></returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // Always null, because there is no super type to join for the hierarchy.
            return null;
        }
    }


    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticScheduleTimingRelations
    {

        /// <summary>CTor</summary>
        static StaticScheduleTimingRelations()
        {
        }
    }
}
