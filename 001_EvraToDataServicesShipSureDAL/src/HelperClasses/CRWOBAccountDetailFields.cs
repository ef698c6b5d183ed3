namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBAccountDetailEntity</summary>
	public class CRWOBAccountDetailFields
	{
		/// <summary>Creates a new CRWOBAccountDetailEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.AccId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.AliIdAllotmentReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdAllotmentReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.AliIdAllotmentReason);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.AliIdAllotmentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdAllotmentType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.AliIdAllotmentType);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.CalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.CalId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.CmpId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.CrwId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.CurIdAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdAccount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.CurIdAccount);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.CurIdBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdBase { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.CurIdBase);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.CurIdCoylocal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdCoylocal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.CurIdCoylocal);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.CurIdInput field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdInput { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.CurIdInput);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.GltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.GltId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.GltVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoucher { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.GltVoucher);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.OahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.OahId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaAccountAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaAccountAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaAccountAmount);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaAmountBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaAmountBase { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaAmountBase);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaAmountBaseEuro field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaAmountBaseEuro { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaAmountBaseEuro);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaAmountBaseUsd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaAmountBaseUsd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaAmountBaseUsd);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaCoylocalAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaCoylocalAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaCoylocalAmount);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaCreatedBy);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaCreatedOn);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaCrewIsLeaver field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaCrewIsLeaver { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaCrewIsLeaver);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaCrewStaticValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaCrewStaticValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaCrewStaticValue);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaDateTran field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaDateTran { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaDateTran);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaDeleted);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaExRateAccountToBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaExRateAccountToBase { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaExRateAccountToBase);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaExRateAccountToCoylocal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaExRateAccountToCoylocal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaExRateAccountToCoylocal);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaExRateAccountToEuro field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaExRateAccountToEuro { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaExRateAccountToEuro);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaExRateAccountToUsd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaExRateAccountToUsd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaExRateAccountToUsd);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaExRateInputToAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaExRateInputToAccount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaExRateInputToAccount);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaGratuitiesItemDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaGratuitiesItemDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaGratuitiesItemDesc);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaGratuitiesNoOfOfficials field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaGratuitiesNoOfOfficials { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaGratuitiesNoOfOfficials);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaGratuitiesReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaGratuitiesReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaGratuitiesReason);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaGratuitiesToWhom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaGratuitiesToWhom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaGratuitiesToWhom);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaInputAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaInputAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaInputAmount);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaIsAddedBySeafarer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaIsAddedBySeafarer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaIsAddedBySeafarer);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaIsAddedToPayroll field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaIsAddedToPayroll { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaIsAddedToPayroll);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaPaidInCash field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaPaidInCash { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaPaidInCash);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaRecordNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaRecordNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaRecordNumber);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaRemarks);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaRequiredDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaRequiredDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaRequiredDate);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaUpdatedBy);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaUpdatedOn);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.ObaValidationErrorForPayroll field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaValidationErrorForPayroll { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.ObaValidationErrorForPayroll);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.OblIdGratuitiesType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdGratuitiesType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.OblIdGratuitiesType);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.OblIdTransactionStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdTransactionStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.OblIdTransactionStatus);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.OblIdTransactionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdTransactionType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.OblIdTransactionType);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.PsnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.PsnId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.PtrId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.RefAccountDetailId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefAccountDetailId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.RefAccountDetailId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.RefAccountHeaderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefAccountHeaderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.RefAccountHeaderId);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new CRWOBAccountDetailEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountDetailFieldIndex.SetId);}}
	}
}
