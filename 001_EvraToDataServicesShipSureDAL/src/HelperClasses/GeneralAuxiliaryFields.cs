using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralAuxiliaryEntity</summary>
	public class GeneralAuxiliaryFields
	{
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxActive field instance</summary>
		public static EntityField2 AuxActive
		{
			// Each getter asks the factory for a new field on every call, so two reads of the same
			// property are separate objects.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxActive);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxBalanced field instance</summary>
		public static EntityField2 AuxBalanced
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxBalanced);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxCharterer field instance</summary>
		public static EntityField2 AuxCharterer
		{
			// The charter fields (charterer, from, to, owner, status) live in this one table next
			// to voyage and location fields.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxCharterer);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxCharterFrom field instance</summary>
		public static EntityField2 AuxCharterFrom
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxCharterFrom);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxCharterOwner field instance</summary>
		public static EntityField2 AuxCharterOwner
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxCharterOwner);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxCharterStatus field instance</summary>
		public static EntityField2 AuxCharterStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxCharterStatus);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxCharterTo field instance</summary>
		public static EntityField2 AuxCharterTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxCharterTo);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxCodeType field instance</summary>
		public static EntityField2 AuxCodeType
		{
			// AuxCodeType is a plain field of the table; this helper makes no split between kinds
			// of code, and any filter on the type is left to the caller.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxCodeType);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxDesc field instance</summary>
		public static EntityField2 AuxDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxDesc);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxDesc2 field instance</summary>
		public static EntityField2 AuxDesc2
		{
			// AuxDesc and AuxDesc2 are two separate columns, and a search on one does not cover
			// the other.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxDesc2);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxEntity field instance</summary>
		public static EntityField2 AuxEntity
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxEntity);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxId field instance</summary>
		public static EntityField2 AuxId
		{
			// AuxId is this table's own identifier, as the other field names suggest, while the
			// other Aux fields hold data.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxId);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxInOutStatus field instance</summary>
		public static EntityField2 AuxInOutStatus
		{
			// The names AuxInOutStatus and AuxCharterStatus are two separate fields, so a filter
			// must pick the one it means.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxInOutStatus);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxLocation field instance</summary>
		public static EntityField2 AuxLocation
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxLocation);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxNotes field instance</summary>
		public static EntityField2 AuxNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxNotes);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxPublic field instance</summary>
		public static EntityField2 AuxPublic
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxPublic);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxShortCode field instance</summary>
		public static EntityField2 AuxShortCode
		{
			// AuxShortCode is a separate field from AuxDesc, so a lookup by short code and one by
			// description use different columns.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxShortCode);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxUpdatedBy field instance</summary>
		public static EntityField2 AuxUpdatedBy
		{
			// The table has updated-by and updated-on fields but no created-by or created-on,
			// unlike the other helpers here.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxUpdatedBy);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxUpdatedOn field instance</summary>
		public static EntityField2 AuxUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxUpdatedOn);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.AuxVoyageNumber field instance</summary>
		public static EntityField2 AuxVoyageNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.AuxVoyageNumber);}
		}
		/// <summary>Creates a new GeneralAuxiliaryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralAuxiliaryFieldIndex.Rowguid);}
		}
	}
}
