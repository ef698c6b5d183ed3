/*
 * Job types, each with a KeyValue code and a display Name through EnumValueData. Adjust starts at
 * 0 and the list counts up implicitly to Certificate at 23, so inserting a member anywhere before
 * Certificate renumbers every member after it. Several codes and Names are shared with
 * JobClassType under different numbers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JobType
    {
        [EnumValueData(KeyValue = "GLAS00000002", Name = "Adjust")]
        Adjust=0,

        [EnumValueData(KeyValue = "GLAS00000001", Name = "Analysis")]
        Analysis,

        [EnumValueData(KeyValue = "SYST00000009", Name = "Check")]
        Check,

        [EnumValueData(KeyValue = "CLASCODE0001", Name = "Class Code Only")]
        ClassCodeOnly,

        [EnumValueData(KeyValue = "SYST00000038", Name = "Condition Monitoring Task")]
        ConditionMonitoringTask,

        [EnumValueData(KeyValue = "SYST00000039", Name = "Defect")]
        Defect,

        [EnumValueData(KeyValue = "SYST00000010", Name = "Drydock")]
        Drydock,

        [EnumValueData(KeyValue = "SYST00000011", Name = "Electrical")]
        Electrical,

        [EnumValueData(KeyValue = "SYST00000015", Name = "Inspection")]
        Inspection,

        [EnumValueData(KeyValue = "SYST00000018", Name = "Lubricate")]
        Lubricate,

        [EnumValueData(KeyValue = "SYST00000037", Name = "Measurements")]
        Measurements,

        [EnumValueData(KeyValue = "SYST00000019", Name = "Megger Test")]
        MeggerTest,

        [EnumValueData(KeyValue = "SYST00000035", Name = "Oil Change")]
        OilChange,

        [EnumValueData(KeyValue = "SYST00000021", Name = "Overhaul")]
        Overhaul,

        [EnumValueData(KeyValue = "SYST00000022", Name = "Paint")]
        Paint,

        [EnumValueData(KeyValue = "GLAS00000006", Name = "Renew")]
        Renew,

        [EnumValueData(KeyValue = "GLAS00000007", Name = "Repair")]
        Repair,

        [EnumValueData(KeyValue = "GLAS00000004", Name = "Service")]
        Service,

        [EnumValueData(KeyValue = "SYST00000024", Name = "Survey")]
        Survey,

        [EnumValueData(KeyValue = "GLAS00000003", Name = "Test")]
        Test,

        [EnumValueData(KeyValue = "SYST00000034", Name = "Tightening")]
        Tightening,

        /// <summary>
        /// The Name "Washing/Cleaning" contains a slash that the member name drops, so a match by
        /// Name must include it.
        /// </summary>
        [EnumValueData(KeyValue = "SYST00000036", Name = "Washing/Cleaning")]
        WashingCleaning,

        [EnumValueData(KeyValue = "GLAS00000008", Name = "Winter Works")]
        WinterWorks,

        [EnumValueData(KeyValue = "SYST00000040", Name = "Certificate")]
        Certificate,
        /// <summary>
        /// Value 1 equals Analysis, so the two compare equal. Its KeyValue is the unspaced name,
        /// not a code.
        /// </summary>
        [EnumValueData(Name = "Certificate Type Job", KeyValue = "CertificateTypeJob")]
        CertificateTypeJob = 1,

        /// <summary>
        /// The certificate job type under the plural name the jobs maintainer uses.
        /// </summary>
        [EnumValueData(KeyValue = "SYST00000040", Name = "Certificate")]
        Certificates = Certificate,

        /// <summary>
        /// AMS tasks and condition-based maintenance (CBM) jobs, as the jobs and component
        /// maintainers name them; no file gives their keys, so they carry none yet.
        /// </summary>
        AmsTasks = 25,
        /// <summary>
        /// CBM is 26 and AmsTasks is 25, both above Certificate's 23. An implicit member added
        /// straight after Certificate would take 24, and a second one would take 25, equal to
        /// AmsTasks.
        /// </summary>
        CBM = 26
    }
}
