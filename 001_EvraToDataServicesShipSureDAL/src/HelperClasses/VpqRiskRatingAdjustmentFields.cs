/*
 * Maps the columns of VpqRiskRatingAdjustmentEntity to LLBLGen EntityField2 handles by passing one
 * VpqRiskRatingAdjustmentFieldIndex member per getter to EntityFieldFactory.Create and casting the
 * result. The class keeps no state.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VpqRiskRatingAdjustmentEntity</summary>
	public class VpqRiskRatingAdjustmentFields
	{
		/// <summary>Creates a new VpqRiskRatingAdjustmentEntity.RiaAdjustment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RiaAdjustment
		{
			// With LLBLGen's operator overloads, RiaAdjustment > 0 forms a predicate on this
			// column, not a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingAdjustmentFieldIndex.RiaAdjustment); }
		}

		/// <summary>Creates a new VpqRiskRatingAdjustmentEntity.RiaFindings field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RiaFindings
		{
			// The explicit cast throws InvalidCastException here if the factory returns another
			// type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingAdjustmentFieldIndex.RiaFindings); }
		}

		/// <summary>Creates a new VpqRiskRatingAdjustmentEntity.RiaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RiaId
		{
			// Only the enum member picks the column; renaming this property keeps the mapping.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingAdjustmentFieldIndex.RiaId); }
		}

		/// <summary>Creates a new VpqRiskRatingAdjustmentEntity.RiaSectionscore field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RiaSectionscore
		{
			// Evaluated on each read; this class caches nothing.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingAdjustmentFieldIndex.RiaSectionscore); }
		}

		/// <summary>Creates a new VpqRiskRatingAdjustmentEntity.RitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitId
		{
			// RitId also appears in VpqRiskRatingFields and VpqQuestionFields; the class name
			// decides which entity's column is meant.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingAdjustmentFieldIndex.RitId); }
		}

		/// <summary>Creates a new VpqRiskRatingAdjustmentEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in each field class beside this one, bound per entity through its
			// own enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingAdjustmentFieldIndex.Rowguid); }
		}
	}
}
