namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Members take implicit values from zero in declaration order, so Environmental is 0 and
    /// Offhire is 8, while the keys do not follow that order: Environmental carries a later key
    /// than Fire. Inserting a member anywhere but the end renumbers those after it. The attribute
    /// Name for ProcessLossFailure has spaces around the slash, unlike its summary, so matching
    /// must use the attribute text.
    /// </summary>
    public enum HazoccIncidentTypeCodes : int
    {
        /// <summary>
        /// enum member <c>Environmental</c> attribute <c>INCMAN000033</c>.
        /// </summary>
        [EnumValueData(Name ="Environmental",KeyValue = "INCMAN000033")]
        EnvironmentalIncident,
        /// <summary>
        /// enum member <c>Fire</c> attribute <c>INCMAN000029</c>.
        /// </summary>
        [EnumValueData(Name = "Fire", KeyValue = "INCMAN000029")]
        Fire,
        /// <summary>
        /// enum member <c>Grounding/Collision/Contact</c> attribute <c>INCMAN000030</c>.
        /// </summary>
        [EnumValueData(Name = "Grounding/Collision/Contact", KeyValue = "INCMAN000030")]
        GroundingCollisionContact,
        /// <summary>
        /// enum member <c>Equipment Failure</c> attribute <c>INCMAN000031</c>.
        /// </summary>
        [EnumValueData(Name = "Equipment Failure", KeyValue = "INCMAN000031")]
        EquipmentFailure,
        /// <summary>
        /// enum member <c>Process Loss/Failure</c> attribute <c>INCMAN000032</c>.
        /// </summary>
        [EnumValueData(Name = "Process Loss / Failure", KeyValue = "INCMAN000032")]
        ProcessLossFailure,
        /// <summary>
        /// enum member <c>Security</c> attribute <c>INCMAN000034</c>.
        /// </summary>
        [EnumValueData(Name = "Security", KeyValue = "INCMAN000034")]
        Security,
        /// <summary>
        /// enum member <c>Other</c> attribute <c>INCMAN000036</c>.
        /// </summary>
        [EnumValueData(Name = "Other", KeyValue = "INCMAN000036")]
        Other,

        /// <summary>
        /// enum member <c>Drug and Alcohol breaches</c> attribute <c>INCMAN000070</c>.
        /// </summary>
        [EnumValueData(Name = "Drug and Alcohol breaches", KeyValue = "INCMAN000070")]
        DrugAndAlcoholbreaches,

        /// <summary>
        /// enum member <c>Offhire</c> attribute <c>INCMAN000071</c>.
        /// </summary>
        [EnumValueData(Name = "Offhire", KeyValue = "INCMAN000071")]
        Offhire,



    }
}
