/*
 * Produces LLBLGen field objects for the CrwtrainingMatrixTemplateDate entity, each through a
 * static getter. Each getter sends one CrwtrainingMatrixTemplateDateFieldIndex member to
 * EntityFieldFactory.Create and casts the answer to EntityField2. Most names carry the Tdi prefix,
 * while DocId, Rowguid and TmtId do not, and every name is kept exactly as the enum spells it. No
 * state is held between reads, so there is no required call order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwtrainingMatrixTemplateDateEntity</summary>
	public class CrwtrainingMatrixTemplateDateFields
	{
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.DocId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId
		{
			// DocId has no Tdi prefix but still maps through this entity's index enum like every
			// other getter here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.DocId);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Tied to this entity by its CrwtrainingMatrixTemplateDateFieldIndex argument, unlike
			// the Rowguid getters of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiActive
		{
			// The enum member passed, not the property name, chooses the field. Changing it
			// silently repoints every caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiActive);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiAllRanks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiAllRanks
		{
			// If the factory result is not an EntityField2, the cast throws InvalidCastException
			// on read, and a null result is returned as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiAllRanks);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiCreatedBy
		{
			// No result is cached, so every read calls the factory again. Keep the reference when
			// later steps need the same object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedBy);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiCreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiCreatedDate
		{
			// Follows the same factory-then-cast path as its neighbours, with TdiCreatedDate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedDate);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiDescription
		{
			// Forwards TdiDescription, and any factory exception propagates to whoever reads the
			// property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiDescription);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiEffectiveEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiEffectiveEndDate
		{
			// The property name and enum member are identical, which keeps the effective end date
			// getter aligned with its field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveEndDate);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiEffectiveStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiEffectiveStartDate
		{
			// Passes TdiEffectiveStartDate, which is a separate enum member from the end date
			// passed just above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveStartDate);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiId
		{
			// TdiId is forwarded to the factory and the result is cast before it is returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiId);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiReportingEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiReportingEndDate
		{
			// The reporting end date getter uses its own enum member, distinct from the effective
			// end date.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingEndDate);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiReportingStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiReportingStartDate
		{
			// Passes TdiReportingStartDate. Swapping it with a neighbouring member would quietly
			// return the wrong date field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingStartDate);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiUpdatedBy
		{
			// The cast is checked only at run time, so a change in factory output shows up here
			// when the getter is first read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedBy);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TdiUpdatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdiUpdatedDate
		{
			// Forwards TdiUpdatedDate through the same factory call used by every getter in this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedDate);}
		}
		/// <summary>Creates a new CrwtrainingMatrixTemplateDateEntity.TmtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmtId
		{
			// TmtId is unprefixed by Tdi and, like the rest, comes from this entity's own index
			// enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwtrainingMatrixTemplateDateFieldIndex.TmtId);}
		}
	}
}
