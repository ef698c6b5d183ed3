using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity APSListItemEntity</summary>
	public class ApsListItemFields
	{
		/// <summary>Creates a new APSListItemEntity.ALIActive field instance</summary>
		public static EntityField2 AliActive
		{
			// A new field instance is built on every read, so a predicate made from it can be
			// changed without affecting other uses of AliActive.
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliActive);}
		}

		/// <summary>Creates a new APSListItemEntity.ALICancelled field instance</summary>
		public static EntityField2 AliCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliCancelled);}
		}

		/// <summary>Creates a new APSListItemEntity.ALICreatedBy field instance</summary>
		public static EntityField2 AliCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliCreatedBy);}
		}

		/// <summary>Creates a new APSListItemEntity.ALICreatedOn field instance</summary>
		public static EntityField2 AliCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliCreatedOn);}
		}

		/// <summary>Creates a new APSListItemEntity.ALIId field instance</summary>
		public static EntityField2 AliId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliId);}
		}

		/// <summary>Creates a new APSListItemEntity.ALIItemCode field instance</summary>
		public static EntityField2 AliItemCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliItemCode);}
		}

		/// <summary>Creates a new APSListItemEntity.ALIItemName field instance</summary>
		public static EntityField2 AliItemName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliItemName);}
		}

		/// <summary>Creates a new APSListItemEntity.ALIItemValue field instance</summary>
		public static EntityField2 AliItemValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliItemValue);}
		}

		/// <summary>Creates a new APSListItemEntity.ALINote field instance</summary>
		public static EntityField2 AliNote
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliNote);}
		}

		/// <summary>Creates a new APSListItemEntity.ALIPriority field instance</summary>
		public static EntityField2 AliPriority
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliPriority);}
		}

		/// <summary>Creates a new APSListItemEntity.ALIUpdatedBy field instance</summary>
		public static EntityField2 AliUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliUpdatedBy);}
		}

		/// <summary>Creates a new APSListItemEntity.ALIUpdatedOn field instance</summary>
		public static EntityField2 AliUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AliUpdatedOn);}
		}

		/// <summary>Creates a new APSListItemEntity.ALSIdListName field instance</summary>
		public static EntityField2 AlsIdListName
		{
			// The column named ALSIdListName becomes AlsIdListName, so the prefix differs from the
			// Ali prefix on every other field in this class.
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.AlsIdListName);}
		}

		/// <summary>Creates a new APSListItemEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListItemFieldIndex.Rowguid);}
		}
	}
}
