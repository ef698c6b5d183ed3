using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ApsCrewAr entity.</summary>
	public class ApsCrewArFields
	{
		/// <summary>Creates a new ApsCrewArFields class</summary>
		public ApsCrewArFields()
		{
		}

		/// <summary>Returns an EntityField2 object which maps to the 'AAR_AmountOutstanding_InInputCur' field in the database.</summary>
		public static EntityField2 AarAmountOutstandingInInputCur { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarAmountOutstandingInInputCur);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_AmountOutstanding_InWageCur' field in the database.</summary>
		public static EntityField2 AarAmountOutstandingInWageCur { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarAmountOutstandingInWageCur);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_AmountProcessed_InInputCur' field in the database.</summary>
		public static EntityField2 AarAmountProcessedInInputCur { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarAmountProcessedInInputCur);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_AmountProcessed_InWageCur' field in the database.</summary>
		public static EntityField2 AarAmountProcessedInWageCur { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarAmountProcessedInWageCur);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_ArAmount_InWageCur' field in the database.</summary>
		public static EntityField2 AarArAmountInWageCur { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarArAmountInWageCur);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_ArDate' field in the database.</summary>
		public static EntityField2 AarArDate { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarArDate);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_Cancelled' field in the database.</summary>
		public static EntityField2 AarCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarCancelled);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_Comment' field in the database.</summary>
		public static EntityField2 AarComment { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarComment);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_CorpXrateWageCurToInputCur' field in the database.</summary>
		public static EntityField2 AarCorpXrateWageCurToInputCur { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarCorpXrateWageCurToInputCur);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_DateProcessed' field in the database.</summary>
		public static EntityField2 AarDateProcessed { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarDateProcessed);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_DateRecorded' field in the database.</summary>
		public static EntityField2 AarDateRecorded { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarDateRecorded);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_ID' field in the database.</summary>
		public static EntityField2 AarId { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarId);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_InputAmount_InInputCur' field in the database.</summary>
		public static EntityField2 AarInputAmountInInputCur { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarInputAmountInInputCur);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_Remark' field in the database.</summary>
		public static EntityField2 AarRemark { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarRemark);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_UpdatedBy' field in the database.</summary>
		public static EntityField2 AarUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarUpdatedBy);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AAR_UpdatedOn' field in the database.</summary>
		public static EntityField2 AarUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AarUpdatedOn);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_ID_ApsCrewingOffice' field in the database.</summary>
		public static EntityField2 AfcIdApsCrewingOffice { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AfcIdApsCrewingOffice);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ALI_ID_ArOriginator' field in the database.</summary>
		public static EntityField2 AliIdArOriginator { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AliIdArOriginator);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ALI_ID_ArReason' field in the database.</summary>
		public static EntityField2 AliIdArReason { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AliIdArReason);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ALI_ID_ArStatus' field in the database.</summary>
		public static EntityField2 AliIdArStatus { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AliIdArStatus);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ALI_ID_ArType' field in the database.</summary>
		public static EntityField2 AliIdArType { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AliIdArType);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AOC_ID_OfficeAccount' field in the database.</summary>
		public static EntityField2 AocIdOfficeAccount { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AocIdOfficeAccount);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AVD_ID_VesData' field in the database.</summary>
		public static EntityField2 AvdIdVesData { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.AvdIdVesData);}}
		/// <summary>Returns an EntityField2 object which maps to the 'CRW_ID' field in the database.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.CrwId);}}
		/// <summary>Returns an EntityField2 object which maps to the 'CUR_ID_Input' field in the database.</summary>
		public static EntityField2 CurIdInput { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.CurIdInput);}}
		/// <summary>Returns an EntityField2 object which maps to the 'CUR_ID_Wage' field in the database.</summary>
		public static EntityField2 CurIdWage { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.CurIdWage);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ROWGUID' field in the database.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArFieldIndex.Rowguid);}}
	}
}
