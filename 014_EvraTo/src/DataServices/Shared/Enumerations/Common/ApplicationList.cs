/*
 * Names the applications the program knows. EnumValueData pairs each member with a display Name
 * and a fixed KeyValue, and the members take implicit ordinals 0 to 3, with Shipsure first.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum ApplicationList
    {
        [EnumValueData(Name = "Shipsure 2.0", KeyValue = "E8A0FA9817284D7BA5E9BE1D6805C77B")]
        Shipsure,
        [EnumValueData(Name = "Hotel Defect Manager", KeyValue = "88599DC916CC48E08ABAD4E9317FDEB7")]
        HotelDefectManager,
        [EnumValueData(Name = "Update Manager", KeyValue = "3810BF4344284A9892DACA555A61C002")]
        UpdateManager,
        [EnumValueData(Name = "Seafarer Portal", KeyValue = "5690A4864E224E02AAA23641706EECE3")]
        SeafarerPortal
    }
}
