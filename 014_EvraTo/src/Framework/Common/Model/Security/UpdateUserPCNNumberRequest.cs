/*
 * Sets the PCN number for the user with the given id.
 */
namespace EvraTo.Framework.Common.Model.Security
{
    public class UpdateUserPCNNumberRequest
    {
        public string UserId { get; set; }
        public string PCNNumber { get; set; }
    }
}
