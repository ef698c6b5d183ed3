namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// Definition of the FixedAssetClassFields class, mapped to the FixedAssetClass table in the ShipSure database
	///</summary>
	public class FixedAssetClassFields
	{
		/// <summary>Creates and returns a EntityField object which targets the 'FacCreatedBy' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'FacCreatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacCreatedBy
		{
			// Every property in this class calls the factory on each read and casts to
			// EntityField2. The cast throws InvalidCastException if the result is another field
			// type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.FacCreatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FacCreatedOn' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'FacCreatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.FacCreatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FacId' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'FacId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.FacId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FacIsActive' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'FacIsActive' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacIsActive
		{
			// FacIsActive resolves only through FixedAssetClassFieldIndex, separate from FitActive
			// on the import tag table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.FacIsActive); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FacName' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'FacName' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacName
		{
			// FacName is built fresh on each read, like the other columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.FacName); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FacUpdatedBy' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'FacUpdatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.FacUpdatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'FacUpdatedOn' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'FacUpdatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.FacUpdatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'Rowguid' column in the 'FixedAssetClass' table.</summary>
		/// <returns>A EntityField object targeting the 'Rowguid' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The shared Rowguid name is told apart by the enum type alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetClassFieldIndex.Rowguid); }
		}
	}
}
