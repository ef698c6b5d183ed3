/*
 * Supplies string constants naming the entity's two related collection members, adding to the
 * partial entity class declared in the other file.
 */
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewContactReasonEntity
	{
		/// <summary>
		/// Names of the related collection members of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Same text as the literal keys that SetRelatedEntityProperty and GetRelationsForField
			/// switch on, which compare exact strings.
			/// </summary>
			public static readonly string CrewContactHistories = "CrewContactHistories";
            /// <summary>
            /// Likewise equals the CrewContactsScheduleds key those switches and GetRelatedData
            /// use.
            /// </summary>
            public static readonly string CrewContactsScheduleds = "CrewContactsScheduleds";
		}
	}
}
