using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class MODataQualitySummaryByPoolIdResultFields
	{
		/// <summary>Creates a new MODataQualitySummaryByPoolIdResultFields instance</summary>
		public MODataQualitySummaryByPoolIdResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: TotalCrewInMobilisationCell</summary>
		public static EntityField2 TotalCrewInMobilisationCell { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.TotalCrewInMobilisationCell); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPrimaryNokexists</summary>
		public static EntityField2 NoOfCrewForWhomPrimaryNokexists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokexists); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPrimaryNokdoNotExists</summary>
		public static EntityField2 NoOfCrewForWhomPrimaryNokdoNotExists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokdoNotExists); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPrimaryNokprimaryContactExists</summary>
		public static EntityField2 NoOfCrewForWhomPrimaryNokprimaryContactExists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokprimaryContactExists); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPrimaryNokprimaryContactDoNotExists</summary>
		public static EntityField2 NoOfCrewForWhomPrimaryNokprimaryContactDoNotExists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokprimaryContactDoNotExists); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPrimaryMobileOrPhnoeContactExists</summary>
		public static EntityField2 NoOfCrewForWhomPrimaryMobileOrPhnoeContactExists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryMobileOrPhnoeContactExists); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPrimaryMobileOrPhnoeContactDoNotExists</summary>
		public static EntityField2 NoOfCrewForWhomPrimaryMobileOrPhnoeContactDoNotExists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryMobileOrPhnoeContactDoNotExists); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPhotoExists</summary>
		public static EntityField2 NoOfCrewForWhomPhotoExists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPhotoExists); }}
		/// <summary>Returns the field object to use for the property with name: NoOfCrewForWhomPhotoDoNotExists</summary>
		public static EntityField2 NoOfCrewForWhomPhotoDoNotExists { get { return (EntityField2)EntityFieldFactory.Create(MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPhotoDoNotExists); }}
	}
}
