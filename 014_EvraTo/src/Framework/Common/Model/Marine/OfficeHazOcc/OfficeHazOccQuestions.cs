/*
 * Holds one selectable question option: identifier, description, lookup code, and the IsSelected
 * and IsOther flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccQuestions
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string LookupCode { get; set; }
        public bool IsSelected { get; set; }
        public bool IsOther { get; set; }
    }
}
