namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// A code and its text, as the marine APIs return their lookup lists.
    /// </summary>
    public class MarineLookup
    {
        public string Identifier { get; set; }

        public string Description { get; set; }
    }
}
