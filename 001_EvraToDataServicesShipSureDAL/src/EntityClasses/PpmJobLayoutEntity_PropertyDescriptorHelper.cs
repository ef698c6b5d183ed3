/*
 * Supplies the partial PpmJobLayoutEntity with string constants naming its three related-entity
 * members.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmJobLayout'. 
	/// </summary>
	public partial class PpmJobLayoutEntity
	{
		public static class MemberNames
		{
			/// <summary>
			/// Each value matches a case label that the entity's relation switches, such as
			/// SetRelatedEntity and GetRelationsForField, compare against.
			/// </summary>
			public static readonly string Form = "Form";

			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";

			public static readonly string DefectWorkOrders = "DefectWorkOrders";
		}
	}
}
