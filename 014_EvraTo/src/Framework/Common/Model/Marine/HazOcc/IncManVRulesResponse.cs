/*
 * Pairs a VrzId with an IsChecked flag that defaults to false.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class IncManVRulesResponse
    {
        public string VrzId { get; set; }
        public bool IsChecked { get; set; }
    }
}
