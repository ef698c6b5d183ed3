namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. Useful for doing are quick no-hassle field object creation which can be used for prefetch path definition, static field initialization or anything you can think of.</summary>
	public class VesITFAgreementFields
	{
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Fields here come from VesITFAgreementFieldIndex; the same names in other classes,
			// such as Rowguid and VesId, belong to other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.VesId);}
		}

		/// <summary>Creates a new VitBlueCardEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VitBlueCardEndDate
		{
			// VitBlueCardEndDate and VitBlueCardStartDate are two separate fields; nothing in this
			// class ties the end date to the start date.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.VitBlueCardEndDate);}
		}

		/// <summary>Creates a new VitBlueCardNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VitBlueCardNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.VitBlueCardNo);}
		}

		/// <summary>Creates a new VitBlueCardStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VitBlueCardStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.VitBlueCardStartDate);}
		}

		/// <summary>Creates a new VitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VitId
		{
			// Each read creates a new field object, so caching one in a static field means every
			// query that uses it shares the same instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.VitId);}
		}

		/// <summary>Creates a new VitUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VitUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.VitUpdatedBy);}
		}

		/// <summary>Creates a new VitUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VitUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.VitUpdatedOn);}
		}
		
		/// <summary>Creates a new WatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatId
		{
			// The last property in this class; a member added to VesITFAgreementFieldIndex needs a
			// matching property written here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesITFAgreementFieldIndex.WatId);}
		}
	}

	

}
