/*
 * Gives each column of MocHazardEntity a static property that asks EntityFieldFactory.Create for
 * the field at the matching MocHazardFieldIndex member and casts it to EntityField2. EntityField2
 * is the adapter-style field type used to name columns in LLBLGen filters, sort clauses and
 * projections. The class keeps no fields, so reads may happen in any order from any caller, and
 * each read calls the factory again. Several properties, such as ModId, MohId, RahId and Rowguid,
 * share names with properties on sibling field classes but always resolve through this entity's
 * own enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MocHazardEntity</summary>
	public class MocHazardFields
	{
		/// <summary>Creates a new MocHazardEntity.ModId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModId
		{
			// ModId comes first only because the properties are in alphabetical order. Its
			// position says nothing about the numeric value of MocHazardFieldIndex.ModId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.ModId);}
		}

		/// <summary>Creates a new MocHazardEntity.MohActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohActive
		{
			// MohActive and MohDeleted are two independent columns. Filtering on one of them
			// leaves the other unconstrained unless a condition on it is added too.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohActive);}
		}

		/// <summary>Creates a new MocHazardEntity.MohConsequences field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohConsequences
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohConsequences);}
		}

		/// <summary>Creates a new MocHazardEntity.MohControls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohControls
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohControls);}
		}

		/// <summary>Creates a new MocHazardEntity.MohCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohCreatedBy);}
		}

		/// <summary>Creates a new MocHazardEntity.MohCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohCreatedOn);}
		}

		/// <summary>Creates a new MocHazardEntity.MohDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohDeleted);}
		}

		/// <summary>Creates a new MocHazardEntity.MohDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohDescription);}
		}

		/// <summary>Creates a new MocHazardEntity.MohId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohId
		{
			// MohId also appears on MocFurtherControlMeasureFields, but this property reads
			// MocHazardFieldIndex, so it is MocHazardEntity's own MohId. Filtering one entity by
			// the other's value requires both entities in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohId);}
		}

		/// <summary>Creates a new MocHazardEntity.MohInitialLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohInitialLikelihood
		{
			// MohInitialLikelihood and MohLikelihood are separate columns with separate index
			// members, as are MohInitialSeverity and MohSeverity. Nothing here derives one from
			// the other, so each must be read or filtered on its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohInitialLikelihood);}
		}

		/// <summary>Creates a new MocHazardEntity.MohInitialSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohInitialSeverity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohInitialSeverity);}
		}

		/// <summary>Creates a new MocHazardEntity.MohIsAdditionalHazard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohIsAdditionalHazard
		{
			// MohIsAdditionalHazard is exposed the same way as every other column, and this class
			// adds no default filter on it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohIsAdditionalHazard);}
		}

		/// <summary>Creates a new MocHazardEntity.MohLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohLikelihood
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohLikelihood);}
		}

		/// <summary>Creates a new MocHazardEntity.MohNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohNo
		{
			// MohNo has the same form as MfmNo on MocFurtherControlMeasureFields but is a
			// different column. Each one resolves only through its own entity's index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohNo);}
		}

		/// <summary>Creates a new MocHazardEntity.MohSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohSeverity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohSeverity);}
		}

		/// <summary>Creates a new MocHazardEntity.MohUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohUpdatedBy);}
		}

		/// <summary>Creates a new MocHazardEntity.MohUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohUpdatedOn);}
		}

		/// <summary>Creates a new MocHazardEntity.MohUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MohUpdatedSite
		{
			// Each getter repeats the full factory call instead of sharing a helper. Any change to
			// how a field is created, such as a different cast target, would therefore have to be
			// made in every getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MohUpdatedSite);}
		}

		/// <summary>Creates a new MocHazardEntity.MrkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkId
		{
			// If MrkId is dropped from MocHazardFieldIndex, this getter fails to compile. That is
			// the only check in this class that properties and enum members still match by name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.MrkId);}
		}

		/// <summary>Creates a new MocHazardEntity.RagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId
		{
			// RagId, RahId, RavId and RghId differ by one or two letters, and each maps to a
			// separate index member. A slip between them still compiles and would silently target
			// the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.RagId);}
		}

		/// <summary>Creates a new MocHazardEntity.RahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RahId
		{
			// RahId also appears on MocFurtherControlMeasureFields. The two are columns of
			// different entities, each reached through its own index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.RahId);}
		}

		/// <summary>Creates a new MocHazardEntity.RavId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RavId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.RavId);}
		}

		/// <summary>Creates a new MocHazardEntity.RghId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.RghId);}
		}

		/// <summary>Creates a new MocHazardEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// An explicit cast, unlike the as operator, throws InvalidCastException on a
			// mismatched type instead of yielding null. A factory result of the wrong type
			// therefore shows up as soon as this property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocHazardFieldIndex.Rowguid);}
		}
	}
}
