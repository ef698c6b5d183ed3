using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FindingAction</summary>
	public class FindingActionFields
	{
		#region Class Member Declarations
		/// <summary>Gets the DacActDate field.</summary>
		public static EntityField2 DacActDate { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacActDate);}}
		/// <summary>Gets the DacAction field.</summary>
		public static EntityField2 DacAction { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacAction);}}
		/// <summary>Gets the DacClear field.</summary>
		public static EntityField2 DacClear { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacClear);}}
		/// <summary>Gets the DacDeleted field.</summary>
		public static EntityField2 DacDeleted { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacDeleted);}}
		/// <summary>Gets the DacId field.</summary>
		public static EntityField2 DacId { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacId);}}
		/// <summary>Gets the DacUpdatedBy field.</summary>
		public static EntityField2 DacUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacUpdatedBy);}}
		/// <summary>Gets the DacUpdatedOn field.</summary>
		public static EntityField2 DacUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacUpdatedOn);}}
		/// <summary>Gets the DacUserId field.</summary>
		public static EntityField2 DacUserId { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DacUserId);}}
		/// <summary>Gets the DefId field.</summary>
		public static EntityField2 DefId { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DefId);}}
		/// <summary>Gets the DwoId field.</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.DwoId);}}
		/// <summary>Gets the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.Rowguid);}}
		/// <summary>Gets the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.VesId);}}
		/// <summary>Gets the VstId field.</summary>
		public static EntityField2 VstId { get { return (EntityField2)EntityFieldFactory.Create(FindingActionFieldIndex.VstId);}}
		#endregion
	}
}
