/*
 * Provides string constants naming the entity's two related-entity properties, PosAttributeLookup
 * and Vessel.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class POSVesselFuelCorrectionTypeMappingEntity
    {
        public static class MemberNames
        {
            // Member Names
            #region class MemberNames

            public static readonly string PosAttributeLookup = "PosAttributeLookup";
            /// <summary>
            /// Has the same text as the "Vessel" case labels in GetRelationsForField and
            /// SetRelatedEntityProperty.
            /// </summary>
            public static readonly string Vessel = "Vessel";

            #endregion
        }
    }
}
