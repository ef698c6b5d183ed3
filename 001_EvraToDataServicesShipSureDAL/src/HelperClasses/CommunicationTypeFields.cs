using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the CommunicationType entity. </summary>
	public class CommunicationTypeFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtcId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtcId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtyId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtyName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtyName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtyName);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtyPreferredSeq</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtyPreferredSeq { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtyPreferredSeq);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtySatcom</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtySatcom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtySatcom);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtyType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtyType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtyType);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtyUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtyUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtyUpdatedBy);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.CtyUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtyUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.CtyUpdatedOn);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CommunicationType.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CommunicationTypeFieldIndex.Rowguid);}}
	}
}
