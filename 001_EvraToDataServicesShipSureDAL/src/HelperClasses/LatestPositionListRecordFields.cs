using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LatestPositionListRecord</summary>
	public class LatestPositionListRecordFields
	{
		/// <summary>Creates a new LatestPositionListRecordFields.PosId field instance</summary>
		public static EntityField2 PosId
		{
			// The field is looked up by its LatestPositionListRecordFieldIndex entry, and the cast
			// to EntityField2 fails at run time if the factory returns another field type.
			get { return (EntityField2)EntityFieldFactory.Create(LatestPositionListRecordFieldIndex.PosId);}
		}

		/// <summary>Creates a new LatestPositionListRecordFields.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LatestPositionListRecordFieldIndex.VesId);}
		}

		/// <summary>Creates a new LatestPositionListRecordFields.VoyId field instance</summary>
		public static EntityField2 VoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LatestPositionListRecordFieldIndex.VoyId);}
		}

		/// <summary>Creates a new LatestPositionListRecordFields.LatestDate field instance</summary>
		public static EntityField2 LatestDate
		{
			// Every read builds a new field object, so giving this field an alias for sorting does
			// not change the field that other callers get.
			get { return (EntityField2)EntityFieldFactory.Create(LatestPositionListRecordFieldIndex.LatestDate);}
		}
	}
}
