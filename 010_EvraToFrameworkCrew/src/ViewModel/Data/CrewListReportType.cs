/*
 * Choices for which crew members a crew list report covers, with upper-case display Names and
 * KeyValues equal to the member names.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewListReportType
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "ONBOARD ONLY", KeyValue = "OnboardOnly")]
        OnboardOnly,

        /// <summary>
        /// Combines the onboard and reliever sets; its Name uses " + " while its KeyValue joins the
        /// words with no separator.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "ONBOARD + RELIEVER", KeyValue = "OnboardReliever")]
        OnboardReliever,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "RELIEVER ONLY", KeyValue = "RelieverOnly")]
        RelieverOnly,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "SUPERNUMERARIES ONLY", KeyValue = "SupernumerariesOnly")]
        SupernumerariesOnly
    }

    
}
