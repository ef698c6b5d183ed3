using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectJobEntity</summary>
	public partial class HotelDefectJobFields
	{
		/// <summary>Creates a new HotelDefectJobEntity.HjbCreatedBy field instance</summary>
		public static EntityField2 HjbCreatedBy
		{
			// Every property in this class asks the factory for a new field on each read; shared
			// state such as an alias set on one result never reaches another.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbCreatedBy);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbCreatedOn field instance</summary>
		public static EntityField2 HjbCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbCreatedOn);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbCriticality field instance</summary>
		public static EntityField2 HjbCriticality
		{
			// HjbCriticality is returned as is; any allowed set or range of values is not checked
			// here, so predicates built on it must use values the column accepts.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbCriticality);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbDeleted field instance</summary>
		public static EntityField2 HjbDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbDeleted);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbHseassessment field instance</summary>
		public static EntityField2 HjbHseassessment
		{
			// The odd casing of Hseassessment matches the enum member name; both must change
			// together or the property stops compiling.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbHseassessment);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbId field instance</summary>
		public static EntityField2 HjbId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbId);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbName field instance</summary>
		public static EntityField2 HjbName
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbName);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbRequiredHodapproval field instance</summary>
		public static EntityField2 HjbRequiredHodapproval
		{
			// HjbRequiredHodapproval and HjbRequiredOfficeApproval are separate fields; a filter
			// on one says nothing about the other.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbRequiredHodapproval);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbRequiredOfficeApproval field instance</summary>
		public static EntityField2 HjbRequiredOfficeApproval
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbRequiredOfficeApproval);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbUpdatedBy field instance</summary>
		public static EntityField2 HjbUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbUpdatedBy);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbUpdatedOn field instance</summary>
		public static EntityField2 HjbUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbUpdatedOn);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.HjbVesselJobDescription field instance</summary>
		public static EntityField2 HjbVesselJobDescription
		{
			// HjbVesselJobDescription is a separate column from HjbName; searching one does not
			// cover the other.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.HjbVesselJobDescription);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.JalIdJobIntervalType field instance</summary>
		public static EntityField2 JalIdJobIntervalType
		{
			// JalIdJobIntervalType and JalIdScheduleBasedOn are separate fields that share a
			// prefix; mixing them up still compiles, so check which one a predicate needs.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.JalIdJobIntervalType);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.JalIdScheduleBasedOn field instance</summary>
		public static EntityField2 JalIdScheduleBasedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.JalIdScheduleBasedOn);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.MlaIdIndicationType field instance</summary>
		public static EntityField2 MlaIdIndicationType
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.MlaIdIndicationType);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.PgrId field instance</summary>
		public static EntityField2 PgrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.PgrId);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.PjcId field instance</summary>
		public static EntityField2 PjcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.PjcId);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.PjdId field instance</summary>
		public static EntityField2 PjdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.PjdId);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.PjlId field instance</summary>
		public static EntityField2 PjlId
		{
			// PjcId, PjdId and PjlId differ by one letter and map to separate enum members;
			// swapping them still compiles and only shows up as wrong query results.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.PjlId);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new HotelDefectJobEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId here belongs to HotelDefectJobEntity; a query joining entities that each have
			// VesId must take it from the class of the entity meant.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobFieldIndex.VesId);}
		}

	}
}
