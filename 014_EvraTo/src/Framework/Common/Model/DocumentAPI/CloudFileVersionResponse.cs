/*
 * One file version: its id and the date it was last modified.
 */
#region using

using System;

#endregion

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudFileVersionResponse
    {
        public DateTime LastModifiedDate { get; set; }

        public string VersionId { get; set; }
    }
}
