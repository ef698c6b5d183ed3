/*
 * Five voyage states, values 0 to 4, with no EnumValueData attributes.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum VoyageStatus
    {
        Completed = 0,        
        InPort = 1,
        AtSea = 2,
        Planned = 3,
        Unknown = 4
    }
}
