namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity <see cref="CrewPersonalDetailsTempEntity"/>. Useful for doing Linq queries.</summary>
	public class CrewPersonalDetailsTempFields
	{
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CmpId)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CntId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CntId)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtActive { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtActive)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtAgencyName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtAgencyName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtAgencyName)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtApplicableForWorkAndRest field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtApplicableForWorkAndRest { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtApplicableForWorkAndRest)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtCancelled)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtCreatedBy)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtCreatedOn)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtDob field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtDob { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtDob)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtDocExpiryDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtDocExpiryDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtDocExpiryDate)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtDocIdentificationNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtDocIdentificationNumber { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtDocIdentificationNumber)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtDocIssuedDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtDocIssuedDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtDocIssuedDate)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtEmailId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtEmailId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtEmailId)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtEndDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtEndDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtEndDate)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtForename field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtForename { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtForename)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtGender field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtGender { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtGender)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtIsAccessToShipsure field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtIsAccessToShipsure { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtIsAccessToShipsure)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtIsIncludeInImocrewList field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtIsIncludeInImocrewList { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtIsIncludeInImocrewList)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtMiddleNames field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtMiddleNames { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtMiddleNames)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtPid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtPid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtPid)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtPlaceOfBirth field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtPlaceOfBirth { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtPlaceOfBirth)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtSeamanNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtSeamanNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtSeamanNo)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtStartDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtStartDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtStartDate)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtSuppliedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtSuppliedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtSuppliedBy)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtSurname field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtSurname { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtSurname)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtUpdatedBy)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrtUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrtUpdatedOn)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrwId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrwId)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.CrwIdTp field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.CrwIdTp)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.NatId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.NatId)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.OblIdDocumentType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdDocumentType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.OblIdDocumentType)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.OblIdSupplyType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdSupplyType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.OblIdSupplyType)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.PrtIdSignOff field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtIdSignOff { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.PrtIdSignOff)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.PrtIdSignOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtIdSignOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.PrtIdSignOn)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.RnkId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.RnkId)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.Rowguid)));}}
		/// <summary>Returns a new EntityField object which represents the CrewPersonalDetailsTemp.VesIdSource field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesIdSource { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailsTempFieldIndex.VesIdSource)));}}
	}
}
