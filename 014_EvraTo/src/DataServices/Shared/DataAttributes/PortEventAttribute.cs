using System;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Lists the port events a fuel consumption event applies to; none given means no port event.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class PortEventAttribute : Attribute
    {
        public PortEventType[] ValidPortEventList { get; set; }

        public PortEventAttribute(params PortEventType[] values)
        {
            ValidPortEventList = values;
        }
    }
}
