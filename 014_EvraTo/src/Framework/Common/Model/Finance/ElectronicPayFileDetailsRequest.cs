/*
 * Carries an AbgId and a CoyType string to look up electronic pay file details.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ElectronicPayFileDetailsRequest
    {
        public string AbgId { get; set; }
        public string CoyType { get; set; }
    }
}
