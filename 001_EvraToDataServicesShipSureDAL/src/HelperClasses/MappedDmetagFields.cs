using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MappedDmetagEntity</summary>
	public class MappedDmetagFields
	{
		/// <summary>Creates a new MappedDmetagEntity.BptId field instance</summary>
		public static EntityField2 BptId { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.BptId);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtActive field instance</summary>
		public static EntityField2 MdtActive { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtActive);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtContent field instance</summary>
		public static EntityField2 MdtContent { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtContent);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtDataFormat field instance</summary>
		public static EntityField2 MdtDataFormat { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtDataFormat);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtDefaultMandatoryValue field instance</summary>
		public static EntityField2 MdtDefaultMandatoryValue { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtDefaultMandatoryValue);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtDescription field instance</summary>
		public static EntityField2 MdtDescription { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtDescription);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtFieldId field instance</summary>
		public static EntityField2 MdtFieldId { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtFieldId);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtFieldSegmentSequence field instance</summary>
		public static EntityField2 MdtFieldSegmentSequence { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtFieldSegmentSequence);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtFieldSequence field instance</summary>
		public static EntityField2 MdtFieldSequence { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtFieldSequence);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtFirstPlaceInRecord field instance</summary>
		public static EntityField2 MdtFirstPlaceInRecord { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtFirstPlaceInRecord);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtId field instance</summary>
		public static EntityField2 MdtId { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtId);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtIsMandatory field instance</summary>
		public static EntityField2 MdtIsMandatory { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtIsMandatory);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtLengthInByte field instance</summary>
		public static EntityField2 MdtLengthInByte { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtLengthInByte);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtSecondValueFieldName field instance</summary>
		public static EntityField2 MdtSecondValueFieldName { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtSecondValueFieldName);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtTypeOfField field instance</summary>
		public static EntityField2 MdtTypeOfField { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtTypeOfField);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtTypeOfTag field instance</summary>
		public static EntityField2 MdtTypeOfTag { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtTypeOfTag);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtUpdatedBy field instance</summary>
		public static EntityField2 MdtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtUpdatedBy);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtUpdatedOn field instance</summary>
		public static EntityField2 MdtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtUpdatedOn);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtValueFieldName field instance</summary>
		public static EntityField2 MdtValueFieldName { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtValueFieldName);}}
		/// <summary>Creates a new MappedDmetagEntity.MdtValueFormat field instance</summary>
		public static EntityField2 MdtValueFormat { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.MdtValueFormat);}}
		/// <summary>Creates a new MappedDmetagEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(MappedDmetagFieldIndex.Rowguid);}}
	}
}
