/*
 * Maps the optimiser's on/off state to KeyValues "True" and "False", although Enabled's underlying
 * integer is 0 and Disabled's is 1.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewListOptimiserOptimisationState
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Enabled", KeyValue = "True")]
        Enabled,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Disabled", KeyValue = "False")]
        Disabled
    }

    
}
