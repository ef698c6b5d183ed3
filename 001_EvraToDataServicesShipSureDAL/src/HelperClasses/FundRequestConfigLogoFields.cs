using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FundRequestConfigLogoEntity</summary>
	public class FundRequestConfigLogoFields
	{
		/// <summary>Creates a new FundRequestConfigLogoEntity.FltId field instance</summary>
		public static EntityField2 FltId
		{
			// FltId is the one field without the Frl prefix and named like a column from another
			// table.
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FltId);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.FrlCreatedBy field instance</summary>
		public static EntityField2 FrlCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FrlCreatedBy);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.FrlCreatedOn field instance</summary>
		public static EntityField2 FrlCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FrlCreatedOn);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.FrlId field instance</summary>
		public static EntityField2 FrlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FrlId);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.FrlLogo field instance</summary>
		public static EntityField2 FrlLogo
		{
			// FrlLogo is created like every other field; the factory call does not read or load
			// the stored value itself.
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FrlLogo);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.FrlSequence field instance</summary>
		public static EntityField2 FrlSequence
		{
			// FrlSequence is a separate field from FrlId, so ordering by it is an explicit sort
			// choice in the query.
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FrlSequence);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.FrlUpdatedBy field instance</summary>
		public static EntityField2 FrlUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FrlUpdatedBy);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.FrlUpdatedOn field instance</summary>
		public static EntityField2 FrlUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.FrlUpdatedOn);}
		}
		/// <summary>Creates a new FundRequestConfigLogoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FundRequestConfigLogoFieldIndex.Rowguid);}
		}
	}
}
