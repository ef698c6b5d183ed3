namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlGetPayScaleAccountsListByClientIdResultEntity and all it's subclasses.</summary>
	public class ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object which represents the entity's PacId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacId
		{
			// Fields here resolve through this result's own FieldIndex enum, so a PsnId from this
			// class is a different field object from the PsnId of the payroll summary class even
			// though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PacId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CliId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.CliId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PsnId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's ChdId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.ChdId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PacCancelled field of type System.Nullable`1[System.Boolean]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCancelled
		{
			// PacCancelled is a nullable Boolean, so a filter for false does not match rows where
			// it is null; active rows may need an explicit null test as well.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PacCancelled);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PacTextComment field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacTextComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PacTextComment);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnName field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PsnName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's AccId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.AccId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's ChdDesc field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.ChdDesc);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnDeduction field of type System.Nullable`1[System.Boolean]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnDeduction
		{
			// PsnDeduction is a nullable Boolean, so a row can be marked as a deduction, as not a
			// deduction, or left null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PsnDeduction);}
		}

		#endregion
	}
}
