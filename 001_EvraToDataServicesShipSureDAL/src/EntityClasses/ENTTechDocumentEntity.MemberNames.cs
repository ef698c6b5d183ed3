/*
 * Publishes the entity's related-entity property names as static strings, spelled like the case
 * labels its relation switches match.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class ENTTechDocumentEntity
    {
        /// <summary> Member names class for property intellisense support</summary>
        public static class MemberNames
        {
            public static readonly string DocCategory = "DocCategory";
            /// <summary>
            /// Names the navigator keyed by both CoyId and EpoOrderNo.
            /// </summary>
            public static readonly string ENTPurchOrder = "ENTPurchOrder";
        }
    }
}
