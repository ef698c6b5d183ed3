using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information provider. Provides a lookup of IEntityInternal and IEntity2 type of objects. It contains a 2-dimensional dictionary containing for each Element, it's Field Information</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>private routine for field information initiation for element CrewAllotmentDetailsByIdProjectionTypedView</summary>
		private void InitCrewAllotmentDetailsByIdProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAllotmentDetailsByIdProjectionFieldIndex), "CrewAllotmentDetailsByIdProjectionTypedView");
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "AllotmentId", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.AllotmentId, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.CrewId, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "Nokid", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.Nokid, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "AccountNo", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.AccountNo, 35, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "Description", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.Description, 4000, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "AlloteeName", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.AlloteeName, 200, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankId", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankId, 12, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankName", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankName, 150, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankIbancode", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankIbancode, 64, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankSortCode", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankSortCode, 64, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankBranch", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankBranch, 60, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankAddress", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankAddress, 128, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankTown", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankTown, 60, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankPostalCode", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankPostalCode, 15, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "CorrespondentInstructions", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.CorrespondentInstructions, 1500, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "ForwardInstructions", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.ForwardInstructions, 200, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "IsFixedAllotment", typeof(System.Boolean), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.IsFixedAllotment, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "DeductionPriority", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.DeductionPriority, 0, 0, 10);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "Amount", typeof(System.Nullable<System.Single>), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.Amount, 0, 0, 7);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "CurrencyCode", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.CurrencyCode, 3, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "IsSalaryAccount", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.IsSalaryAccount, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "CountryId", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.CountryId, 4, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "IsActive", typeof(System.Boolean), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.IsActive, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "AccountCurrency", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.AccountCurrency, 3, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankCodeType1", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankCodeType1, 0, 0, 10);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "BankCodeType2", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.BankCodeType2, 0, 0, 10);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "IsExpenseAccount", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.IsExpenseAccount, 0, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "AmountApprovedBy", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.AmountApprovedBy, 20, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "AmountApprovedByName", typeof(System.String), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.AmountApprovedByName, 50, 0, 0);
			AddElementFieldInfo("CrewAllotmentDetailsByIdProjectionTypedView", "AmountApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewAllotmentDetailsByIdProjectionFieldIndex.AmountApprovedOn, 0, 0, 0);
		}

		/// <summary>private routine for field information initiation for element CrewAllowanceDetailsProjectionTypedView</summary>
		private void InitCrewAllowanceDetailsProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewAllowanceDetailsProjectionFieldIndex), "CrewAllowanceDetailsProjectionTypedView");
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "RankId", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.RankId, 12, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.RankDescription, 255, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.RankShortCode, 15, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "ServiceId", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.ServiceId, 12, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "StsId", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.StsId, 6, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.ServiceStartDate, 0, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "ServiceEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.ServiceEndDate, 0, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "AllowanceStatusId", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.AllowanceStatusId, 12, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "AllowanceStatus", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.AllowanceStatus, 500, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "AllowanceStatuShortCode", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.AllowanceStatuShortCode, 100, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "AllowanceDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.AllowanceDays, 0, 2, 18);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "PayScaleId", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.PayScaleId, 12, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "PayScaleName", typeof(System.String), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.PayScaleName, 255, 0, 0);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "AllowanceValue", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.AllowanceValue, 0, 2, 18);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "AllowanceTotalValue", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.AllowanceTotalValue, 0, 4, 18);
			AddElementFieldInfo("CrewAllowanceDetailsProjectionTypedView", "IsAllowPartDays", typeof(System.Boolean), false, false, true, false, (int)CrewAllowanceDetailsProjectionFieldIndex.IsAllowPartDays, 0, 0, 0);
		}

		/// <summary>private routine for field information initiation for element CrewCentralisedRequestsProjectionTypedView</summary>
		private void InitCrewCentralisedRequestsProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewCentralisedRequestsProjectionFieldIndex), "CrewCentralisedRequestsProjectionTypedView");
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrqId", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrqId, 12, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrwPcn", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrwPcn, 20, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrwFirstName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrwFirstName, 60, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrwLastName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrwLastName, 60, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "SetId", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.SetId, 12, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrqTypeDesc", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrqTypeDesc, 80, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "StatusDesc", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.StatusDesc, 500, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.StatusShortCode, 50, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "StatusColorCode", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.StatusColorCode, 9, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "RequestedByUsrName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.RequestedByUsrName, 60, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "RequestedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.RequestedOn, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.DueDate, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "DeliveryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.DeliveryDate, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "QueueName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.QueueName, 255, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "DocumentName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.DocumentName, 80, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "SignedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.SignedOn, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "SignedOff", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.SignedOff, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "ChecklistStatusDesc", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.ChecklistStatusDesc, 500, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "ChecklistStatusShortCode", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.ChecklistStatusShortCode, 50, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "ChecklistStatusColorCode", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.ChecklistStatusColorCode, 9, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "LineupName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.LineupName, 80, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.UpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "UpdatedByName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.UpdatedByName, 60, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "RqrDesc", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.RqrDesc, 80, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "ElapsedDays", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.ElapsedDays, 30, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "RemainingDays", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.RemainingDays, 30, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "AssignedToUsrName", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.AssignedToUsrName, 60, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "AttachmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.AttachmentCount, 0, 0, 10);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "MemoCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.MemoCount, 0, 0, 10);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "VesselFlag", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.VesselFlag, 4, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "VesselFlagDesc", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.VesselFlagDesc, 60, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "LastMemoDesc", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.LastMemoDesc, 2000, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.IsCrewLock, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "IsCrqUrgent", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.IsCrqUrgent, 0, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrqUrgentReasonId", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrqUrgentReasonId, 12, 0, 0);
			AddElementFieldInfo("CrewCentralisedRequestsProjectionTypedView", "CrqUrgentReasonDesc", typeof(System.String), false, false, true, false, (int)CrewCentralisedRequestsProjectionFieldIndex.CrqUrgentReasonDesc, System.Int32.MaxValue, 0, 0);
		}

		/// <summary>private routine for field information initiation for element CrewContractDetailsProjectionTypedView</summary>
		private void InitCrewContractDetailsProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewContractDetailsProjectionFieldIndex), "CrewContractDetailsProjectionTypedView");
			AddElementFieldInfo("CrewContractDetailsProjectionTypedView", "FfmId", typeof(System.String), false, false, true, false, (int)CrewContractDetailsProjectionFieldIndex.FfmId, 12, 0, 0);
			AddElementFieldInfo("CrewContractDetailsProjectionTypedView", "FfmFormFieldName", typeof(System.String), false, false, true, false, (int)CrewContractDetailsProjectionFieldIndex.FfmFormFieldName, 100, 0, 0);
			AddElementFieldInfo("CrewContractDetailsProjectionTypedView", "FfmDbfieldName", typeof(System.String), false, false, true, false, (int)CrewContractDetailsProjectionFieldIndex.FfmDbfieldName, 100, 0, 0);
			AddElementFieldInfo("CrewContractDetailsProjectionTypedView", "FfmDisplayName", typeof(System.String), false, false, true, false, (int)CrewContractDetailsProjectionFieldIndex.FfmDisplayName, 255, 0, 0);
			AddElementFieldInfo("CrewContractDetailsProjectionTypedView", "FfmContractFieldName", typeof(System.String), false, false, true, false, (int)CrewContractDetailsProjectionFieldIndex.FfmContractFieldName, 255, 0, 0);
			AddElementFieldInfo("CrewContractDetailsProjectionTypedView", "Value", typeof(System.String), false, false, true, false, (int)CrewContractDetailsProjectionFieldIndex.Value, 500, 0, 0);
		}

		/// <summary>private routine for field information initiation for element CrewExperienceMatrixByVesselResultTypedView</summary>
		private void InitCrewExperienceMatrixByVesselResultTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CrewExperienceMatrixByVesselResultFieldIndex), "CrewExperienceMatrixByVesselResultTypedView");
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "CrewName", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.CrewName, 162, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "Dob", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.Dob, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "SetId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.SetId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "SvlId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.SvlId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VtyId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VtyId, 6, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "CurRnkId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.CurRnkId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VesName, 60, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "StsId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.StsId, 7, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "CsaId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.CsaId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "SasId", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.SasId, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "RnkId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "Rank", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.Rank, 15, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VtyDesc", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VtyDesc, 60, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "DepId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "OfficerType", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.OfficerType, 6, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "IsSeniorOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.IsSeniorOfficer, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "IsCrewFromSearch", typeof(System.Int32), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.IsCrewFromSearch, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "PrevRank", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.PrevRank, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "PrevRankDurationDays", typeof(System.Int32), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.PrevRankDurationDays, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "IsPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.IsPlanningApplicable, 0, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "NtbrstatusId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.NtbrstatusId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "NtbrsshortCode", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.NtbrsshortCode, 50, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "NtbrstatusDesc", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.NtbrstatusDesc, 50, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "NtbrcolorCode", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.NtbrcolorCode, 9, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "RecruitmentCellId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.RecruitmentCellId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "MobilisationCellId", typeof(System.String), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.MobilisationCellId, 12, 0, 0);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VmsMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VmsMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VmsDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VmsDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "TankerMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.TankerMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "TankerDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.TankerDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "GasMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.GasMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "GasDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.GasDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "ChemMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.ChemMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "ChemDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.ChemDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "ProdMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.ProdMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "ProdDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.ProdDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "RankMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.RankMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "RankDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.RankDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VestypeMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VestypeMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "VestypeDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.VestypeDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "Trips", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.Trips, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "PrevRnkDurationMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.PrevRnkDurationMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "PrevRnkDurationDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.PrevRnkDurationDecMonths, 0, 0, 15);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "DrycargoMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.DrycargoMonths, 0, 0, 10);
			AddElementFieldInfo("CrewExperienceMatrixByVesselResultTypedView", "DrycargoDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewExperienceMatrixByVesselResultFieldIndex.DrycargoDecMonths, 0, 0, 15);
		}
	}
}
