/*
 * Groups a vessel's crew list settings as plain bool switches, each false until set, for temporary
 * ranks, contract and CBA requirements, TPA owner crew exclusion, APS validation, pre-join checks
 * and wage scale reuse.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewListVesselConfigDetail
    {
        public bool IsTemporaryRankEnabled { get; set; }
        public bool IsContractSignedMandatory { get; set; }
        public bool IsContractAttachmentMandatory { get; set; }
        public bool IsCBAMandatory { get; set; }
        public bool IsExcludeTPAOwnerCrew { get; set; }
        public bool IsAPSValidationEnabled { get; set; }
        public bool CrewChangeSkipPreJoinChecks { get; set; }
        public bool IsReusePersonalisedWageScaleEnabled { get; set; }
    }
}
