/*
 * Holds string constants naming the entity's two related-entity properties; GetRelatedData uses
 * them as dictionary keys for the referenced PpmAttributeLookup and Vesparticular entities.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class ParticularSpecificValueEntity
    {

        #region Members
        public static class MemberNames
        {
            /// <summary>
            /// Each value must equal its navigator property name, since the entity's switch
            /// statements match on those same literal strings.
            /// </summary>
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
            public static readonly string Vesparticular = "Vesparticular";
        }
        #endregion

        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
        // __LLBLGENPRO_USER_CODE_REGION_END

	    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalFunctions
        // __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	    // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
