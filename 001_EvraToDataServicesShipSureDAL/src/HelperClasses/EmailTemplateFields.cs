namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General fields helper which can be used to obtain an EntityField2 instance for a fieldname without using a hard coded string. Using this class ensures that when a field is renamed, the code doesn't have to be changed.<br/><br/></summary>
	public class EmailTemplateFields
	{
		/// <summary>Set to true if the template is active</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtActive);}}
		/// <summary>XML of the email template layout</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtBody { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtBody);}}
		/// <summary>Person created the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtCreatedBy);}}
		/// <summary>Date and time of record creation</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtCreatedOn);}}
		/// <summary>Description for the template to identify it in the email settings dropdowns.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtDesc);}}
		/// <summary>Primary key</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtId);}}
		/// <summary>SendGrid Template ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtSendGridTemplateId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtSendGridTemplateId);}}
		/// <summary>Set to true to use SendGrid to send this email</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtSendUsingSendGrid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtSendUsingSendGrid);}}
		/// <summary>Subject of the email.  You can use token syntax such as ## TObject.Field ## here too.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtSubject { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtSubject);}}
		/// <summary>Person updated the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtUpdatedBy);}}
		/// <summary>Date and time of last update of record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.EmtUpdatedOn);}}
		/// <summary>system generated unique value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EmailTemplateFieldIndex.Rowguid);}}
	}
}
