/*
 * Provides static accessors for the columns of MocFurtherControlMeasureEntity. Each one returns
 * the EntityField2 that EntityFieldFactory.Create produces for the corresponding
 * MocFurtherControlMeasureFieldIndex member. Nothing is stored between calls, and each property
 * read is a new factory call with a fixed enum argument. The class depends only on the factory and
 * that enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MocFurtherControlMeasureEntity</summary>
	public class MocFurtherControlMeasureFields
	{
		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmActionDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmActionDate
		{
			// MfmActionDate and MfmReviewDate are separate columns with separate index members, so
			// sorting or filtering by one has no effect on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmActionDate);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmCreatedBy);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmCreatedOn
		{
			// Every field class here has a CreatedOn and UpdatedOn pair. Picking the wrong class's
			// pair still compiles, because every property has the same static type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmCreatedOn);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmFurtherRisk field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmFurtherRisk
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmFurtherRisk);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmId);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmNo
		{
			// Every getter uses fully qualified type names, so the class compiles without using
			// directives. The catch is that every getter must be edited if the factory or index
			// enum changes namespace.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmNo);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmReviewDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmReviewDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmReviewDate);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmUpdatedBy);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmUpdatedOn);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MfmUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfmUpdatedSite
		{
			// MfmUpdatedSite sits beside MfmUpdatedBy and MfmUpdatedOn as its own column. This
			// class only names them, so code that writes one must set the others separately if
			// they are meant to agree.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MfmUpdatedSite);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.MohId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohId
		{
			// MohId here belongs to MocFurtherControlMeasureEntity, while MocHazardFields.MohId is
			// a column of MocHazardEntity. A filter comparing them links the two tables, so that
			// relation must be present in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.MohId);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.RahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RahId
		{
			// RahId is also defined on MocHazardFields. The two properties share a name but come
			// from different index enums, so they are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.RahId);}
		}

		/// <summary>Creates a new MocFurtherControlMeasureEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Nothing is cached in this class, so reading this property once for a filter and
			// again for a sort makes two separate factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocFurtherControlMeasureFieldIndex.Rowguid);}
		}
	}
}
