namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionOMVScreening entity.</summary>
	public enum InspectionOMVScreeningFieldIndex
	{
		/// <summary>
		/// Fields are alphabetical and indexed from 0; OmvId falls at 7.
		/// </summary>
		CntId,
		OmaId,
		OmvActionDate,
		OmvCmpId,
		OmvComments,
		OmvDate,
		OmvDeleted,
		OmvId,
		OmvStatus,
		OmvUpdatedBy,
		OmvUpdatedOn,
		Rowguid,
		VesId,
		VstId,
		/// <summary>
		/// AmountOfFields is 14.
		/// </summary>
		AmountOfFields,
	}
}
