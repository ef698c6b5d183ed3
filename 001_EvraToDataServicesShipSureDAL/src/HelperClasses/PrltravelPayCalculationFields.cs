using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrltravelPayCalculationEntity</summary>
	public class PrltravelPayCalculationFields
	{
		/// <summary>Creates a new PsnCode field instance</summary>
		public static EntityField2 PsnCode { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.PsnCode);}}
		
		/// <summary>Creates a new PtaCreatedBy field instance</summary>
		public static EntityField2 PtaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.PtaCreatedBy);}}
		
		/// <summary>Creates a new PtaCreatedOn field instance</summary>
		public static EntityField2 PtaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.PtaCreatedOn);}}
		
		/// <summary>Creates a new PtaUpdatedBy field instance</summary>
		public static EntityField2 PtaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.PtaUpdatedBy);}}
		
		/// <summary>Creates a new PtaUpdatedOn field instance</summary>
		public static EntityField2 PtaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.PtaUpdatedOn);}}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new TppDescription field instance</summary>
		public static EntityField2 TppDescription { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.TppDescription);}}
		
		/// <summary>Creates a new TppId field instance</summary>
		public static EntityField2 TppId { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.TppId);}}
		
		/// <summary>Creates a new TppIsCancelled field instance</summary>
		public static EntityField2 TppIsCancelled { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.TppIsCancelled);}}
		
		/// <summary>Creates a new TppIsDefault field instance</summary>
		public static EntityField2 TppIsDefault { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.TppIsDefault);}}
		
		/// <summary>Creates a new TppName field instance</summary>
		public static EntityField2 TppName { get { return (EntityField2)EntityFieldFactory.Create(PrltravelPayCalculationFieldIndex.TppName);}}
	}
}
