/*
 * Asks for the details of the ports whose ids are listed.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Port
{
    public class PortDetailsRequest
    {
        public  List<string> PortIds { get; set; }
    }
}
