/*
 * An integer id paired with its display text for a boiler suit size.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class BoilerSuitSize
    {
        public int Id { get; set; }

        public string Description { get; set; }
    }
}
