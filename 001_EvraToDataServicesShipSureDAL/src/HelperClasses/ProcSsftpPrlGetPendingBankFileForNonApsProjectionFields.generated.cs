namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlGetPendingBankFileForNonApsProjectionEntity and all it's subclasses.</summary>
	public class ProcSsftpPrlGetPendingBankFileForNonApsProjectionFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object which represents the entity's CenterId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenterId
		{
			// Every getter goes through the same factory and this class's own index enum, so each
			// read returns a new field, much as in the other two classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.CenterId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CenterName field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenterName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.CenterName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's Amount field of type System.Decimal."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount
		{
			// Amount is a non-nullable Decimal here, unlike the nullable money fields of the
			// payroll summary, so sums over it need no null handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.Amount);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PlpIds field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlpIds
		{
			// PlpIds is a single String column, not a typed id, so matching one id inside it is a
			// text comparison rather than a numeric equality.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.PlpIds);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's AbtId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.AbtId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's BankFileName field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankFileName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.BankFileName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PbfId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.PbfId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's NumberOfTransactions field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberOfTransactions
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.NumberOfTransactions);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's GeneratedOn field of type System.Nullable`1[System.DateTime]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GeneratedOn
		{
			// GeneratedOn is nullable, so a date-range filter skips rows that have no value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.GeneratedOn);}
		}

		#endregion
	}
}
