/*
 * Marks crew status as Offsigner, value 0, or Onsigner, value 1; neither member carries its own
 * name or key attribute.
 */
namespace EvraTo.Framework.Common.Model.CrewFly2c.Enumeration
{
    using EvraTo.DataServices.Shared.DataAttributes;
    [EnumValueDataAttribute()]
    public enum CrewStatusEnum
    {      
        Offsigner,
        Onsigner
    }
}
