/*
 * Supplies typed LLBLGen fields for the ReactivationWorkOrdersProjection entity. Each static
 * getter passes one ReactivationWorkOrdersProjectionFieldIndex member to EntityFieldFactory.Create
 * and casts the result to EntityField2. The class holds no state, so reads can happen in any order
 * and from any number of callers without affecting one another. Several property names also occur
 * on other field classes, but each getter here is bound only to this entity's enum, and that enum
 * member decides the column a field refers to.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReactivationWorkOrdersProjectionEntity</summary>
	public class ReactivationWorkOrdersProjectionFields
	{
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.PwoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId
		{
			// If the factory returns something other than an EntityField2 for PwoId's index, the
			// cast in this getter throws InvalidCastException on the first read, not when the
			// class is loaded.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.PwoId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.PgrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// PgrId is bound to its column only by the enum member passed here. Renaming or
			// deleting that member makes this line fail to compile, which keeps the property and
			// the index in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.PgrId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.JobId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.JobId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId has the same name as PurchaseBasketProjectionFields.PtrId but is built from a
			// different enum, so the two returned fields belong to different entities. Using one
			// in place of the other targets the wrong entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.PtrId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.PjcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.PjcId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.PstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.PstId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.ResponsibleRankId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankId
		{
			// ResponsibleRankId, ResponsibleRankShortCode and ResponsibleRankDescription are three
			// independent indexes with no link kept between them. Reading the id does not bring
			// the other two along.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.ResponsibleRankId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.JobTypeShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.JobTypeShortCode);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.JobTypeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeDescription
		{
			// JobTypeShortCode and JobTypeDescription differ only in the enum member they pass.
			// Copying one getter for a new field without changing that member would expose the
			// same column under two names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.JobTypeDescription);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// Only the field description is built here; no date is read or compared. Ordering or
			// filtering on this column happens in whatever query the caller builds from the
			// returned field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.DueDate);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.ComponentName);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.JobName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName
		{
			// Each read goes back to EntityFieldFactory.Create. A caller that sets an alias or
			// another option on the returned field should keep that reference, because reading
			// JobName again calls the factory anew.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.JobName);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.StatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId
		{
			// StatusId, StatusShortCode and StatusDescription are resolved separately, one enum
			// member each, in the same way as the rank and frequency groups in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.StatusId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.StatusShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.StatusShortCode);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.StatusDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.StatusDescription);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.Frequency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Frequency
		{
			// Frequency and the three FrequencyType getters below are four distinct indexes, and
			// nothing here pairs Frequency with its type fields. A query that needs them together
			// must select each one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.Frequency);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.FrequencyTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.FrequencyTypeId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.FrequencyType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.FrequencyType);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.FrequencyTypeShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyTypeShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.FrequencyTypeShortCode);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.ResponsibleRankShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.ResponsibleRankShortCode);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.ResponsibleRankDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.ResponsibleRankDescription);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.IndicationTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndicationTypeId
		{
			// Nothing here checks the column's value type. Comparisons built on the returned field
			// use whatever type the factory associates with IndicationTypeId's index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.IndicationTypeId);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.IsCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			// IsCritical shares its name with PurchaseBasketProjectionFields.IsCritical but passes
			// this entity's enum member, so the two fields stay separate even inside one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.IsCritical);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.PostponeReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostponeReason
		{
			// Adding a column here means adding a member to
			// ReactivationWorkOrdersProjectionFieldIndex and a getter like this one. An index the
			// factory cannot build a field for goes unnoticed until the getter runs, since the
			// class does no work at load time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.PostponeReason);}
		}
		/// <summary>Creates a new ReactivationWorkOrdersProjectionEntity.PorId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorId
		{
			// PorId is static, with no backing field or lock. Concurrent readers each make their
			// own factory call, and this class adds no shared state between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReactivationWorkOrdersProjectionFieldIndex.PorId);}
		}
	}
}
