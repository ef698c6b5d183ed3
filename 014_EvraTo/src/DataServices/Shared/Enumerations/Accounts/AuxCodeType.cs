/*
 * An empty enum: its only values are the default 0 and integers cast to it.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    public enum AuxCodeType
    {
    }
}
