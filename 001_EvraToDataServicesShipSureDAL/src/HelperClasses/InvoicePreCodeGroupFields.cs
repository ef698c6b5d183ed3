/*
 * Gives query code the columns of InvoicePreCodeGroupEntity as static EntityField2 properties.
 * Each property is obtained by passing one InvoicePreCodeGroupFieldIndex member to
 * EntityFieldFactory.Create and casting the result. The class holds no state, so any property can
 * be read at any time without an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoicePreCodeGroupEntity</summary>
	public class InvoicePreCodeGroupFields
	{
		/// <summary>Creates a new InvoicePreCodeGroupEntity.CreationUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreationUtc
		{
			// Each read runs the factory call and cast again; nothing is stored between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupFieldIndex.CreationUtc);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupEntity.GroupCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupFieldIndex.GroupCount);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupEntity.IpcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpcId
		{
			// Shares its name with InvoicePreCodeGroupMemberFields.IpcId but is built from a
			// different FieldIndex enum. Each property therefore refers to its own entity's
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupFieldIndex.IpcId);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupEntity.IprTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IprTotal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupFieldIndex.IprTotal);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupEntity.IssuedCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssuedCount
		{
			// If the factory result is not an EntityField2, the cast makes this getter throw
			// InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupFieldIndex.IssuedCount);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupEntity.PreviousInhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreviousInhId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupFieldIndex.PreviousInhId);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// To expose another column through this class, add a property that passes the matching
			// InvoicePreCodeGroupFieldIndex member, following the same pattern as this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupFieldIndex.Rowguid);; }
		}

		/// <summary>CTor</summary>
		public InvoicePreCodeGroupFields()
		{
		}
	}
}
