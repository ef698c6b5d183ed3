using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankCargoCraneFieldIndex
	{
		/// <summary>
		/// Alphabetical ordinals from 0, so CmpId is 0 and VesId is 16, giving AmountOfFields 17.
		/// Any insertion renumbers every later member.
		/// </summary>
		CmpId,
		EdtId,
		PptId,
		Rowguid,
		VccCreatedBy,
		VccCreatedOn,
		VccDeleted,
		VccDescription,
		VccId,
		VccName,
		VccSafeWorkingLoadPerCrane,
		VccSafeWorkingLoadPerGrab,
		VccUpdatedBy,
		VccUpdatedOn,
		VchIdDischargeHold1,
		VchIdDischargeHold2,
		VesId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
