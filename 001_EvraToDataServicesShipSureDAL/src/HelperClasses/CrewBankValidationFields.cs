using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewBankValidationEntity. </summary>
	public class CrewBankValidationFields
	{
		/// <summary>Creates a new CrewBankValidationFields.CbvActive field instance</summary>
		public static EntityField2 CbvActive
		{
			// Every field in this class except CntId and Rowguid carries the Cbv prefix, so
			// searches for the validation columns should use that prefix.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvActive)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvBankCodeType field instance</summary>
		public static EntityField2 CbvBankCodeType
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvBankCodeType)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvCreatedBy field instance</summary>
		public static EntityField2 CbvCreatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvCreatedBy)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvCreatedOn field instance</summary>
		public static EntityField2 CbvCreatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvCreatedOn)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvId field instance</summary>
		public static EntityField2 CbvId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvId)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvRegex field instance</summary>
		public static EntityField2 CbvRegex
		{
			// CbvRegex and CbvSqlRegex are separate columns. A pattern written for one is not
			// checked against the other here.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvRegex)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvSkipRegexValidation field instance</summary>
		public static EntityField2 CbvSkipRegexValidation
		{
			// This flag lives beside the pattern columns. A query that loads rules should read it,
			// or it may apply patterns that a rule skips.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvSkipRegexValidation)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvSqlRegex field instance</summary>
		public static EntityField2 CbvSqlRegex
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvSqlRegex)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CbvWarningMessage field instance</summary>
		public static EntityField2 CbvWarningMessage
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CbvWarningMessage)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.CntId field instance</summary>
		public static EntityField2 CntId
		{
			// CntId has no Cbv prefix, which fits a key taken from another table. It picks which
			// rule set applies.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.CntId)); }
		}

		/// <summary>Creates a new CrewBankValidationFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewBankValidationFieldIndex.Rowguid)); }
		}

	}
}
