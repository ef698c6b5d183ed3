namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// Definition of the FinalizationImportTagFields class, mapped to the FinalizationImportTag table in the ShipSure database
	///</summary>
	public class FinalizationImportTagFields
	{
		/// <summary>Creates and returns a EntityField object which targets the 'AbgId' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'AbgId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgId
		{
			// AbgId is read through FinalizationImportTagFieldIndex. Each access calls the factory
			// again and casts the result to EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.AbgId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitActive' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitActive' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitActive
		{
			// FitActive is its own column, distinct from the similarly named FacIsActive in the
			// fixed asset class helper.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitActive); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitCreatedBy' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitCreatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitCreatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitCreatedOn' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitCreatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitCreatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitId' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitTagHierarchy' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitTagHierarchy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitTagHierarchy
		{
			// FitTagHierarchy, FitTagName and FitValueIdentifier are separate columns. Each
			// resolves through its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitTagHierarchy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitTagName' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitTagName' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitTagName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitTagName); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitUpdatedBy' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitUpdatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitUpdatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitUpdatedOn' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitUpdatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitUpdatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FitValueIdentifier' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'FitValueIdentifier' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FitValueIdentifier
		{
			// A new field object comes back on every read. A reference kept by a caller is not
			// shared with later reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.FitValueIdentifier); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'Rowguid' column in the 'FinalizationImportTag' table.</summary>
		/// <returns>A EntityField object targeting the 'Rowguid' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Only the FinalizationImportTagFieldIndex type fixes this Rowguid to this table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FinalizationImportTagFieldIndex.Rowguid); }
		}
	}
}
