/*
 * Request holding only a list of PosId strings, null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosseapassageRequest
    {
        public List<string> PosIds { get; set; }
    }
}
