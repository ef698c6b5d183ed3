using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselUserFieldIndex
	{
		/// <summary>
		/// Alphabetical ordinals from 0, so CmpId is 0, UsrId is 18 and VesOwnerGrp is 37, giving
		/// AmountOfFields 38. Any insertion shifts all later positions.
		/// </summary>
		CmpId,
		CrwId,
		CrwIdTp,
		DepId,
		FltId,
		Rowguid,
		SitId,
		SitLocCode,
		UsrBussNo1,
		UsrBussNo2,
		UsrDefaultCmp,
		UsrDeleted,
		UsrDisplayName,
		UsrEmail,
		UsrFaxNo1,
		UsrForename,
		UsrHomeNo1,
		UsrHomeNo2,
		UsrId,
		UsrInetViewer,
		UsrIsDefaultPass,
		UsrIsEmailUseForLogin,
		UsrLoginid,
		UsrMobileNo1,
		UsrNewId,
		UsrOffice,
		UsrPassword,
		UsrPcn,
		UsrProfType,
		UsrSecAdmin,
		UsrSecEqu,
		UsrSecurityKey,
		UsrSurname,
		UsrTitle,
		UsrUpdatedBy,
		UsrUpdatedOn,
		UsrUserPasswordHashed,
		VesOwnerGrp,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
