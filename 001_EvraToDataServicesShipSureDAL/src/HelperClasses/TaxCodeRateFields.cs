using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TaxCodeRateEntity</summary>
	public class TaxCodeRateFields
	{
		/// <summary>Creates a new TaxCodeRateEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			// This Active belongs to TaxCodeRateEntity. A query for active codes with active rates
			// needs this field and TaxCodeFields.Active as two separate predicates.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.Active);}
		}

		/// <summary>Creates a new TaxCodeRateEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new TaxCodeRateEntity.TaxId field instance</summary>
		public static EntityField2 TaxId
		{
			// TaxId is resolved through TaxCodeRateFieldIndex. Comparing it against
			// TaxCodeFields.TaxId gives a predicate across the two entities.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.TaxId);}
		}

		/// <summary>Creates a new TaxCodeRateEntity.TcrEffectiveDate field instance</summary>
		public static EntityField2 TcrEffectiveDate
		{
			// A new field is created on each access, so the effective-date filter and the
			// effective-date sort of one query can each be set up on their own instance.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.TcrEffectiveDate);}
		}

		/// <summary>Creates a new TaxCodeRateEntity.TcrId field instance</summary>
		public static EntityField2 TcrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.TcrId);}
		}

		/// <summary>Creates a new TaxCodeRateEntity.TcrRate field instance</summary>
		public static EntityField2 TcrRate
		{
			// The cast assumes the factory returns an EntityField2 for this index. If the
			// generated index set and the factory fall out of step, this line throws at runtime
			// rather than at compile time.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.TcrRate);}
		}

		/// <summary>Creates a new TaxCodeRateEntity.TcrUpdatedBy field instance</summary>
		public static EntityField2 TcrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.TcrUpdatedBy);}
		}

		/// <summary>Creates a new TaxCodeRateEntity.TcrUpdatedOn field instance</summary>
		public static EntityField2 TcrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeRateFieldIndex.TcrUpdatedOn);}
		}
	}

}
