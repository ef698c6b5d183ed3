namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VpqRiskRatingsResponEntity</summary>
	public class VpqRiskRatingsResponFields
	{
		/// <summary>Creates a new VpqRiskRatingsResponEntity.RipId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RipId
		{
			// The enum member passed here must come from VpqRiskRatingsResponFieldIndex.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingsResponFieldIndex.RipId); }
		}

		/// <summary>Creates a new VpqRiskRatingsResponEntity.RitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitId
		{
			// This RitId is built from the responsibility entity's index enum. Use
			// VpqRiskRatingFields.RitId for the rating side of a join.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingsResponFieldIndex.RitId); }
		}

		/// <summary>Creates a new VpqRiskRatingsResponEntity.RoleIdentifier field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingsResponFieldIndex.RoleIdentifier); }
		}

		/// <summary>Creates a new VpqRiskRatingsResponEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqRiskRatingsResponFieldIndex.Rowguid); }
		}
	}
}
