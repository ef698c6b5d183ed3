using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RHfmFinancialDataEntity</summary>
	public class RHfmFinancialDataFields
	{
		/// <summary>Creates a new RHfmFinancialDataEntity.Account field instance</summary>
		public static EntityField2 Account
		{
			// Each read of these properties calls the factory again and returns a new field
			// object. Setting an alias or aggregate on one result therefore never changes another
			// read of the same property.
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Account); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Custom1 field instance</summary>
		public static EntityField2 Custom1
		{
			// The field is built from RHfmFinancialDataFieldIndex, so it always belongs to the
			// financial data entity, even when a joined entity has a column with a similar name.
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Custom1); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Custom3 field instance</summary>
		public static EntityField2 Custom3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Custom3); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.DateAdded field instance</summary>
		public static EntityField2 DateAdded
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.DateAdded); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Entity field instance</summary>
		public static EntityField2 Entity
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Entity); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// A fresh instance per call lets one query use Id twice, for example once in a filter
			// and once in a sort, without the two uses sharing state.
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Id); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.IpcPartner field instance</summary>
		public static EntityField2 IpcPartner
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.IpcPartner); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Period field instance</summary>
		public static EntityField2 Period
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Period); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Scenario field instance</summary>
		public static EntityField2 Scenario
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Scenario); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Value field instance</summary>
		public static EntityField2 Value
		{
			// The cast to EntityField2 assumes the factory returns that type for this index. If it
			// does not, the getter throws InvalidCastException rather than returning null.
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Value); }
		}
		/// <summary>Creates a new RHfmFinancialDataEntity.Year field instance</summary>
		public static EntityField2 Year
		{
			get { return (EntityField2)EntityFieldFactory.Create(RHfmFinancialDataFieldIndex.Year); }
		}
	}

}
