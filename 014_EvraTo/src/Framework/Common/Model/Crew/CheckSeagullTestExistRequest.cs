/*
 * Holds a non-nullable test date, which reads as DateTime.MinValue when unset, plus crew and test
 * identifiers.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CheckSeagullTestExistRequest
    {
        public DateTime TestDate { get; set; }
        public string CrewId { get; set; }
        public string SeagullTestId { get; set; }
    }
}
