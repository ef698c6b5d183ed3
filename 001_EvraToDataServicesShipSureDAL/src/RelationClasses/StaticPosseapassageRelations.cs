/*
 * Holds one reused IEntityRelation for each relation property it names on PosseapassageRelations,
 * and creates a new PosseapassageRelations instance for every field. The static initializer fills
 * the fields in declaration order the first time the class is touched. If any getter throws, every
 * later access to the class fails with TypeInitializationException. Each field must name an
 * existing property of PosseapassageRelations, or the file will not compile.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticPosseapassageRelations
    {
        /// <summary>
        /// The type is fully qualified on every field because this file has no using directive for
        /// SD.LLBLGen.Pro.ORMSupportClasses.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NoonCommentEntityUsingPosIdSpaIdVesIdStatic = new PosseapassageRelations().NoonCommentEntityUsingPosIdSpaIdVesId;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosSeaBreakEntityUsingPosIdSpaIdVesIdStatic = new PosseapassageRelations().PosSeaBreakEntityUsingPosIdSpaIdVesId;
        /// <summary>
        /// This name lists the same three-part key, PosId, SpaId and VesId, that
        /// PosSeaPassageRunningHourRelations pairs from the other side.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosSeaPassageRunningHourEntityUsingPosIdSpaIdVesIdStatic = new PosseapassageRelations().PosSeaPassageRunningHourEntityUsingPosIdSpaIdVesId;
        /// <summary>
        /// Old and new port read separate properties, so these two PortEntity fields are distinct
        /// and must not be swapped.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingSpaPortOldStatic = new PosseapassageRelations().PortEntityUsingSpaPortOld;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingSpaPortNewStatic = new PosseapassageRelations().PortEntityUsingSpaPortNew;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WindForceEntityUsingSpaWindForceStatic = new PosseapassageRelations().WindForceEntityUsingSpaWindForce;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MeasurementunitEntityUsingMunIdUnitStatic = new PosseapassageRelations().MeasurementunitEntityUsingMunIdUnit;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PitchAndRollEntityUsingSpaPitchRollStatic = new PosseapassageRelations().PitchAndRollEntityUsingSpaPitchRoll;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosactivitytypeEntityUsingPlaIdStatic = new PosseapassageRelations().PosactivitytypeEntityUsingPlaId;
        /// <summary>
        /// The two PosAttributeLookupEntity fields read separate properties, one for each field
        /// named in the suffix.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingSpaSecurityStatic = new PosseapassageRelations().PosAttributeLookupEntityUsingSpaSecurity;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdRouteChangeReasonStatic = new PosseapassageRelations().PosAttributeLookupEntityUsingPlkIdRouteChangeReason;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosbarmovementEntityUsingSpaBarMovementStatic = new PosseapassageRelations().PosbarmovementEntityUsingSpaBarMovement;
        /// <summary>
        /// The name lists two key parts, PosId and VesId, where its neighbours list one.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPosIdVesIdStatic = new PosseapassageRelations().PoslistEntityUsingPosIdVesId;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWaveEntityUsingSpaWaveDirStatic = new PosseapassageRelations().PosWaveEntityUsingSpaWaveDir;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWaveEntityUsingSpaSeaStateStatic = new PosseapassageRelations().PosWaveEntityUsingSpaSeaState;
        /// <summary>
        /// SwellHeightEntity is reached twice, through SpaSwellHeig and SpaSeaHeig. Each suffix is
        /// spelled as the property name and must match it exactly.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellHeightEntityUsingSpaSwellHeigStatic = new PosseapassageRelations().SwellHeightEntityUsingSpaSwellHeig;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellHeightEntityUsingSpaSeaHeigStatic = new PosseapassageRelations().SwellHeightEntityUsingSpaSeaHeig;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellLengthEntityUsingSpaSwellLenStatic = new PosseapassageRelations().SwellLengthEntityUsingSpaSwellLen;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PosseapassageRelations().VesselEntityUsingVesId;
        /// <summary>
        /// This and the next four fields read separate VesselDirectionEntity properties, each
        /// through its own PosseapassageRelations object.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingSpaSwellDirStatic = new PosseapassageRelations().VesselDirectionEntityUsingSpaSwellDir;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingSpaCurrentStatic = new PosseapassageRelations().VesselDirectionEntityUsingSpaCurrent;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingSpaTrueWindDirStatic = new PosseapassageRelations().VesselDirectionEntityUsingSpaTrueWindDir;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingSpaSeaDirStatic = new PosseapassageRelations().VesselDirectionEntityUsingSpaSeaDir;
        /// <summary>
        /// This field is last in declaration order, so it is the last one assigned during type
        /// initialization.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingSpaWindDirStatic = new PosseapassageRelations().VesselDirectionEntityUsingSpaWindDir;
    }
}
