/*
 * Supplies a static getter for each field of the FNBankTranDetail entity. Each getter asks
 * EntityFieldFactory.Create for the field that matches a FNBankTranDetailFieldIndex member and
 * casts it to EntityField2. No value is cached, so each read is a fresh factory call, and the
 * class has no instance data even though it can be constructed. FnbankTranDetailsTempFields
 * repeats some of these member names over a different index enum, so the getter has to come from
 * the class that matches the entity being queried.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNBankTranDetailEntity</summary>
	public class FNBankTranDetailFields
	{
		/// <summary>Creates a new FNBankTranDetailEntity.BtdAutoRecoError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdAutoRecoError
		{
			// BtdAutoRecoError is built exactly like the other fields. The getter performs no
			// check on the value the field will later hold.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdAutoRecoError)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdBookDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdBookDate
		{
			// BtdBookDate and BtdValueDate are two separate fields. Choosing one getter over the
			// other changes which column a date filter reads.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdBookDate)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdCreatedBy)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdCreatedOn)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdId
		{
			// FnbankTranDetailsTempFields also has a BtdId getter. That one passes a
			// FnbankTranDetailsTempFieldIndex member, so it names a field of a different entity
			// than this getter does.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdId)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdReference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdReference
		{
			// The explicit cast throws InvalidCastException for a factory result of another type
			// and passes null through unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdReference)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdTags field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdTags
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdTags)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdTagValueDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdTagValueDesc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdTagValueDesc)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdTranAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdTranAmount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdTranAmount)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdUpdatedBy)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdUpdatedOn)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BtdValueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdValueDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BtdValueDate)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.BthId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthId
		{
			// BthId lacks the Btd prefix but is still obtained through a
			// FNBankTranDetailFieldIndex member, so it is a field of this entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.BthId)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.FnlBtdstatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlBtdstatus
		{
			// FnlBtdstatus is named with its own casing. The getter and the enum member must keep
			// exactly this spelling for the line to compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.FnlBtdstatus)));}
		}

		/// <summary>Creates a new FNBankTranDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is looked up like every other field here. Its entity is set only by the
			// FNBankTranDetailFieldIndex member used.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankTranDetailFieldIndex.Rowguid)));}
		}

	}

}
