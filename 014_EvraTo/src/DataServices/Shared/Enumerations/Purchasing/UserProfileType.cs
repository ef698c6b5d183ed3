using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The User Profile Type.
    /// </summary>
    public enum UserProfileType
    {
        [EnumValueData(Name = "Administrator", KeyValue = "Administrator")]
        Administrator
    }
}
