/*
 * Presence request data: an application id, user, session and device address, a customer id, and a
 * list of Tag key-value pairs. Tag uses lower-case property names, unlike most of the request.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.VPresence
{
    public class CreateVesselPresenceRequest 
    {
        public string applicationId { get; set; }

        public string UserId { get; set; }

        public string SessionId { get; set; }

        public string DeviceIpAddress { get; set; }

        public int CustomerId { get; set; }

        public List<Tag> Tags { get; set; }
    }

    public class Tag
    {
        public string key { get; set; }
        public string value { get; set; }
    }
}
