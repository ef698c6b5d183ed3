namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesPaymentCardManagementEntity</summary>
	public class VesPaymentCardManagementFields
	{
		/// <summary>Creates a new VesPaymentCardManagementEntity.BnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkId
		{
			// Every read of this property calls the factory again, so each caller gets whatever
			// the factory builds for BnkId at that moment. Hold the result in a local when one
			// query needs to refer to the same field object more than once.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.BnkId)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.IsCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCancelled
		{
			// The explicit cast throws InvalidCastException if the factory ever returns an object
			// that is not an EntityField2. The same holds for every property in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.IsCancelled)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This reads the Rowguid index of VesPaymentCardManagementFieldIndex. The other
			// classes have their own Rowguid properties, and those are built from their own index
			// types, so they cannot be swapped for this one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.Rowguid)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmAccountCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmAccountCode
		{
			// The property name and the enum member it passes must stay identical. A rename on one
			// side only either fails to compile or points queries at a different column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmAccountCode)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmCreatedBy)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmCreatedOn)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmDistributionAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmDistributionAccount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmDistributionAccount)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmEurCompanyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmEurCompanyId
		{
			// VcmEurCompanyId and VcmUsdCompanyId are separate columns. Predicates written for one
			// currency need the matching property, because nothing here links the two.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmEurCompanyId)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmId
		{
			// VcmId is listed in alphabetical order like the other properties. Its position says
			// nothing about whether it is the key or where it sits in the index enum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmId)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmOwnerGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmOwnerGroup
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmOwnerGroup)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmSegment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmSegment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmSegment)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmUpdatedBy)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmUpdatedOn)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.VcmUsdCompanyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcmUsdCompanyId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.VcmUsdCompanyId)));}
		}

		/// <summary>Creates a new VesPaymentCardManagementEntity.WelnerenId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WelnerenId
		{
			// WelnerenId reads an index of this entity's own enum. Filtering on it here applies to
			// VesPaymentCardManagementEntity rows, even though the name does not share the Vcm
			// prefix.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPaymentCardManagementFieldIndex.WelnerenId)));}
		}
	}
}
