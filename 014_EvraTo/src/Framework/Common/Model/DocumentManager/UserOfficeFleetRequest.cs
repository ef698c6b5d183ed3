/*
 * Asks for the office, fleet and vessel associations of one user.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class UserOfficeFleetRequest
    {
        public string UserId { get; set; }
    }
}
