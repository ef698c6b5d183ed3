namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity DeliveryAddressEntity and all its subclasses.</summary>
    public class DeliveryAddressFields
    {
        /// <summary>Creates a new DeliveryAddressEntity.CmpId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.CmpId); }}
		/// <summary>Creates a new DeliveryAddressEntity.CntId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.CntId); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaAddr field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaAddr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaAddr); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaDefault field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaDefault); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaDeleted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaDeleted); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaEmail field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaEmail); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaFax field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaFax); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaId); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLatDegree field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLatDegree { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLatDegree); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLatIndicator field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLatIndicator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLatIndicator); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLatMin field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLatMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLatMin); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLatSec field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLatSec { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLatSec); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLongDegree field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLongDegree { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLongDegree); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLongIndicator field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLongIndicator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLongIndicator); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLongMin field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLongMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLongMin); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaLongSec field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaLongSec { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaLongSec); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaPostCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaPostCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaPostCode); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaState field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaState { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaState); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaTelephone field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaTelephone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaTelephone); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaTelex field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaTelex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaTelex); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaTown field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaTown { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaTown); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaUpdatedBy); }}
		/// <summary>Creates a new DeliveryAddressEntity.DeaUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.DeaUpdatedOn); }}
		/// <summary>Creates a new DeliveryAddressEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DeliveryAddressFieldIndex.Rowguid); }}
	}
}
