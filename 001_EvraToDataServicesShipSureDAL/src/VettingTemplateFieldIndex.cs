using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VettingTemplateFieldIndex
	{
		/// <summary>
		/// CreatedBy is 0 and VtId is 12, so AmountOfFields is 13. An added name shifts the ones
		/// sorted after it.
		/// </summary>
		CreatedBy,
		CreatedOn,
		IsActive,
		Name,
		Rowguid,
		Status,
		SubmittedBy,
		SubmittedByRoleId,
		SubmittedDate,
		UpdatedBy,
		UpdatedOn,
		Version,
		VtId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
