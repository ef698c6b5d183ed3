using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosportfacttypeEntity</summary>
	public class PosportfacttypeFields
	{
		/// <summary>Creates a new PosportfacttypeEntity.PpfApplicableForRobField instance</summary>
		public static EntityField2 PpfApplicableForRob { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfApplicableForRob);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfCheckForIncompleteEventField instance</summary>
		public static EntityField2 PpfCheckForIncompleteEvent { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfCheckForIncompleteEvent);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfDateField instance</summary>
		public static EntityField2 PpfDate { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfDate);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfDescriptionField instance</summary>
		public static EntityField2 PpfDescription { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfDescription);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfFtField instance</summary>
		public static EntityField2 PpfFt { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfFt);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfIdField instance</summary>
		public static EntityField2 PpfId { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfId);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfIsConsumptionEventField instance</summary>
		public static EntityField2 PpfIsConsumptionEvent { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfIsConsumptionEvent);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfIsIceEntryEventField instance</summary>
		public static EntityField2 PpfIsIceEntryEvent { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfIsIceEntryEvent);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfIsPortCallField instance</summary>
		public static EntityField2 PpfIsPortCall { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfIsPortCall);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfIsRequiredForCorrectionField instance</summary>
		public static EntityField2 PpfIsRequiredForCorrection { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfIsRequiredForCorrection);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfIsSeaPassageField instance</summary>
		public static EntityField2 PpfIsSeaPassage { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfIsSeaPassage);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfLDField instance</summary>
		public static EntityField2 PpfLD { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfLD);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfNameField instance</summary>
		public static EntityField2 PpfName { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfName);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfParentIdField instance</summary>
		public static EntityField2 PpfParentId { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfParentId);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfSpecialField instance</summary>
		public static EntityField2 PpfSpecial { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfSpecial);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfUpdatedByField instance</summary>
		public static EntityField2 PpfUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfUpdatedBy);}}
		/// <summary>Creates a new PosportfacttypeEntity.PpfUpdatedOnField instance</summary>
		public static EntityField2 PpfUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.PpfUpdatedOn);}}
		/// <summary>Creates a new PosportfacttypeEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PosportfacttypeFieldIndex.Rowguid);}}
		
	}
}
