/*
 * Lists the modules Authorise, value 0, and OrderAuthorisation, value 1, each with a display name
 * and a key equal to its member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    [EnumValueDataAttribute()]
    public enum ModulesForAdhocAuthentication
    {

        [EnumValueDataAttribute(Name = "Authorise", KeyValue = "Authorise")]
        Authorise,
        [EnumValueDataAttribute(Name = "OrderAuthorisation", KeyValue = "OrderAuthorisation")]
        OrderAuthorisation
    }

}
