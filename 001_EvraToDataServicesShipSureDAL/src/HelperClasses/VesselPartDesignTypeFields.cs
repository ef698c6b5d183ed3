using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPartDesignTypeEntity</summary>
	public class VesselPartDesignTypeFields
	{
		/// <summary>Creates a new VesselPartDesignTypeEntity.EdtDeleted field instance</summary>
		public static EntityField2 EdtDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselPartDesignTypeFieldIndex.EdtDeleted);}}
		/// <summary>Creates a new VesselPartDesignTypeEntity.EdtDesignType field instance</summary>
		public static EntityField2 EdtDesignType { get { return (EntityField2)EntityFieldFactory.Create(VesselPartDesignTypeFieldIndex.EdtDesignType);}}
		/// <summary>Creates a new VesselPartDesignTypeEntity.EdtId field instance</summary>
		public static EntityField2 EdtId { get { return (EntityField2)EntityFieldFactory.Create(VesselPartDesignTypeFieldIndex.EdtId);}}
		/// <summary>Creates a new VesselPartDesignTypeEntity.EdtUpdatedBy field instance</summary>
		public static EntityField2 EdtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselPartDesignTypeFieldIndex.EdtUpdatedBy);}}
		/// <summary>Creates a new VesselPartDesignTypeEntity.EdtUpdatedOn field instance</summary>
		public static EntityField2 EdtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselPartDesignTypeFieldIndex.EdtUpdatedOn);}}
		/// <summary>Creates a new VesselPartDesignTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselPartDesignTypeFieldIndex.Rowguid);}}
	}
}
