using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary> Field Creation Class for entity FNHobBillingInputAuxEntity</summary>
	public class FNHobBillingInputAuxFields
	{
		/// <summary> Creates a new FNHobBillingInputAuxEntity.AuoShortCode field instance</summary>
		public  static EntityField2 AuoShortCode
		{
			// Each getter builds a fresh field object on every call, so a change made to one
			// instance, such as an alias or object alias, never affects later reads of this
			// property.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.AuoShortCode);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaAuxGen1 field instance</summary>
		public  static EntityField2 HbaAuxGen1
		{
			// The cast assumes the factory yields an EntityField2 for this index; a mismatched
			// factory would throw InvalidCastException here rather than at query time.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaAuxGen1);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaAuxGen2 field instance</summary>
		public  static EntityField2 HbaAuxGen2
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaAuxGen2);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaAuxGen3 field instance</summary>
		public  static EntityField2 HbaAuxGen3
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaAuxGen3);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaAuxVessel field instance</summary>
		public  static EntityField2 HbaAuxVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaAuxVessel);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaHfmc1 field instance</summary>
		public  static EntityField2 HbaHfmc1
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaHfmc1);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaHfmc3 field instance</summary>
		public  static EntityField2 HbaHfmc3
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaHfmc3);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaId field instance</summary>
		public  static EntityField2 HbaId
		{
			// The field index enum value must match the entity's field order, because the factory
			// resolves the field by that index.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaId);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaNationality field instance</summary>
		public  static EntityField2 HbaNationality
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaNationality);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaRank field instance</summary>
		public  static EntityField2 HbaRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaRank);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaSeasonal field instance</summary>
		public  static EntityField2 HbaSeasonal
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaSeasonal);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbaVessel field instance</summary>
		public  static EntityField2 HbaVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbaVessel);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.HbiId field instance</summary>
		public  static EntityField2 HbiId
		{
			// HbiId also appears on the invoice-detail mapping entity, and filters that join the
			// two tables compare these fields.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.HbiId);; }
		}
		/// <summary> Creates a new FNHobBillingInputAuxEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			// Rowguid is exposed by every entity in this set, so take it from the class for the
			// intended table when building a filter.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputAuxFieldIndex.Rowguid);; }
		}
	}
}
