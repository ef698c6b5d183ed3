/*
 * Serializable payload naming the vessel, ticket type and referenced entity for ticket creation.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    [Serializable]
    public class CreateTicketParameters
    {
        public string VesselId { get; set; }
        public string TicketType { get; set; }
        public string EntityReferenceId { get; set; }
    }
}
