using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContactsScheduledEntity</summary>
	public class CrewContactsScheduledFields
	{
		/// <summary>Creates a new CrewContactsScheduledEntity.AplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AplId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.AplId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.ApplicationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.ApplicationId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckAssignedUsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckAssignedUsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckAssignedUsrId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckCancelled);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckDate);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckNotes);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckUpdatedBy);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckUpdatedOn);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CckUserRequested field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CckUserRequested { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CckUserRequested);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CcrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CcrId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CctId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CctId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CmoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmoId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CmoId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CrcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CrcId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewContactsScheduledEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactsScheduledFieldIndex.SetId);}}
	}
}
