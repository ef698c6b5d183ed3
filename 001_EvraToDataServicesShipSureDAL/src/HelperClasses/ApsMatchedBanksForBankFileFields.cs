using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsMatchedBanksForBankFileEntity</summary>
	public class ApsMatchedBanksForBankFileFields
	{
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.AbtId field instance</summary>
		public static EntityField2 AbtId
		{
			// Each property maps one-to-one onto a member of ApsMatchedBanksForBankFileFieldIndex;
			// renaming an enum member means renaming the matching property too, or this file stops
			// compiling.
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.AbtId); }
		}
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.AliIdApsBank field instance</summary>
		public static EntityField2 AliIdApsBank
		{
			// Several properties here share the prefix of another entity, as AliIdApsBank does;
			// they are columns of this entity that refer to that one, not fields of it.
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.AliIdApsBank); }
		}
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.AmbActive field instance</summary>
		public static EntityField2 AmbActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.AmbActive); }
		}
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.AmbCancelled field instance</summary>
		public static EntityField2 AmbCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.AmbCancelled); }
		}
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.AmbId field instance</summary>
		public static EntityField2 AmbId
		{
			// Because the object is new on each read, store it in a local when the same field goes
			// into both a filter and a sort, to reuse one instance.
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.AmbId); }
		}
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.AmbUpdatedBy field instance</summary>
		public static EntityField2 AmbUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedBy); }
		}
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.AmbUpdatedOn field instance</summary>
		public static EntityField2 AmbUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedOn); }
		}
		/// <summary>Creates a new ApsMatchedBanksForBankFileEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each class repeats the same getter pattern, so new columns can be added by copying
			// one getter and changing only its name and index.
			get { return (EntityField2)EntityFieldFactory.Create(ApsMatchedBanksForBankFileFieldIndex.Rowguid); }
		}
	}
}
