using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VettingRequestFieldIndex
	{
		/// <summary>
		/// Alphabetical ordinals from 0, so CmpId is 0, VrId is 21 and VtId is 22, giving
		/// AmountOfFields 23. Inserting a member moves every later position.
		/// </summary>
		CmpId,
		CreatedBy,
		CreatedOn,
		DocumentTemplateId,
		EffectiveRenewalDate,
		IsDeleted,
		ParentVrId,
		RejectReason,
		RequestedBy,
		RequestSource,
		RequestValidatedBy,
		RequestValidatedOn,
		Rowguid,
		SignOffBy,
		SignOffOn,
		SignOffRoleId,
		UpdatedBy,
		UpdatedOn,
		VettingRequestType,
		VettingStatus,
		VixRequestId,
		VrId,
		VtId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
