///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBAccountTransactionMappingEntity</summary>
	public class CRWOBAccountTransactionMappingFields
	{
		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamCreatedBy
		{
			// OamCreatedBy has no backing field, so each read calls EntityFieldFactory.Create
			// again with the index member of the same name; code that uses one field object in
			// several places can read it once into a local.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamCreatedBy); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamCreatedOn
		{
			// The explicit cast to EntityField2 is checked only at run time, so if Create returned
			// another type for OamCreatedOn, this getter would throw InvalidCastException instead
			// of failing to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamCreatedOn); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamDeleted
		{
			// The enum member passed, not the property name, decides which field comes back;
			// OamDeleted passes CRWOBAccountTransactionMappingFieldIndex.OamDeleted, so the two
			// names stay paired only by this argument.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamDeleted); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamId
		{
			// Traced: reading CRWOBAccountTransactionMappingFields.OamId calls
			// Create(CRWOBAccountTransactionMappingFieldIndex.OamId), casts the result to
			// EntityField2 and returns it, with nothing cached in between.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamId); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamIsReceiptType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamIsReceiptType
		{
			// The getter adds no error handling, so any exception raised inside
			// EntityFieldFactory.Create for OamIsReceiptType reaches the caller of this property
			// unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamIsReceiptType); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamMessage
		{
			// Library and factory types are written fully qualified, so the file needs no using
			// directives; CRWOBAccountTransactionMappingFieldIndex is unqualified and must resolve
			// from this namespace or one enclosing it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamMessage); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamSortOrder
		{
			// Reading OamSortOrder twice, for a filter and again for a sort clause, makes two
			// separate Create calls; whether both return one object is up to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamSortOrder); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamUpdatedBy
		{
			// OamUpdatedBy is static and the class declares no fields, so it can be read without
			// creating an instance or doing any set-up first.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamUpdatedBy); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OamUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OamUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OamUpdatedOn); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OblIdAccountType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdAccountType
		{
			// OblIdAccountType passes its own index member; passing a neighbouring member such as
			// OblIdTransactionType instead would still compile and silently return the other
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OblIdAccountType); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.OblIdTransactionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdTransactionType
		{
			// The getters here differ only in the index member, so how OblIdTransactionType is
			// built is decided entirely by EntityFieldFactory.Create for that member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.OblIdTransactionType); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.PsnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			// PsnId is resolved through CRWOBAccountTransactionMappingFieldIndex, so the field it
			// returns is tied to that index type even where another field class has a property of
			// the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.PsnId); }
		}

		/// <summary>Creates a new CRWOBAccountTransactionMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in the appraisal field classes, but this getter passes
			// CRWOBAccountTransactionMappingFieldIndex.Rowguid, so it is not interchangeable with
			// theirs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAccountTransactionMappingFieldIndex.Rowguid); }
		}
	}
}
