namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TitleEntity</summary>
	public class TitleFields
	{
		#region Class Member Declarations
		/// <summary>Gets a TitleEntity.CtiAbbrev field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtiAbbrev { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TitleFieldIndex.CtiAbbrev); }}

		/// <summary>Gets a TitleEntity.CtiDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtiDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TitleFieldIndex.CtiDescription); }}
		/// <summary>Gets a TitleEntity.CtiId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtiId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TitleFieldIndex.CtiId); }}

		/// <summary>Gets a TitleEntity.CtiUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtiUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TitleFieldIndex.CtiUpdatedBy); }}

		/// <summary>Gets a TitleEntity.CtiUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtiUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TitleFieldIndex.CtiUpdatedOn); }}

		/// <summary>Gets a TitleEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TitleFieldIndex.Rowguid); }}

		#endregion

		#region Custom Code

		#endregion

	}
}
