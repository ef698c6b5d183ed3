using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum ViXrequestAuditFieldIndex
	{
		/// <summary>
		/// ApprovedBy is 0 and VrtId is 13, so AmountOfFields is 14. An insertion renumbers later
		/// fields.
		/// </summary>
		ApprovedBy,
		ApprovedOn,
		FriendlyUserName,
		IsVettingRequired,
		RequestorEmail,
		RequestTime,
		Rowguid,
		ValidatedBy,
		ValidatedOn,
		VixId,
		ViXstatusCode,
		ViXuser,
		VraId,
		VrtId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
