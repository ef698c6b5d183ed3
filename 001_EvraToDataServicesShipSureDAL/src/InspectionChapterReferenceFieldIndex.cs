namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionChapterReference entity.</summary>
	public enum InspectionChapterReferenceFieldIndex
	{
		/// <summary>
		/// Values are implicit positions starting at 0; IcrCreatedBy is 0 and VrpId is 12.
		/// </summary>
		IcrCreatedBy,
		IcrCreatedOn,
		IcrDeleted,
		IcrDescription,
		IcrId,
		IcrReferenceNumber,
		IcrReferencePostfix,
		IcrReferencePrefix,
		IcrUpdatedBy,
		IcrUpdatedOn,
		NtyId,
		Rowguid,
		VrpId,
		/// <summary>
		/// AmountOfFields is 13, the count of the members above; it stays correct only while it is
		/// last.
		/// </summary>
		AmountOfFields,
	}
}
