/*
 * User id and display name, nested in responsibility service records.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class UserDetailEntityDetails
    {
        public string UsrId { get; set; }

        public string UsrDisplayName { get; set; }
    }
}
