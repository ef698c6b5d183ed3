/*
 * Pairs a string primary key with a nullable Guid that may be absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class PrimaryKeyGuidMapper
    {
        public string PrimaryKeyId { get; set; }
        public Guid? Guid { get; set; }
    }
}
