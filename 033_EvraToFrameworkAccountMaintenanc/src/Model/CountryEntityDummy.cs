/*
 * Plain data holder pairing a string identifier with a description string.
 */
namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class CountryEntityDummy
    {
        public string Id { get; set; }
        public string Description { get; set; }
    }
}
