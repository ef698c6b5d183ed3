/*
 * Lists the voyage activity choices, All, Port Call and Sea Passage, each with a display Name and
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public enum VoyageActivityType
    {
        /// <summary>
        /// Unlike the other members, All carries an empty KeyValue rather than an activity code.
        /// </summary>
        [EnumValueDataAttribute(Name = "All", KeyValue = "")]
        All,
        [EnumValueDataAttribute(Name = "Port Call", KeyValue = "PC")]
        PortCall,
        [EnumValueDataAttribute(Name = "Sea Passage", KeyValue = "SP")]
        SeaPassage
    }
}
