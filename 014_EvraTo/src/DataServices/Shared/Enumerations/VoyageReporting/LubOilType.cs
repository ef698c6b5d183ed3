/*
 * Enumerates lub oil types as 39 members numbered 1 to 39, leaving 0 unnamed, each with an
 * EnumValueData Name and KeyValue. Members 1 to 4 have GLAS keys and Names ending in "(m3)". From
 * Cylinder (5) on, each key is the identifier spelled exactly. Several types recur under other
 * spellings, some differing only by letter case, so mapping text to a member has to use the exact
 * form.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum LubOilType
    {
        /// <summary>
        /// The keys of the first three members are not in number order: CLO (1) has GLAS00000027,
        /// Aux (2) has GLAS00000029 and CrankCase (3) has GLAS00000028.
        /// </summary>
        [EnumValueData(Name = "CLO (m3)", KeyValue = "GLAS00000027")]
        CLO = 1,

        /// <summary>
        /// Aux (2) and AUX (9) differ only by case, so a case-insensitive lookup of "aux" matches
        /// both of them. EngineAux (28) is a third, separate member.
        /// </summary>
        [EnumValueData(Name = "Aux (m3)", KeyValue = "GLAS00000029")]
        Aux = 2,

        /// <summary>
        /// CrankCase (3) and Crankcase (25) differ only by the case of one letter. CRANK_CASE (26),
        /// Crank (11), EngineCrank (30) and CrankCaseLubeOil (34) are further separate members.
        /// </summary>
        [EnumValueData(Name = "Crank Case (m3)", KeyValue = "GLAS00000028")]
        CrankCase = 3,

        /// <summary>
        /// General (4) and GENERAL (27) differ only by case, while GeneralLub (31) and
        /// GeneralLubeOil (35) are separate members.
        /// </summary>
        [EnumValueData(Name = "General (m3)", KeyValue = "GLAS00000063")]
        General = 4,
        /// <summary>
        /// Cylinder (5) and CYLINDER (36) differ only by case. CYL (10), CylOil (17), CylinderOil
        /// (24) and CylinderLubeOil (32) are other cylinder-named members, each with its own value.
        /// </summary>
        [EnumValueData(Name = "Cylinder", KeyValue = "Cylinder")]
        Cylinder = 5,
        /// <summary>
        /// This member is reached as LubOilType.System, so it does not clash with the System
        /// namespace outside the enum.
        /// </summary>
        [EnumValueData(Name = "System", KeyValue = "System")]
        System = 6,
        [EnumValueData(Name = "Crosshead", KeyValue = "Crosshead")]
        Crosshead = 7,
        [EnumValueData(Name = "Turbo", KeyValue = "Turbo")]
        Turbo = 8,
        [EnumValueData(Name = "AUX", KeyValue = "AUX")]
        AUX = 9,
        [EnumValueData(Name = "CYL", KeyValue = "CYL")]
        CYL = 10,
        [EnumValueData(Name = "Crank", KeyValue = "Crank")]
        Crank = 11,
        [EnumValueData(Name = "MADCO LUBOIL", KeyValue = "MADCO_LUBOIL")]
        MADCO_LUBOIL = 12,
        [EnumValueData(Name = "SILINDER LUBOIL", KeyValue = "SILINDER_LUBOIL")]
        SILINDER_LUBOIL = 13,
        [EnumValueData(Name = "AE LUB OIL", KeyValue = "AE_LUB_OIL")]
        AE_LUB_OIL = 14,
        [EnumValueData(Name = "HYD OIL", KeyValue = "HYD_OIL")]
        HYD_OIL = 15,
        [EnumValueData(Name = "System Oil", KeyValue = "SystemOil")]
        SystemOil = 16,
        [EnumValueData(Name = "Cyl Oil", KeyValue = "CylOil")]
        CylOil = 17,
        [EnumValueData(Name = "New Oil", KeyValue = "NewOil")]
        NewOil = 18,
        [EnumValueData(Name = "Used Oil", KeyValue = "UsedOil")]
        UsedOil = 19,
        [EnumValueData(Name = "Lub Dummy Type", KeyValue = "LubDummyType")]
        LubDummyType = 20,
        [EnumValueData(Name = "Lub Sys Oil", KeyValue = "LubSysOil")]
        LubSysOil = 21,
        [EnumValueData(Name = "Lub Cyl Oil", KeyValue = "LubCylOil")]
        LubCylOil = 22,
        [EnumValueData(Name = "Lub Gen Oil", KeyValue = "LubGenOil")]
        LubGenOil = 23,
        [EnumValueData(Name = "Cylinder Oil", KeyValue = "CylinderOil")]
        CylinderOil = 24,
        [EnumValueData(Name = "Crankcase", KeyValue = "Crankcase")]
        Crankcase = 25,
        [EnumValueData(Name = "CRANK CASE", KeyValue = "CRANK_CASE")]
        CRANK_CASE = 26,
        [EnumValueData(Name = "GENERAL", KeyValue = "GENERAL")]
        GENERAL = 27,
        [EnumValueData(Name = "Engine Aux", KeyValue = "EngineAux")]
        EngineAux = 28,
        [EnumValueData(Name = "Engine Cly Clo", KeyValue = "EngineClyClo")]
        EngineClyClo = 29,
        [EnumValueData(Name = "Engine Crank", KeyValue = "EngineCrank")]
        EngineCrank = 30,
        [EnumValueData(Name = "General Lub", KeyValue = "GeneralLub")]
        GeneralLub = 31,
        [EnumValueData(Name = "Cylinder Lube Oil", KeyValue = "CylinderLubeOil")]
        CylinderLubeOil = 32,
        [EnumValueData(Name = "ME Cylinder Lube Oil", KeyValue = "MECylinderLubeOil")]
        MECylinderLubeOil = 33,
        [EnumValueData(Name = "Crank Case Lube Oil", KeyValue = "CrankCaseLubeOil")]
        CrankCaseLubeOil = 34,
        [EnumValueData(Name = "General Lube Oil", KeyValue = "GeneralLubeOil")]
        GeneralLubeOil = 35,
        [EnumValueData(Name = "CYLINDER", KeyValue = "CYLINDER")]
        CYLINDER = 36,
        [EnumValueData(Name = "CIRCULATING2", KeyValue = "CIRCULATING2")]
        CIRCULATING2 = 37,
        [EnumValueData(Name = "CIRCULATING", KeyValue = "CIRCULATING")]
        CIRCULATING = 38,
        /// <summary>
        /// OTHER is the highest value at 39, so an unnumbered member appended after it would get
        /// 40.
        /// </summary>
        [EnumValueData(Name = "OTHER", KeyValue = "OTHER")]
        OTHER = 39
    }
}
