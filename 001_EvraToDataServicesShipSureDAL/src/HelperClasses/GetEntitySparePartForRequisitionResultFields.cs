using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetEntitySparePartForRequisitionResultEntity</summary>
	public class GetEntitySparePartForRequisitionResultFields
	{
		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId 
		{
			// Each getter returns a fresh EntityField2 from the factory, so fields taken for a
			// select list and for a sort clause are separate objects.
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.EpiId field instance</summary>
		public static EntityField2 EpiId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.EpiId);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.PartName field instance</summary>
		public static EntityField2 PartName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.PartName);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.MakerRefNo field instance</summary>
		public static EntityField2 MakerRefNo 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.MakerRefNo);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.PlateSheetNo field instance</summary>
		public static EntityField2 PlateSheetNo 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.PlateSheetNo);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.DrawingPosition field instance</summary>
		public static EntityField2 DrawingPosition 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.DrawingPosition);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.UnitId field instance</summary>
		public static EntityField2 UnitId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.UnitId);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.Rob field instance</summary>
		public static EntityField2 Rob 
		{
			// Rob and RecommendedQty are separate columns; any comparison between stock and
			// recommended quantity has to be written as a predicate by the caller.
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.Rob);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.RecommendedQty field instance</summary>
		public static EntityField2 RecommendedQty 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.RecommendedQty);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.IsCertificateReq field instance</summary>
		public static EntityField2 IsCertificateReq 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.IsCertificateReq);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.DglId field instance</summary>
		public static EntityField2 DglId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.DglId);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.PendingOrderCount field instance</summary>
		public static EntityField2 PendingOrderCount 
		{
			// PendingOrderCount and MappedComponentCount come from the result set as stored; this
			// class does no counting of its own.
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.PendingOrderCount);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.MappedComponentCount field instance</summary>
		public static EntityField2 MappedComponentCount 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.MappedComponentCount);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId 
		{
			// Component columns sit on the same row as the part, so a part mapped to several
			// components may show up once per component.
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.ComponentId);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.ComponentName);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.Model field instance</summary>
		public static EntityField2 Model 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.Model);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.MakerId field instance</summary>
		public static EntityField2 MakerId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.MakerId);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.MakerName field instance</summary>
		public static EntityField2 MakerName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.MakerName);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.Designer field instance</summary>
		public static EntityField2 Designer 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.Designer);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.ComponentNotes field instance</summary>
		public static EntityField2 ComponentNotes 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.ComponentNotes);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.IsCritical);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.WarrentyEndDate field instance</summary>
		public static EntityField2 WarrentyEndDate 
		{
			// The spelling WarrentyEndDate matches the enum member it reads; correcting it here
			// alone would break the build.
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.WarrentyEndDate);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.PartNotes field instance</summary>
		public static EntityField2 PartNotes 
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.PartNotes);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.IsDangerousGoods field instance</summary>
		public static EntityField2 IsDangerousGoods 
		{
			// IsDangerousGoods and DglId are independent columns; this class does not check that
			// they agree.
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.IsDangerousGoods);}
		}

		/// <summary>Creates a new GetEntitySparePartForRequisitionResultEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords 
		{
			// TotalRecords is read from the rows like any other column, so it is only present when
			// at least one row comes back.
			get { return (EntityField2)EntityFieldFactory.Create(GetEntitySparePartForRequisitionResultFieldIndex.TotalRecords);}
		}

	}
}
