/*
 * Exposes the name of the related CrwNTBRReason collection as a static string, so code can refer
 * to that navigation property by name without a literal.
 */
#region Set all generated Properties as Dynamic Properties

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared;

using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
public partial class CrwNTBRReasonTypeEntity
        {
        public static class MemberNames
        {
                public static readonly string Crwntbrreasons = nameof(Crwntbrreasons);
        }

}

}

#endregion
