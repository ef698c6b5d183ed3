using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Accounts;



using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class FnfixedAssetAuditLogEntity
    {
        public static partial class MemberNames
        {
            /// <summary>
            /// Member name FixedAssetEventType
            /// </summary>
            public static readonly string FixedAssetEventType = "FixedAssetEventType";
            /// <summary>
            /// Member name Role
            /// </summary>
            public static readonly string Role = "Role";
        }
    }
}
