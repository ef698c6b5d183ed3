namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ProcSsftpSearchGenericInventoryResult result set.</summary>
	public class ProcSsftpSearchGenericInventoryResultFields
	{
		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.VivId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.VivId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.VivName property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.VivName); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.IsConsumable property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsConsumable { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.IsConsumable); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.IsDangerousGoods property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDangerousGoods { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.IsDangerousGoods); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.IsSharedSpare property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSharedSpare { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.IsSharedSpare); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.MappedComponentCount property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedComponentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.MappedComponentCount); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.IsCertificateRequired property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCertificateRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.IsCertificateRequired); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.MakerReference property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReference { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.MakerReference); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.DrawingPosition property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.DrawingPosition); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.PlateSheetNumber property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.PlateSheetNumber); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.MeasurementUnitId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.MeasurementUnitId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.MinimumStock property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.MinimumStock); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.OperationalMinStock property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalMinStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.OperationalMinStock); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.IsCritical property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.IsCritical); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.PtrId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.PtrId); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.ComponentName property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.ComponentName); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.ComponentMakerName property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentMakerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.ComponentMakerName); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.ComponentModelType property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentModelType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.ComponentModelType); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.TotalRecords property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.TotalRecords); }}

		/// <summary>Creates a new EntityField2 instance which represents the ProcSsftpSearchGenericInventoryResult.PartTypeId property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSearchGenericInventoryResultFieldIndex.PartTypeId); }}

		public ProcSsftpSearchGenericInventoryResultFields()
		{
		}
	}
}
