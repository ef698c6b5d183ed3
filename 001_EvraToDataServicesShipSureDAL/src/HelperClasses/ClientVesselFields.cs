namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the ClientVessel entity.</summary>
	public class ClientVesselFields
	{
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.CoyId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.CoyId);}}
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.IsDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.IsDeleted);}}
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.Rowguid);}}
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.UpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.UpdatedBy);}}
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.UpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.UpdatedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.UsrId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.UsrId);}}
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.VesId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.VesId);}}
        /// <summary>Returns a new IEntityField2 object for the ClientVesselFieldIndex.VesName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientVesselFieldIndex.VesName);}}
		/// <summary>CTor</summary>
		public ClientVesselFields()
		{
		}
	}
}
