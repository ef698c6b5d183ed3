using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPurchGetMaterialPlanningSparesProjection and its subtypes</summary>
	public class ProcSsftpPurchGetMaterialPlanningSparesProjectionFields
	{
		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.VesselInventoryId field instance</summary>
		public static EntityField2 VesselInventoryId
		{
			// The getters in this class build fields through the factory on each call; cache the
			// returned instance in a local variable if the same field is used more than once in a
			// query.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.VesselInventoryId);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.VesselInventoryName field instance</summary>
		public static EntityField2 VesselInventoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.VesselInventoryName);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.MakerId field instance</summary>
		public static EntityField2 MakerId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.MakerId);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.MakerName field instance</summary>
		public static EntityField2 MakerName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.MakerName);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.MakerRefNumber field instance</summary>
		public static EntityField2 MakerRefNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.MakerRefNumber);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.DrawingPosition field instance</summary>
		public static EntityField2 DrawingPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.DrawingPosition);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.PlateSheetNumber field instance</summary>
		public static EntityField2 PlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.PlateSheetNumber);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.IsCritical);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.RemainigOnBoard field instance</summary>
		public static EntityField2 RemainigOnBoard
		{
			// The property keeps the spelling RemainigOnBoard used by its enum member; correcting
			// one without the other stops the code compiling.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.RemainigOnBoard);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.RequiredQuantity field instance</summary>
		public static EntityField2 RequiredQuantity
		{
			// RequiredQuantity, PendingOrderQuantity and RemainigOnBoard come back as separate
			// columns; this class computes no shortfall from them.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.RequiredQuantity);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.PendingOrderQuantity field instance</summary>
		public static EntityField2 PendingOrderQuantity
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.PendingOrderQuantity);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords sits in the middle of this class, matching the enum order; the min and
			// lead time fields below it are unaffected by that position.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.TechnicalMin field instance</summary>
		public static EntityField2 TechnicalMin
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.TechnicalMin);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.OperationalMin field instance</summary>
		public static EntityField2 OperationalMin
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.OperationalMin);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetMaterialPlanningSparesProjectionFields.LeadTime field instance</summary>
		public static EntityField2 LeadTime
		{
			// LeadTime is passed on as a plain field; its unit comes from the procedure result,
			// not from this class.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.LeadTime);}
		}

	}
}
