using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselOfficeTypeEntity</summary>
	public class VesselOfficeTypeFields
	{
		/// <summary>Creates a new VesselOfficeTypeEntity.DepId field instance</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.DepId);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotDeleted field instance</summary>
		public static EntityField2 VotDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotDeleted);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotDesc field instance</summary>
		public static EntityField2 VotDesc { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotDesc);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotId field instance</summary>
		public static EntityField2 VotId { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotId);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotParam1 field instance</summary>
		public static EntityField2 VotParam1 { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotParam1);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotPrimary field instance</summary>
		public static EntityField2 VotPrimary { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotPrimary);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotSequence field instance</summary>
		public static EntityField2 VotSequence { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotSequence);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotUpdateBy field instance</summary>
		public static EntityField2 VotUpdateBy { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotUpdateBy);}}
		/// <summary>Creates a new VesselOfficeTypeEntity.VotUpdatedOn field instance</summary>
		public static EntityField2 VotUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselOfficeTypeFieldIndex.VotUpdatedOn);}}
	}
}
