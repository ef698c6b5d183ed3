/*
 * Groups rotatable system areas. Besides a Name and key, each member carries a RotatableSystemArea
 * attribute listing the RotatableSystemAreas members that belong to the group.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RotatableSystemAreaGroup
    {
        /// <summary>
        /// Numbering starts at 1, so MainPropulsionEngineSlowSpeed is 2 and
        /// ElectricalGeneratingSystem is 3. The default 0 matches no member.
        /// </summary>
        [EnumValueData(Name = "Main Propulsion Engine (Medium Speed)", KeyValue = "GLAS00000854"), RotatableSystemArea(RotatableSystemAreas.MEME, RotatableSystemAreas.MEME2, RotatableSystemAreas.MEME3, RotatableSystemAreas.MEME4, RotatableSystemAreas.Gearboxes, RotatableSystemAreas.Gearboxes2, RotatableSystemAreas.Gearboxes3)]
        MainPropulsionEngineMediumSpeed = 1,
        
        [EnumValueData(Name = "Main Propulsion Engine (Slow Speed)", KeyValue = "GLAS00000853"), RotatableSystemArea(RotatableSystemAreas.MSME, RotatableSystemAreas.MSME2, RotatableSystemAreas.MSME3, RotatableSystemAreas.MSME4, RotatableSystemAreas.MEC, RotatableSystemAreas.MECA, RotatableSystemAreas.MECB, RotatableSystemAreas.MECC, RotatableSystemAreas.MECD)]
        MainPropulsionEngineSlowSpeed,
        
        /// <summary>
        /// Lists four areas, against seven and nine in the two engine groups above.
        /// </summary>
        [EnumValueData(Name = "Electrical Generating System", KeyValue = "1007"), RotatableSystemArea(RotatableSystemAreas.AE1, RotatableSystemAreas.AE2, RotatableSystemAreas.AE3, RotatableSystemAreas.AE4)]
        ElectricalGeneratingSystem
    }
}
