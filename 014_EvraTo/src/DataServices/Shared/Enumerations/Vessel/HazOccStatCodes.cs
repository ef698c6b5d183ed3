namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Each member pairs an explicit number with a stored key, so neither may be renumbered or
    /// rekeyed once data holds it. Members carry short codes while the display name is spelled out
    /// in the attribute, and Name values are not unique: ShipLocation and ShipLocationOther each
    /// appear twice with different keys, so lookups by Name can match more than one member. Values
    /// run 1 to 56 with no zero member, so a default of this type matches none of them. New members
    /// should take the next free number and a key not already used here.
    /// </summary>
    public enum HazOccStatCodes : int
    {
        /// <summary>
        /// enum member <c>Maneuvering</c> attribute <c>MANB</c>.
        /// </summary>
        [EnumValueData(Name = "Maneuvering", KeyValue = "MANB")]
        MN = 1,

        /// <summary>
        /// enum member <c>ShipLocation</c> attribute <c>SHLC</c>.
        /// </summary>
        [EnumValueData(Name = "ShipLocation", KeyValue = "SHLC")]
        SL = 2,

        /// <summary>
        /// enum member <c>AshoreLocation</c> attribute <c>ASHL</c>.
        /// </summary>
        [EnumValueData(Name = "AshoreLocation", KeyValue = "ASHL")]
        AL = 3,

        /// <summary>
        /// enum member <c>OnboardLocation</c> attribute <c>ONBL</c>.
        /// </summary>
        [EnumValueData(Name = "OnboardLocation", KeyValue = "ONBL")]
        OL = 4,

        /// <summary>
        /// enum member <c>AccidentType</c> attribute <c>TpcAcc</c>.
        /// </summary>
        [EnumValueData(Name = "AccidentType", KeyValue = "TpcAcc")]
        TA = 5,

        /// <summary>
        /// enum member <c>AccidentPlace</c> attribute <c>PLCINJ</c>.
        /// </summary>
        [EnumValueData(Name = "AccidentPlace", KeyValue = "PLCINJ")]
        PA = 6,

        /// <summary>
        /// enum member <c>DutyStatus</c> attribute <c>DUT</c>.
        /// </summary>
        [EnumValueData(Name = "DutyStatus", KeyValue = "DUT")]
        DS = 7,

        /// <summary>
        /// enum member <c>Department</c> attribute <c>DEP</c>.
        /// </summary>
        [EnumValueData(Name = "Department", KeyValue = "DEP")]
        DP = 8,

        /// <summary>
        /// enum member <c>InjuryType</c> attribute <c>TypInj</c>.
        /// </summary>
        [EnumValueData(Name = "InjuryType", KeyValue = "TypInj")]
        IT = 9,

        /// <summary>
        /// enum member <c>AccidentCause</c> attribute <c>CscAcc</c>.
        /// </summary>
        [EnumValueData(Name = "AccidentCause", KeyValue = "CscAcc")]
        CA = 10,

        /// <summary>
        /// enum member <c>ShipLocationOther</c> attribute <c>INCMAN003236</c>.
        /// </summary>
        [EnumValueData(Name = "ShipLocationOther", KeyValue = "INCMAN003236")]
        LO = 11,

        /// <summary>
        /// enum member <c>BodyAreas</c> attribute <c>BDAR</c>.
        /// </summary>
        [EnumValueData(Name = "BodyAreas", KeyValue = "BDAR")]
        BA = 12,

        /// <summary>
        /// enum member <c>PPE</c> attribute <c>PPE</c>.
        /// </summary>
        [EnumValueData(Name = "PPE", KeyValue = "PPE")]
        PE = 13,

        /// <summary>
        /// enum member <c>Planning</c> attribute <c>PLPR</c>.
        /// </summary>
        [EnumValueData(Name = "Planning", KeyValue = "PLPR")]
        PL = 14,

        /// <summary>
        /// enum member <c>Tools</c> attribute <c>VEEQ</c>.
        /// </summary>
        [EnumValueData(Name = "Tools", KeyValue = "VEEQ")]
        TL = 15,

        /// <summary>
        /// enum member <c>Jobs</c> attribute <c>JFTS</c>.
        /// </summary>
        [EnumValueData(Name = "Jobs", KeyValue = "JFTS")]
        JB = 16,

        /// <summary>
        /// enum member <c>Factors</c> attribute <c>PEFA</c>.
        /// </summary>
        [EnumValueData(Name = "Factors", KeyValue = "PEFA")]
        FT = 17,

        /// <summary>
        /// enum member <c>Training</c> attribute <c>TRSK</c>.
        /// </summary>
        [EnumValueData(Name = "Training", KeyValue = "TRSK")]
        TR = 18,

        /// <summary>
        /// enum member <c>PAXAshoreLocation</c> attribute <c>ASHLP</c>.
        /// </summary>
        [EnumValueData(Name = "PAXAshoreLocation", KeyValue = "ASHLP")]
        PS = 19,

        /// <summary>
        /// enum member <c>PAXOnboardLocation</c> attribute <c>ONBLP</c>.
        /// </summary>
        [EnumValueData(Name = "PAXOnboardLocation", KeyValue = "ONBLP")]
        PB = 20,

        /// <summary>
        /// enum member <c>ShipLocation</c> attribute <c>SHLCP</c>.
        /// </summary>
        [EnumValueData(Name = "ShipLocation", KeyValue = "SHLCP")]
        PSL = 21,

        /// <summary>
        /// enum member <c>ShipLocationOther</c> attribute <c>INCMAN003263</c>.
        /// </summary>
        [EnumValueData(Name = "ShipLocationOther", KeyValue = "INCMAN003263")]
        PLO = 22,

        /// <summary>
        /// enum member <c>ShipOperation</c> attribute <c>SHOP</c>.
        /// </summary>
        [EnumValueData(Name = "ShipOperation", KeyValue = "SHOP")]
        SO = 23,

        /// <summary>
        /// enum member <c>PrimaryEquipment</c> attribute <c>PED</c>.
        /// </summary>
        [EnumValueData(Name = "PrimaryEquipment", KeyValue = "PED")]
        PD = 24,

        /// <summary>
        /// enum member <c>PollutionCategory</c> attribute <c>POLUT</c>.
        /// </summary>
        [EnumValueData(Name = "PollutionCategory", KeyValue = "POLUT")]
        PT = 25,

        /// <summary>
        /// enum member <c>Operation</c> attribute <c>NMOP</c>.
        /// </summary>
        [EnumValueData(Name = "Operation", KeyValue = "NMOP")]
        NM = 26,

        /// <summary>
        /// enum member <c>PossConsequences</c> attribute <c>NMPC</c>.
        /// </summary>
        [EnumValueData(Name = "PossConsequences", KeyValue = "NMPC")]
        PC = 27,

        /// <summary>
        /// enum member <c>Acts</c> attribute <c>DCSA</c>.
        /// </summary>
        [EnumValueData(Name = "Acts", KeyValue = "DCSA")]
        AT = 28,

        /// <summary>
        /// enum member <c>Conditions</c> attribute <c>DASC</c>.
        /// </summary>
        [EnumValueData(Name = "Conditions", KeyValue = "DASC")]
        CT = 29,

        /// <summary>
        /// enum member <c>Weather</c> attribute <c>ENWE</c>.
        /// </summary>
        [EnumValueData(Name = "Weather", KeyValue = "ENWE")]
        WE = 30,

        /// <summary>
        /// enum member <c>Motion</c> attribute <c>ENSM</c>.
        /// </summary>
        [EnumValueData(Name = "Motion", KeyValue = "ENSM")]
        MT = 31,

        /// <summary>
        /// enum member <c>Lighting</c> attribute <c>ENLN</c>.
        /// </summary>
        [EnumValueData(Name = "Lighting", KeyValue = "ENLN")]
        LN = 32,

        /// <summary>
        /// enum member <c>DeckSurface</c> attribute <c>ENDS</c>.
        /// </summary>
        [EnumValueData(Name = "DeckSurface", KeyValue = "ENDS")]
        DK = 33,

        /// <summary>
        /// enum member <c>Access</c> attribute <c>ENAC</c>.
        /// </summary>
        [EnumValueData(Name = "Access", KeyValue = "ENAC")]
        CS = 34,

        /// <summary>
        /// enum member <c>Ventilation</c> attribute <c>ENVE</c>.
        /// </summary>
        [EnumValueData(Name = "Ventilation", KeyValue = "ENVE")]
        VT = 35,

        /// <summary>
        /// enum member <c>Substandard Acts</c> attribute <c>SBACT</c>.
        /// </summary>
        [EnumValueData(Name = "Substandard Acts", KeyValue = "SBACT")]
        SSA = 36,

        /// <summary>
        /// enum member <c>Substandard Conditions</c> attribute <c>SBCON</c>.
        /// </summary>
        [EnumValueData(Name = "Substandard Conditions", KeyValue = "SBCON")]
        SSC = 37,

        /// <summary>
        /// enum member <c>Human Factors</c> attribute <c>RCHUM</c>.
        /// </summary>
        [EnumValueData(Name = "Human Factors", KeyValue = "RCHUM")]
        RCH = 38,

        /// <summary>
        /// enum member <c>Job Factors</c> attribute <c>RCJOB</c>.
        /// </summary>
        [EnumValueData(Name = "Job Factors", KeyValue = "RCJOB")]
        RCJ = 39,

        /// <summary>
        /// enum member <c>Management Failure</c> attribute <c>RCMAN</c>.
        /// </summary>
        [EnumValueData(Name = "Management Failure", KeyValue = "RCMAN")]
        RCM = 40,

        /// <summary>
        /// enum member <c>House Keeping</c> attribute <c>HSKP</c>.
        /// </summary>
        [EnumValueData(Name = "House Keeping", KeyValue = "HSKP")]
        HSK = 41,

        /// <summary>
        /// enum member <c>Pitch &amp; Roll</c> attribute <c>PTRL</c>.
        /// </summary>
        [EnumValueData(Name = "Pitch & Roll", KeyValue = "PTRL")]
        PTR = 42,

        /// <summary>
        /// enum member <c>Familiarity</c> attribute <c>JFFA</c>.
        /// </summary>
        [EnumValueData(Name = "Familiarity", KeyValue = "JFFA")]
        JFF = 43,

        /// <summary>
        /// enum member <c>SystemAreas</c> attribute <c>SYSA</c>.
        /// </summary>
        [EnumValueData(Name = "SystemAreas", KeyValue = "SYSA")]
        SYS= 44,

        /// <summary>
        /// enum member <c>EquipmentTypes</c> attribute <c>NAVG</c>.
        /// </summary>
        [EnumValueData(Name = "EquipmentTypes", KeyValue = "NAVG")]
        EQP = 45,

        /// <summary>
        /// enum member <c>ActionTypes</c> attribute <c>ACTT</c>.
        /// </summary>
        [EnumValueData(Name = "ActionTypes", KeyValue = "ACTT")]
        ACT = 46,

        /// <summary>
        /// enum member <c>HazOccCreateQst</c> attribute <c>HAZQ</c>.
        /// </summary>
        [EnumValueData(Name = "HazOccCreateQst", KeyValue = "HAZQ")]
        HZQ = 47,

        /// <summary>
        /// enum member <c>VisitType</c> attribute <c>MMVT</c>.
        /// </summary>
        [EnumValueData(Name = "VisitType", KeyValue = "MMVT")]
        MMVT = 48,

        /// <summary>
        /// enum member <c>Limitation</c> attribute <c>MMD1</c>.
        /// </summary>
        [EnumValueData(Name = "Limitation", KeyValue = "MMD1")]
        MMD = 49,

        /// <summary>
        /// enum member <c>Medical Illness</c> attribute <c>MedIll</c>.
        /// </summary>
        [EnumValueData(Name = "Medical Illness", KeyValue = "MedIll")]
        MedIll = 50,

        /// <summary>
        /// enum member <c>ShipAshoreOtherLocation</c> attribute <c>GLAS00003271</c>.
        /// </summary>
        [EnumValueData(Name = "ShipAshoreOtherLocation", KeyValue = "GLAS00003271")]
        SHOT = 51,

        /// <summary>
        /// enum member <c>Positive Observation</c> attribute <c>PoObs</c>.
        /// </summary>
        [EnumValueData(Name = "Positive Observation", KeyValue = "PoObs")]
        PoObs = 52,

        /// <summary>
        /// enum member <c>Activity Performed</c> attribute <c>ACTPER</c>.
        /// </summary>
        [EnumValueData(Name = "Activity Performed", KeyValue = "ACTPER")]
        ACTPER = 53,

        /// <summary>
        /// enum member <c>Closure Questions</c> attribute <c>ClsQue</c>.
        /// </summary>
        [EnumValueData(Name = "Closure Questions", KeyValue = "ClsQue")]
        ClsQue = 54,
        
        /// <summary>
        /// enum member <c>Vessel Stabilizer</c> attribute <c>VesSta</c>.
        /// </summary>
        [EnumValueData(Name = "Vessel Stabilizer", KeyValue = "VesSta")]
        VesSta = 55,

        /// <summary>
        /// enum member <c>Hazzoc Approval</c> attribute <c>HAZAPR</c>.
        /// </summary>
        [EnumValueData(Name = "Hazzoc Approval", KeyValue = "HAZAPR")]
        HAZAPR = 56,
        [EnumValueData(Name = "Accident Duty", KeyValue = "AccidentDuty")]
        AccidentDuty = 57,
        [EnumValueData(Name = "Injury", KeyValue = "Injury")]
        Injury = 58,
        [EnumValueData(Name = "Accident Type", KeyValue = "AccidentType")]
        AccidentType = 59,
        [EnumValueData(Name = "Body Area", KeyValue = "BodyArea")]
        BodyArea = 60,
        [EnumValueData(Name = "Number Of Required Approvals", KeyValue = "NumberOfRequiredApprovals")]
        NumberOfRequiredApprovals = 61
    }
}
