using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the EntityField2 instances which represent the fields of the PosCharterHistory entity.</summary>
	public class PosCharterHistoryFields
	{
		/// <summary>Creates a new EntityField2 instance for the ChtId field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 ChtId { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.ChtId);}}
		/// <summary>Creates a new EntityField2 instance for the HchAvgSpeed field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchAvgSpeed { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchAvgSpeed);}}
		/// <summary>Creates a new EntityField2 instance for the HchCargoBoilOff field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchCargoBoilOff { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchCargoBoilOff);}}
		/// <summary>Creates a new EntityField2 instance for the HchComment field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchComment { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchComment);}}
		/// <summary>Creates a new EntityField2 instance for the HchCreatedBy field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchCreatedBy);}}
		/// <summary>Creates a new EntityField2 instance for the HchCreatedOn field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchCreatedOn);}}
		/// <summary>Creates a new EntityField2 instance for the HchDeleted field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchDeleted { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchDeleted);}}
		/// <summary>Creates a new EntityField2 instance for the HchDo field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchDo { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchDo);}}
		/// <summary>Creates a new EntityField2 instance for the HchFo field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchFo { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchFo);}}
		/// <summary>Creates a new EntityField2 instance for the HchGo field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchGo { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchGo);}}
		/// <summary>Creates a new EntityField2 instance for the HchId field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchId { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchId);}}
		/// <summary>Creates a new EntityField2 instance for the HchLng field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchLng { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchLng);}}
		/// <summary>Creates a new EntityField2 instance for the HchLsfo field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchLsfo { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchLsfo);}}
		/// <summary>Creates a new EntityField2 instance for the HchOrderUpdatedDate field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchOrderUpdatedDate { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchOrderUpdatedDate);}}
		/// <summary>Creates a new EntityField2 instance for the HchOrderUpdatedToDate field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchOrderUpdatedToDate { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchOrderUpdatedToDate);}}
		/// <summary>Creates a new EntityField2 instance for the HchRpm field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchRpm { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchRpm);}}
		/// <summary>Creates a new EntityField2 instance for the HchUpdatedBy field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance for the HchUpdatedOn field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 HchUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.HchUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance for the PlkId field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PlkId { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.PlkId);}}
		/// <summary>Creates a new EntityField2 instance for the Rowguid field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PosCharterHistoryFieldIndex.Rowguid);}}
	}
}
