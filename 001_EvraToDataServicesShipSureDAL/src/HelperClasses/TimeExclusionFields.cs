using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TimeExclusionEntity</summary>
	public class TimeExclusionFields
	{
		/// <summary>Creates a new TimeExclusionEntity.ExclusionFile field instance</summary>
		public static EntityField2 ExclusionFile
		{
			// Every property returns a new field instance from the factory, so callers own what
			// they get and may change it for their own query.
			get { return (EntityField2)EntityFieldFactory.Create(TimeExclusionFieldIndex.ExclusionFile);}
		}

		/// <summary>Creates a new TimeExclusionEntity.InvoiceNo field instance</summary>
		public static EntityField2 InvoiceNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(TimeExclusionFieldIndex.InvoiceNo);}
		}

		/// <summary>Creates a new TimeExclusionEntity.LineText field instance</summary>
		public static EntityField2 LineText
		{
			get { return (EntityField2)EntityFieldFactory.Create(TimeExclusionFieldIndex.LineText);}
		}

		/// <summary>Creates a new TimeExclusionEntity.LineValue field instance</summary>
		public static EntityField2 LineValue
		{
			// LineValue and LineText are separate fields from the same index enum. Selecting both
			// means calling two getters, and each call yields its own object.
			get { return (EntityField2)EntityFieldFactory.Create(TimeExclusionFieldIndex.LineValue);}
		}

		/// <summary>Creates a new TimeExclusionEntity.PostingEntity field instance</summary>
		public static EntityField2 PostingEntity
		{
			// PostingEntity names a column here and not a framework entity type. It resolves only
			// through TimeExclusionFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(TimeExclusionFieldIndex.PostingEntity);}
		}
	}

}
