using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselSearchProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow the projection's column order, not alphabetical order, so reordering
		/// would misread columns. VesselId is 0, VesselStatusId is 31 and AmountOfFields is 32.
		/// </summary>
		VesselId,
		VesselName,
		VtgId,
		VesselType,
		VesselImonumber,
		VesselFlag,
		CallSign,
		Tonnage,
		DeadWeight,
		OnBoardCrewCount,
		VesselSize,
		VesselStatus,
		VesselLocationCode,
		ManagementType,
		ManagementTypeSequence,
		ManagementEststartDate,
		ManagementEstendDate,
		ManagementStartDate,
		LeftManagementDate,
		PrimaryClassSociety,
		Client,
		RegisteredOwner,
		EffectiveGroupClient,
		CurrentFleetManager,
		PrimaryAccountContact,
		TechnicalOffice,
		/// <summary>
		/// TotalRecord sits between TechnicalOffice and FleetSuperintendant, so it must stay at
		/// position 26 for the later fields to keep their ordinals.
		/// </summary>
		TotalRecord,
		FleetSuperintendant,
		FleetName,
		CoyId,
		AuxCode,
		VesselStatusId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
