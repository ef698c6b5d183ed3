namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Model for attribute's definition.
    /// </summary>
    public class CrewAttributeDef
    {
        /// <summary>
        /// Gets or sets the attribute's description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the attribute's bit value.
        /// </summary>
        public int? BitValue { get; set; }
    }
}
