/*
 * Holds one audit log entry for a JSA library: which library, what kind of event, its description,
 * old and new values, and the name and role of the user.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.JSALibrary
{
    public class JsaLibraryMaintainerAuditLogResponse
    {
        public string JjdId { set; get; }
        public string JsaLibraryNo { set; get; }
        public string JsaLibraryName { set; get; }
        public string EventType { set; get; }
        public string Description { set; get; }
        /// <summary>
        /// Both timestamps are nullable, so either can be missing, and the local and UTC times are
        /// carried separately because this class does not derive one from the other.
        /// </summary>
        public DateTime? LogDateLocal { set; get; }
        public DateTime? LogDateUTC { set; get; }
        public string NewValue { set; get; }
        public string OldValue { set; get; }
        public string UserName { set; get; }
        public string UserRole { set; get; }
    }
}
