/*
 * Four crew markers keyed VSHP00000001 to VSHP00000004 in declaration order; the keys are explicit
 * strings, so inserting a member would shift later integers but not these keys.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewNTBR
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "NTBR", KeyValue = "VSHP00000001")]
        NTBR,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "MustNotLoose", KeyValue = "VSHP00000002")]
        MustNotLoose,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "PendingNTBR", KeyValue = "VSHP00000003")]
        PendingNTBR,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Overtune", KeyValue = "VSHP00000004")]
        Overtune
    }
}
