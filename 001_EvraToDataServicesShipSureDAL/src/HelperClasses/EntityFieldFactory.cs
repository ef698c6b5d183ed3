using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InstalledApplicationEntity</summary>
	public class InstalledApplicationFields
	{
		/// <summary>Creates a new InstalledApplicationEntity.AppId field instance</summary>
		public static EntityField2 AppId
		{
			// Each read of this property calls EntityFieldFactory.Create again, and this class
			// keeps no field of its own. Code that configures the field (alias, aggregate,
			// expression) should read the property once and keep that reference for the filter or
			// sort that uses it.
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.AppId); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			// The factory's result is cast explicitly to EntityField2. If a non-null value of
			// another type came back for this index, the read would throw InvalidCastException. A
			// null result would pass through the cast unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.CurrentVersionNo field instance</summary>
		public static EntityField2 CurrentVersionNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.CurrentVersionNo); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.IapId field instance</summary>
		public static EntityField2 IapId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.IapId); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.IsInstalled field instance</summary>
		public static EntityField2 IsInstalled
		{
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.IsInstalled); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Every field class in this file has a Rowguid property. Only the FieldIndex enum type
			// passed to the factory decides which entity's column it names.
			// InstalledApplicationFields.Rowguid is therefore not interchangeable with the Rowguid
			// of any other class here.
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.UpdatedOn); }
		}

		/// <summary>Creates a new InstalledApplicationEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InstalledApplicationFieldIndex.VesId); }
		}
	}

	/// <summary>Field Creation Class for entity MaritalStatusEntity</summary>
	public class MaritalStatusFields
	{
		/// <summary>Creates a new MaritalStatusEntity.MarDesc field instance</summary>
		public static EntityField2 MarDesc
		{
			// Each property passes a member of its own entity's FieldIndex enum. A line copied
			// from another class with only the member name edited would still compile, because
			// Create is called with whichever enum type is written. It would then silently produce
			// the other entity's field.
			get { return (EntityField2)EntityFieldFactory.Create(MaritalStatusFieldIndex.MarDesc); }
		}

		/// <summary>Creates a new MaritalStatusEntity.MarId field instance</summary>
		public static EntityField2 MarId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaritalStatusFieldIndex.MarId); }
		}

		/// <summary>Creates a new MaritalStatusEntity.MarUpdatedBy field instance</summary>
		public static EntityField2 MarUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaritalStatusFieldIndex.MarUpdatedBy); }
		}

		/// <summary>Creates a new MaritalStatusEntity.MarUpdatedOn field instance</summary>
		public static EntityField2 MarUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaritalStatusFieldIndex.MarUpdatedOn); }
		}

		/// <summary>Creates a new MaritalStatusEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaritalStatusFieldIndex.Rowguid); }
		}
	}

	/// <summary>Field Creation Class for entity NationalityEntity</summary>
	public class NationalityFields
	{
		/// <summary>Creates a new NationalityEntity.CegId field instance</summary>
		public static EntityField2 CegId
		{
			// Members are listed in alphabetical order of property name, compared without regard
			// to case. That order says nothing about the numeric values of the FieldIndex members
			// they pass.
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.CegId); }
		}

		/// <summary>Creates a new NationalityEntity.NatActive field instance</summary>
		public static EntityField2 NatActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.NatActive); }
		}

		/// <summary>Creates a new NationalityEntity.NatCertGroup field instance</summary>
		public static EntityField2 NatCertGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.NatCertGroup); }
		}

		/// <summary>Creates a new NationalityEntity.NatDescription field instance</summary>
		public static EntityField2 NatDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.NatDescription); }
		}

		/// <summary>Creates a new NationalityEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.NatId); }
		}

		/// <summary>Creates a new NationalityEntity.NatIsoa2 field instance</summary>
		public static EntityField2 NatIsoa2
		{
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.NatIsoa2); }
		}

		/// <summary>Creates a new NationalityEntity.NatPcngroup field instance</summary>
		public static EntityField2 NatPcngroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.NatPcngroup); }
		}

		/// <summary>Creates a new NationalityEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(NationalityFieldIndex.Rowguid); }
		}
	}

	/// <summary>Field Creation Class for entity OilGradeTypeEntity</summary>
	public class OilGradeTypeFields
	{
		/// <summary>Creates a new OilGradeTypeEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// CmpId and MunId also exist in PartFields. The enum type in the call decides which
			// entity they belong to. A filter on parts built from OilGradeTypeFields.CmpId would
			// name the oil grade column instead.
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.CmpId); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdFuelCategory field instance</summary>
		public static EntityField2 GrdFuelCategory
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdFuelCategory); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdId field instance</summary>
		public static EntityField2 GrdId
		{
			// GrdId and Oilgradeid are separate members of OilGradeTypeFieldIndex, and each
			// produces its own field. A predicate on one says nothing about the other.
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdId); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdIsHighSulphur field instance</summary>
		public static EntityField2 GrdIsHighSulphur
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdIsHighSulphur); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdIsOtherType field instance</summary>
		public static EntityField2 GrdIsOtherType
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdIsOtherType); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdSpec field instance</summary>
		public static EntityField2 GrdSpec
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdSpec); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdType field instance</summary>
		public static EntityField2 GrdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdType); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdUpdatedBy field instance</summary>
		public static EntityField2 GrdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdUpdatedBy); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.GrdUpdatedOn field instance</summary>
		public static EntityField2 GrdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.GrdUpdatedOn); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.MunId field instance</summary>
		public static EntityField2 MunId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.MunId); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.ObrandId field instance</summary>
		public static EntityField2 ObrandId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.ObrandId); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.Oilgradeid field instance</summary>
		public static EntityField2 Oilgradeid
		{
			// Oilgradeid keeps its casing exactly as the enum member is spelled. Renaming this
			// property alone leaves the index untouched, but any caller using the old name stops
			// compiling.
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.Oilgradeid); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.PlkIdRobType field instance</summary>
		public static EntityField2 PlkIdRobType
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.PlkIdRobType); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.SalIdCo2EmmissionFactor field instance</summary>
		public static EntityField2 SalIdCo2EmmissionFactor
		{
			// The property name must match the OilGradeTypeFieldIndex member character for
			// character. Changing the spelling here without changing the enum member breaks
			// compilation of this line.
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.SalIdCo2EmmissionFactor); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.VlkIdLubOilType field instance</summary>
		public static EntityField2 VlkIdLubOilType
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.VlkIdLubOilType); }
		}

		/// <summary>Creates a new OilGradeTypeEntity.VlkIdStatus field instance</summary>
		public static EntityField2 VlkIdStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(OilGradeTypeFieldIndex.VlkIdStatus); }
		}
	}

	/// <summary>Field Creation Class for entity PartEntity</summary>
	public class PartFields
	{
		/// <summary>Creates a new PartEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// CmpId and MunId here come from PartFieldIndex. They are distinct from the same-named
			// properties in OilGradeTypeFields, even when both appear in one query.
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.CmpId); }
		}

		/// <summary>Creates a new PartEntity.MunId field instance</summary>
		public static EntityField2 MunId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.MunId); }
		}

		/// <summary>Creates a new PartEntity.ParCertificateRequired field instance</summary>
		public static EntityField2 ParCertificateRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParCertificateRequired); }
		}

		/// <summary>Creates a new PartEntity.ParDangerousGoods field instance</summary>
		public static EntityField2 ParDangerousGoods
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParDangerousGoods); }
		}

		/// <summary>Creates a new PartEntity.ParDrawingPos field instance</summary>
		public static EntityField2 ParDrawingPos
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParDrawingPos); }
		}

		/// <summary>Creates a new PartEntity.ParHarmonizedNumber field instance</summary>
		public static EntityField2 ParHarmonizedNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParHarmonizedNumber); }
		}

		/// <summary>Creates a new PartEntity.ParHarmonizedWeight field instance</summary>
		public static EntityField2 ParHarmonizedWeight
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParHarmonizedWeight); }
		}

		/// <summary>Creates a new PartEntity.ParId field instance</summary>
		public static EntityField2 ParId
		{
			// ParId is read through the same factory call as every other field here. Nothing in
			// this class marks it as different from the other fields, so any key handling rests
			// with the entity definition, not with this property.
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParId); }
		}

		/// <summary>Creates a new PartEntity.ParMakersReference field instance</summary>
		public static EntityField2 ParMakersReference
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParMakersReference); }
		}

		/// <summary>Creates a new PartEntity.ParName field instance</summary>
		public static EntityField2 ParName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParName); }
		}

		/// <summary>Creates a new PartEntity.ParPackSize field instance</summary>
		public static EntityField2 ParPackSize
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParPackSize); }
		}

		/// <summary>Creates a new PartEntity.ParPlateSheetNumber field instance</summary>
		public static EntityField2 ParPlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParPlateSheetNumber); }
		}

		/// <summary>Creates a new PartEntity.ParSource field instance</summary>
		public static EntityField2 ParSource
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParSource); }
		}

		/// <summary>Creates a new PartEntity.ParUpdatedBy field instance</summary>
		public static EntityField2 ParUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParUpdatedBy); }
		}

		/// <summary>Creates a new PartEntity.ParUpdatedOn field instance</summary>
		public static EntityField2 ParUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.ParUpdatedOn); }
		}

		/// <summary>Creates a new PartEntity.PgrId field instance</summary>
		public static EntityField2 PgrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.PgrId); }
		}

		/// <summary>Creates a new PartEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartFieldIndex.Rowguid); }
		}
	}

	/// <summary>Field Creation Class for entity PpmuserLogEntity</summary>
	public class PpmuserLogFields
	{
		/// <summary>Creates a new PpmuserLogEntity.PulApplication field instance</summary>
		public static EntityField2 PulApplication
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmuserLogFieldIndex.PulApplication); }
		}

		/// <summary>Creates a new PpmuserLogEntity.PulId field instance</summary>
		public static EntityField2 PulId
		{
			// PulId and UsrId are both plain fields from PpmuserLogFieldIndex. Which one
			// identifies the log row and which refers to a user is not decided by this class.
			get { return (EntityField2)EntityFieldFactory.Create(PpmuserLogFieldIndex.PulId); }
		}

		/// <summary>Creates a new PpmuserLogEntity.PulUpdatedBy field instance</summary>
		public static EntityField2 PulUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmuserLogFieldIndex.PulUpdatedBy); }
		}

		/// <summary>Creates a new PpmuserLogEntity.PulUpdatedOn field instance</summary>
		public static EntityField2 PulUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmuserLogFieldIndex.PulUpdatedOn); }
		}

		/// <summary>Creates a new PpmuserLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmuserLogFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new PpmuserLogEntity.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmuserLogFieldIndex.UsrId); }
		}
	}

	/// <summary>Field Creation Class for entity PpmworkOrderHistoryCbmdetailEntity</summary>
	public class PpmworkOrderHistoryCbmdetailFields
	{
		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.CbtId field instance</summary>
		public static EntityField2 CbtId
		{
			// Every property in this class passes PpmworkOrderHistoryCbmdetailFieldIndex. A field
			// added later must use this enum, or it will belong to another entity.
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.CbtId); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.GrdId field instance</summary>
		public static EntityField2 GrdId
		{
			// This GrdId is indexed by PpmworkOrderHistoryCbmdetailFieldIndex, so it names this
			// entity's column, not OilGradeTypeFields.GrdId. Comparing the two needs one field
			// taken from each class.
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.GrdId); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.HcdComments field instance</summary>
		public static EntityField2 HcdComments
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.HcdComments); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.HcdFrequency field instance</summary>
		public static EntityField2 HcdFrequency
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.HcdFrequency); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.HcdId field instance</summary>
		public static EntityField2 HcdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.HcdId); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.HcdSamplingMethod field instance</summary>
		public static EntityField2 HcdSamplingMethod
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingMethod); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.HcdSamplingPoint field instance</summary>
		public static EntityField2 HcdSamplingPoint
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingPoint); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.HcdUpdatedBy field instance</summary>
		public static EntityField2 HcdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedBy); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.HcdUpdatedOn field instance</summary>
		public static EntityField2 HcdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedOn); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.PwhId field instance</summary>
		public static EntityField2 PwhId
		{
			// PwhId is produced the same way as the other fields. Using it to match rows of
			// another entity needs that entity's own field on the other side of the predicate.
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.PwhId); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// As in the other classes, Rowguid here belongs to this entity only because of the
			// enum type passed to the factory.
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntity.TcmId field instance</summary>
		public static EntityField2 TcmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryCbmdetailFieldIndex.TcmId); }
		}
	}
}
