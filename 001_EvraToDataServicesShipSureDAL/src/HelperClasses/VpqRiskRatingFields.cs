/*
 * Maps the columns of VpqRiskRatingEntity to LLBLGen EntityField2 handles; each getter passes one
 * VpqRiskRatingFieldIndex member to EntityFieldFactory.Create and casts the result. The class
 * holds no state, so the getters are independent.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VpqRiskRatingEntity</summary>
	public class VpqRiskRatingFields
	{
		/// <summary>Creates a new VpqRiskRatingEntity.RitAction field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitAction
		{
			// The explicit cast throws InvalidCastException at this access if the factory returns
			// another type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.RitAction); }
		}

		/// <summary>Creates a new VpqRiskRatingEntity.RitAdjustment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitAdjustment
		{
			// Separate from RiaAdjustment in VpqRiskRatingAdjustmentFields despite the similar
			// name; each class resolves its own enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.RitAdjustment); }
		}

		/// <summary>Creates a new VpqRiskRatingEntity.RitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitId
		{
			// RitId also appears in VpqQuestionFields and VpqRiskRatingAdjustmentFields, each
			// bound to a different entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.RitId); }
		}

		/// <summary>Creates a new VpqRiskRatingEntity.RitRangeend field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitRangeend
		{
			// This field and RitRangestart below are separate columns; a filter on both joins two
			// predicates, for example with &.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.RitRangeend); }
		}

		/// <summary>Creates a new VpqRiskRatingEntity.RitRangestart field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitRangestart
		{
			// Swapping this enum member with RitRangeend's would reverse the two columns in every
			// query, with no compile error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.RitRangestart); }
		}

		/// <summary>Creates a new VpqRiskRatingEntity.RitRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitRating
		{
			// Appending | SortOperator.Ascending to this field gives a sort clause.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.RitRating); }
		}

		/// <summary>Creates a new VpqRiskRatingEntity.RitType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitType
		{
			// Calls the factory on every read; nothing is cached here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.RitType); }
		}

		/// <summary>Creates a new VpqRiskRatingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is also a member of every other field class beside this one, each bound
			// through its own enum type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingFieldIndex.Rowguid); }
		}
	}
}
