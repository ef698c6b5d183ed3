using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DrydockOverviewSearchProjection
	/// </summary>
	public class DrydockOverviewSearchProjectionFields
	{
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// Each read builds a new field object through the factory, so two reads never share an
			// instance. An alias, object alias or expression set on one stays on that one and does
			// not leak into other queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.VesselId);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.VesselName);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.CountryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryId
		{
			// CountryId and PortId come with their matching name fields. Filters and joins should
			// compare the ids, and the names are meant for display.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.CountryId);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.CountryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.CountryName);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.PortId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.PortId);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.PortName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.PortName);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.DrydockId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrydockId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.DrydockId);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.YardId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YardId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.YardId);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.Yard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Yard
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.Yard);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.FromDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromDate
		{
			// FromDate and ToDate are separate fields. A query for docking periods that overlap a
			// range has to compare both of them against that range.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.FromDate);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.ToDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.ToDate);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.Remarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.Remarks);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.ExpectedDeliveries field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpectedDeliveries
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.ExpectedDeliveries);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.NoOfWorkOrders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NoOfWorkOrders
		{
			// NoOfWorkOrders and NoOfDefects are read as projected values, so a predicate on them
			// filters on what the projection supplies, not on counts worked out in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.NoOfWorkOrders);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.NoOfDefects field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NoOfDefects
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.NoOfDefects);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.TechnicalOfficeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalOfficeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.TechnicalOfficeName);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.TechnicalFleetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalFleetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.TechnicalFleetName);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.DeadWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeadWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.DeadWeight);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.Size field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Size
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.Size);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.StatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId
		{
			// StatusId and StatusDescription are separate fields, so a filter can use the id while
			// the text is used for display.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.StatusId);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.StatusDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.StatusDescription);}
		}
		/// <summary>Creates a new DrydockOverviewSearchProjectionFields.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords sits on every row of the projection. A paged search can read it from
			// any returned row instead of running a separate count, and an empty page leaves no
			// row to read it from.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrydockOverviewSearchProjectionFieldIndex.TotalRecords);}
		}	
	}
}
