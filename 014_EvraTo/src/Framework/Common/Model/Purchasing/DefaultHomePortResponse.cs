/*
 * One port entry with a Type string plus port id, name, country and PortUnCode, all strings.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class DefaultHomePortResponse
    {
        public string Type { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string Country { get; set; }
        public string PortUnCode { get; set; }
    }
}
