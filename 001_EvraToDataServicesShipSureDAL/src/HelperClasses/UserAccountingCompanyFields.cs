namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserAccountingCompanyEntity</summary>
	public class UserAccountingCompanyFields
	{
		/// <summary>Creates a new UserAccountingCompanyFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Each access builds a fresh field through the shared factory, keyed by
			// UserAccountingCompanyFieldIndex. Keep the enum and these getters in step when
			// columns change.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserAccountingCompanyFieldIndex.CoyId); }
		}

		/// <summary>Creates a new UserAccountingCompanyFields.FltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserAccountingCompanyFieldIndex.FltId); }
		}

		/// <summary>Creates a new UserAccountingCompanyFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserAccountingCompanyFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new UserAccountingCompanyFields.UacId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UacId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserAccountingCompanyFieldIndex.UacId); }
		}

		/// <summary>Creates a new UserAccountingCompanyFields.UacValidFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UacValidFrom
		{
			// UacValidFrom and UacValidTo are two independent fields. A query for rows valid at a
			// given moment must compare against both.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserAccountingCompanyFieldIndex.UacValidFrom); }
		}

		/// <summary>Creates a new UserAccountingCompanyFields.UacValidTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UacValidTo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserAccountingCompanyFieldIndex.UacValidTo); }
		}

		/// <summary>Creates a new UserAccountingCompanyFields.UsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserAccountingCompanyFieldIndex.UsrId); }
		}

	}
}
