using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PpmVesselParticularFuelTypeReadingHistoryEntity
	/// </summary>
	public class PPMVesselParticularFuelTypeReadingHistoryFields
	{
		#region Class Property Declarations
		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	MlaIdMeterMode
		{
			// The class name starts with PPM, but the summary names
			// PpmVesselParticularFuelTypeReadingHistoryEntity. Both the class and the index enum
			// use the PPM spelling, and code that references them must match it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.MlaIdMeterMode);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PprId
		{
			// PprId, PrhId and VfrId are three separate index members. A filter on one does not
			// constrain the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PprId);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PrhId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.PrhId);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrAverage
		{
			// VfrAverage, VfrCurrentReading, VfrMeterReading and VfrTotalReading are four distinct
			// columns. Each property must keep pointing at its own enum member, or comparisons
			// will quietly read the wrong value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrAverage);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCreatedBy);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCreatedOn);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrCurrentReading
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrCurrentReading);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrId);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrIsDeleted
		{
			// VfrIsDeleted is a plain field. Any exclusion of flagged history rows must be added
			// to the query explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrIsDeleted);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrMeterReading
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrMeterReading);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrReadingDate
		{
			// VfrReadingDate and VfrCreatedOn come from separate indexes. Ordering reading history
			// by one does not order it by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrReadingDate);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrRemarks);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrTotalReading
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrTotalReading);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrUpdatedBy);}
		}

		/// <summary>Creates a new PPMVesselParticularFuelTypeReadingHistory Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VfrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesselParticularFuelTypeReadingHistoryFieldIndex.VfrUpdatedOn);}
		}


		#endregion
	}
}
