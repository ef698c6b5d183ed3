/*
 * Enumerates oil grade types for voyages as 43 members, numbered 0 and then 2 to 43, each with an
 * EnumValueData Name and KeyValue. The first six members use one- or two-letter keys, and two of
 * those keys are the same. From DM (7) on, the key is the identifier spelled exactly. Grades recur
 * under different spellings, including pairs that differ only by case, so any mapping from text to
 * a member must use the exact form.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum OillGradeTypeSpecificationForVoyage
    {
        /// <summary>
        /// FO (0) and LSFO (2) both carry the key "F", so that key leads back to either member.
        /// FO's Name "HFO" is also the Name of HFO (10), and Hfo (36) differs from HFO only by
        /// case.
        /// </summary>
        [EnumValueData(Name = "HFO", KeyValue = "F")]
        FO = 0,

        /// <summary>
        /// No member has the value 1, so casting 1 to this enum gives an unnamed value. LSFO's Name
        /// "LFO" is repeated on LFO (34), and Lfo (37) differs from LFO only by case.
        /// </summary>
        [EnumValueData(Name = "LFO", KeyValue = "F")]
        LSFO = 2,

        [EnumValueData(Name = "DO", KeyValue = "D")]
        DO = 3,

        [EnumValueData(Name = "GO", KeyValue = "G")]
        GO = 4,

        /// <summary>
        /// LNG carries the Name "LIQ GAS" and the key "N". Lng (38) and LNGBunker (35) are separate
        /// members.
        /// </summary>
        [EnumValueData(Name = "LIQ GAS", KeyValue = "N")]
        LNG = 5,

        /// <summary>
        /// LubOil is the only lube grade among the first six members, and it uses the key "O".
        /// </summary>
        [EnumValueData(Name = "Lube Oil", KeyValue = "O")]
        LubOil = 6,
        /// <summary>
        /// From DM on, the KeyValue equals the identifier; for example, LSFO0050 (28) has the key
        /// "LSFO0050".
        /// </summary>
        [EnumValueData(Name = "DM", KeyValue = "DM")]
        DM = 7,
        [EnumValueData(Name = "FW", KeyValue = "FW")]
        FW = 8,
        [EnumValueData(Name = "FWP", KeyValue = "FWP")]
        FWP = 9,
        [EnumValueData(Name = "HFO", KeyValue = "HFO")]
        HFO = 10,
        [EnumValueData(Name = "ULSFO", KeyValue = "ULSFO")]
        ULSFO = 11,
        [EnumValueData(Name = "LSMDO", KeyValue = "LSMDO")]
        LSMDO = 12,
        [EnumValueData(Name = "ULSMGO", KeyValue = "ULSMGO")]
        ULSMGO = 13,
        /// <summary>
        /// NotDefined is 14, not 0, so the enum's default value is FO rather than NotDefined.
        /// </summary>
        [EnumValueData(Name = "Not Defined", KeyValue = "NotDefined")]
        NotDefined = 14,
        [EnumValueData(Name = "HSFO", KeyValue = "HSFO")]
        HSFO = 15,
        [EnumValueData(Name = "MGO", KeyValue = "MGO")]
        MGO = 16,
        /// <summary>
        /// MDO (17) and Mdo (24) differ only by case, as do MGO (16) and Mgo (27). MDMDO (23),
        /// ULSMDO (25) and LowSulphurMDO (26) are separate members.
        /// </summary>
        [EnumValueData(Name = "MDO", KeyValue = "MDO")]
        MDO = 17,
        [EnumValueData(Name = "LSGO", KeyValue = "LSGO")]
        LSGO = 18,
        [EnumValueData(Name = "RESIDUALOIL", KeyValue = "RESIDUALOIL")]
        RESIDUALOIL = 19,
        [EnumValueData(Name = "DISTILLATEOIL", KeyValue = "DISTILLATEOIL")]
        DISTILLATEOIL = 20,
        [EnumValueData(Name = "MDCLO", KeyValue = "MDCLO")]
        MDCLO = 21,
        [EnumValueData(Name = "MDGO", KeyValue = "MDGO")]
        MDGO = 22,
        [EnumValueData(Name = "MDMDO", KeyValue = "MDMDO")]
        MDMDO = 23,
        [EnumValueData(Name = "Mdo", KeyValue = "Mdo")]
        Mdo = 24,
        [EnumValueData(Name = "ULSMDO", KeyValue = "ULSMDO")]
        ULSMDO = 25,
        [EnumValueData(Name = "Low Sulphur MDO", KeyValue = "LowSulphurMDO")]
        LowSulphurMDO = 26,
        [EnumValueData(Name = "Mgo", KeyValue = "Mgo")]
        Mgo = 27,
        [EnumValueData(Name = "LSFO0050", KeyValue = "LSFO0050")]
        LSFO0050 = 28,
        [EnumValueData(Name = "Resiual High Sulphur Oil Grade Type", KeyValue = "ResiualHighSulphurOilGradeType")]
        ResiualHighSulphurOilGradeType = 29,
        [EnumValueData(Name = "Resiual Low Sulphur Oil Grade Type", KeyValue = "ResiualLowSulphurOilGradeType")]
        ResiualLowSulphurOilGradeType = 30,
        [EnumValueData(Name = "Diesal Low Sulfur Oil Grade Type", KeyValue = "DiesalLowSulfurOilGradeType")]
        DiesalLowSulfurOilGradeType = 31,
        [EnumValueData(Name = "Vgo Grade Type", KeyValue = "VgoGradeType")]
        VgoGradeType = 32,
        [EnumValueData(Name = "Cylender Lubricant Oil Grade Type", KeyValue = "CylenderLubricantOilGradeType")]
        CylenderLubricantOilGradeType = 33,
        [EnumValueData(Name = "LFO", KeyValue = "LFO")]
        LFO = 34,
        [EnumValueData(Name = "LNG Bunker", KeyValue = "LNGBunker")]
        LNGBunker = 35,
        [EnumValueData(Name = "Hfo", KeyValue = "Hfo")]
        Hfo = 36,
        [EnumValueData(Name = "Lfo", KeyValue = "Lfo")]
        Lfo = 37,
        [EnumValueData(Name = "Lng", KeyValue = "Lng")]
        Lng = 38,
        [EnumValueData(Name = "Distillate Grade Iso F", KeyValue = "DistillateGradeIsoF")]
        DistillateGradeIsoF = 39,
        [EnumValueData(Name = "Marine Diesel Oil Iso M", KeyValue = "MarineDieselOilIsoM")]
        MarineDieselOilIsoM = 40,
        [EnumValueData(Name = "Marine Gas Oil Iso G", KeyValue = "MarineGasOilIsoG")]
        MarineGasOilIsoG = 41,
        [EnumValueData(Name = "Marine Dist Crd Oil Iso D", KeyValue = "MarineDistCrdOilIsoD")]
        MarineDistCrdOilIsoD = 42,
        /// <summary>
        /// ResidualGradeIsoK is the highest value at 43.
        /// </summary>
        [EnumValueData(Name = "Residual Grade Iso K", KeyValue = "ResidualGradeIsoK")]
        ResidualGradeIsoK = 43
    }
}
