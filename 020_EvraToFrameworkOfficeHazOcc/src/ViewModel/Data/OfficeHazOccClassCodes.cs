using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// Incident classification codes. KeyValue holds the stored lookup key and Name the label
    /// shown. The numbers run from 1 and are not in key order, so tie any mapping to the KeyValue
    /// and not to the number.
    /// </summary>
    public enum OfficeHazOccClassCodes
    {
        /// <summary>
        /// "INCMAN000154","First Aid Case"
        /// </summary>
        [EnumValueData(Name = "First Aid Case", KeyValue = "INCMAN000154")]
        FA = 1,

        /// <summary>
        /// "INCMAN000152","Fatality"
        /// </summary>
        [EnumValueData(Name = "Fatality", KeyValue = "INCMAN000152")]
        FT = 2,

        /// <summary>
        /// "INCMAN000153","Medical Treatment Case"
        /// </summary>
        [EnumValueData(Name = "Medical Treatment Case", KeyValue = "INCMAN000153")]
        MT = 3,

        /// <summary>
        /// "INCMAN000233","Security"
        /// </summary>
        [EnumValueData(Name = "Security", KeyValue = "INCMAN000233")]
        SC = 4,

        /// <summary>
        /// "INCMAN000235","Unsafe Act"
        /// </summary>
        [EnumValueData(Name = "Unsafe Act", KeyValue = "INCMAN000235")]
        UA = 5,

        /// <summary>
        /// "INCMAN000236","Unsafe Condition"
        /// </summary>
        [EnumValueData(Name = "Unsafe Condition", KeyValue = "INCMAN000236")]
        UC = 6,

        /// <summary>
        /// "INCMAN000158","Lost Workday Case"
        /// </summary>
        [EnumValueData(Name = "Lost Workday Case", KeyValue = "INCMAN000158")]
        LW = 7,

        /// <summary>
        /// "INCMAN000156","Permanent Total Disability"
        /// </summary>
        [EnumValueData(Name = "Permanent Total Disability", KeyValue = "INCMAN000156")]
        PT = 8,

        /// <summary>
        /// "INCMAN000157","Permanent Partial Disability"
        /// </summary>
        [EnumValueData(Name = "Permanent Partial Disability", KeyValue = "INCMAN000157")]
        PP = 9,

        /// <summary>
        /// "INCMAN000237","Positive Observations"
        /// </summary>
        [EnumValueData(Name = "Positive Observations", KeyValue = "INCMAN000237")]
        SA = 10,

        /// <summary>
        /// "INCMAN000155","Restricted Work Case"
        /// </summary>
        [EnumValueData(Name = "Restricted Work Case", KeyValue = "INCMAN000155")]
        RC = 11,

        /// <summary>
        /// "INCMAN000161","Medical Illness"
        /// </summary>
        [EnumValueData(Name = "Medical Illness", KeyValue = "INCMAN000161")]
        MI = 12,

        /// <summary>
        /// "INCMAN000159","Fatality (medical)"
        /// </summary>
        [EnumValueData(Name = "Fatality (medical)", KeyValue = "INCMAN000159")]
        Fatal = 13,

        /// <summary>
        /// "INCMAN000160","Occupational Illness"
        /// </summary>
        [EnumValueData(Name = "Occupational Illness", KeyValue = "INCMAN000160")]
        OI = 14

    }
}
