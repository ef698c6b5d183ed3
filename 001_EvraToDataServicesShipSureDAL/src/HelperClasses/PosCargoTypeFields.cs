namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PosCargoTypeEntity</summary>
	public class PosCargoTypeFields {
		/// <summary>Creates a new PosCargoTypeEntity.CgtDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgtDeleted {
			// Reading this property adds no filter. Cargo-type rows marked by it come back unless
			// the caller filters them out.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosCargoTypeFieldIndex.CgtDeleted); }
		}
		/// <summary>Creates a new PosCargoTypeEntity.CgtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgtId {
			// Each read calls the factory again, so aliases set on one result do not carry over.
			// This is the PosCargoTypeEntity side of a join with PoscargoFields.CgtId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosCargoTypeFieldIndex.CgtId); }
		}
		/// <summary>Creates a new PosCargoTypeEntity.CgtType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgtType {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosCargoTypeFieldIndex.CgtType); }
		}
		/// <summary>Creates a new PosCargoTypeEntity.CgtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgtUpdatedBy {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosCargoTypeFieldIndex.CgtUpdatedBy); }
		}
		/// <summary>Creates a new PosCargoTypeEntity.CgtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgtUpdatedOn {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosCargoTypeFieldIndex.CgtUpdatedOn); }
		}
		/// <summary>Creates a new PosCargoTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosCargoTypeFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new PosCargoTypeEntity.VgtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosCargoTypeFieldIndex.VgtId); }
		}
	}
}
