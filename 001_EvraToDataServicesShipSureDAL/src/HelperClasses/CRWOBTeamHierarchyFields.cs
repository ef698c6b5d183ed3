using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBTeamHierarchyEntity</summary>
	public class CRWOBTeamHierarchyFields
	{
		/// <summary>Creates a new CthActive field instance</summary>
		public static EntityField2 CthActive { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthActive);}}
		/// <summary>Creates a new CthCreatedBy field instance</summary>
		public static EntityField2 CthCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthCreatedBy);}}
		/// <summary>Creates a new CthCreatedOn field instance</summary>
		public static EntityField2 CthCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthCreatedOn);}}
		/// <summary>Creates a new CthDescription field instance</summary>
		public static EntityField2 CthDescription { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthDescription);}}
		/// <summary>Creates a new CthId field instance</summary>
		public static EntityField2 CthId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthId);}}
		/// <summary>Creates a new CthIdParent field instance</summary>
		public static EntityField2 CthIdParent { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthIdParent);}}
		/// <summary>Creates a new CthTeamLevel field instance</summary>
		public static EntityField2 CthTeamLevel { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthTeamLevel);}}
		/// <summary>Creates a new CthTeamName field instance</summary>
		public static EntityField2 CthTeamName { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthTeamName);}}
		/// <summary>Creates a new CthTeamSequenceNo field instance</summary>
		public static EntityField2 CthTeamSequenceNo { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthTeamSequenceNo);}}
		/// <summary>Creates a new CthUpdatedBy field instance</summary>
		public static EntityField2 CthUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthUpdatedBy);}}
		/// <summary>Creates a new CthUpdatedOn field instance</summary>
		public static EntityField2 CthUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.CthUpdatedOn);}}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTeamHierarchyFieldIndex.VesId);} }
	}
}
