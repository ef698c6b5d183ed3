using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data
{
    /// <summary>
    /// The states of a management of change library entry.
    /// </summary>
    public enum MOCLibraryStatus
    {
        [EnumValueData(Name = "Under Development", KeyValue = "UnderDevelopment")]
        UnderDevelopment,
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed
    }

    /// <summary>
    /// What a management of change library entry applies to.
    /// </summary>
    public enum MOCLibraryApplicableFor
    {
        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,
        [EnumValueData(Name = "Vessel Name", KeyValue = "VesselName")]
        VesselName
    }
}
