/*
 * Holds a crew member's loyalty details, a request carrying a crew id, and an error whose message
 * text is itself JSON.
 */
using System;

namespace EvraTo.Framework.Common.Model.VLoyalty
{
    public class VLoyaltyDetails
    {
        public String CrewId { get; set; }
        public String RegistrationStatus { get; set; }
        public DateTime RegistrationDate { get; set; }
        public DateTime LastDataRefreshDate { get; set; }
        public int PointsTotal { get; set; }
    }
    public class VLoyaltyError
    {
        public VLoyaltyErrorDetails ErrorMessageObject {
            get {
                // Parses ErrorMessage on every read, so each access returns a new object, and
                // malformed text makes the getter throw.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<VLoyaltyErrorDetails>(ErrorMessage);
                
            }
        }
        public String ErrorMessage { get; set; }
        public String PropertyName { get; set; }
    }
    public class VLoyaltyRequest
    {
        public String CrewId { get; set; }
    }
}
