namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwObSubmitAccount</summary>
	public class ProcSsftpCrwObSubmitAccountProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount ProcessSuccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessSuccess
		{
			// ProcessSuccess, ProcessMessage, ProcessError and ProcessErrorMessage each map to
			// their own index member. A copied getter left with the wrong index compiles but reads
			// the wrong column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessSuccess))); }
		}

		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount ProcessMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessMessage
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessMessage))); }
		}

		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount ProcessError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessError
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessError))); }
		}

		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount ProcessErrorMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessErrorMessage
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessErrorMessage))); }
		}

		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount AccountTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountTypeId
		{
			// AccountTypeId and AccountTypeName are separate fields. Projections that need both
			// must request each getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountTypeId))); }
		}

		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount AccountTypeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountTypeName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountTypeName))); }
		}

		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount AccountHeaderCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountHeaderCurrency
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountHeaderCurrency))); }
		}

		/// <summary>Creates a new ProcSsftpCrwObSubmitAccount AccountAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountAmount
		{
			// Returns the field definition only. Amount and currency come from different getters,
			// so a projection must take AccountHeaderCurrency as well to pair them.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountAmount))); }
		}

	}
}
