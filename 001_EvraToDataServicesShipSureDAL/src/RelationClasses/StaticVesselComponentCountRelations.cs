namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticVesselComponentCountRelations
    {
        /// <summary>
        /// Each field is built once, during type initialisation, from a throwaway
        /// VesselComponentCountRelations instance, so every caller shares one relation object
        /// instead of allocating a new one.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VesselComponentCountRelations().VesselEntityUsingVesId;
        /// <summary>
        /// Links on PgrId to the component, the same way the relation above links on VesId to the
        /// vessel.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic = new VesselComponentCountRelations().VesselComponentEntityUsingPgrId;

        /// <summary>CTor</summary>
        static StaticVesselComponentCountRelations()
        {
        }
    }
}
