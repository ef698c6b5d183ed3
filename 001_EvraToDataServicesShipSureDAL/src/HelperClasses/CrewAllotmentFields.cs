///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated on: 17/11/2025 09:57:49
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
// ReSharper disable InconsistentNaming
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAllotmentEntity</summary>
	public class CrewAllotmentFields
	{
		/// <summary>Creates a new CrewAllotmentEntity.AliId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.AliId);}}
		/// <summary>Creates a new CrewAllotmentEntity.BnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.BnkId);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAccountNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAccountNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAccountNo);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalActive);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAddLine1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAddLine1);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAddLine2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAddLine2);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAddLine3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAddLine3);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAddLine4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAddLine4);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAllotee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAllotee { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAllotee);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAmount);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalAvailableForAllotment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAvailableForAllotment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalAvailableForAllotment);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalBankBranch field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankBranch { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalBankBranch);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalBankName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalBankName);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalBankPostCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankPostCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalBankPostCode);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalBankSortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankSortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalBankSortCode);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalBankTown field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankTown { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalBankTown);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalCancelled);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalCorrespondentInstructions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCorrespondentInstructions { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalCorrespondentInstructions);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCurrency { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalCurrency);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalDescription);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalForwardInstructions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalForwardInstructions { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalForwardInstructions);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalIbancode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalIbancode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalIbancode);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalId);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalMaster field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalMaster { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalMaster);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalNotes);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalPrioity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalPrioity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalPrioity);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalSalaryAcc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalSalaryAcc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalSalaryAcc);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalSingle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalSingle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalSingle);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalState { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalState);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalUpdatedBy);}}
		/// <summary>Creates a new CrewAllotmentEntity.CalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CalUpdatedOn);}}
		/// <summary>Creates a new CrewAllotmentEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CntId);}}
		/// <summary>Creates a new CrewAllotmentEntity.CrhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CrhId);}}
		/// <summary>Creates a new CrewAllotmentEntity.CrwAccountType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwAccountType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CrwAccountType);}}
		/// <summary>Creates a new CrewAllotmentEntity.Crwallotments2CalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Crwallotments2CalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.Crwallotments2CalId);}}
		/// <summary>Creates a new CrewAllotmentEntity.CrwBeneficiary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwBeneficiary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CrwBeneficiary);}}
		/// <summary>Creates a new CrewAllotmentEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewAllotmentEntity.CrwNokCrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwNokCrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.CrwNokCrwId);}}
		/// <summary>Creates a new CrewAllotmentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotmentFieldIndex.Rowguid);}}
	}
}
