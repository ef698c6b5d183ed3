using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VDocMobileAppDocEntity and its subtypes</summary>
	public class VDocMobileAppDocFields
	{
		/// <summary>Creates a new VDocMobileAppDocEntity.DocId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId
		{
			// Every read of a property in this class calls the factory again, because nothing is
			// cached here. Read the property once and keep the result when the same field is
			// needed in several parts of one query, such as a filter and a sort. The cast throws
			// InvalidCastException if the factory returns anything other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocId); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocDesc
		{
			// Each property is bound to its column only through the field index it passes.
			// Renaming the property does not change the column it reads. Passing a different index
			// points it at another column without any compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocDesc); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocSeq
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocSeq); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.CdtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.CdtId); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocShortName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocShortName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocShortName); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocRef); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocMultipleAllowed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocMultipleAllowed
		{
			// Flag and count fields like this one hold no value of their own until they are used
			// in a predicate or a fetch. Comparison rules, including null handling, come from how
			// the query uses the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocMultipleAllowed); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocMultipleCountry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocMultipleCountry
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocMultipleCountry); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocNumberCheck field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocNumberCheck
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocNumberCheck); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocActive); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.DocValidPrimary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocValidPrimary
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.DocValidPrimary); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.MaxImages field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxImages
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.MaxImages); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.Guidelines field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Guidelines
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.Guidelines); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.RequiresCountry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresCountry
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.RequiresCountry); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.RequiresIssueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresIssueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.RequiresIssueDate); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.RequiresIssueExpiry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresIssueExpiry
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.RequiresIssueExpiry); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.RequiresPlace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresPlace
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.RequiresPlace); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.RequiresIssuedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresIssuedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.RequiresIssuedBy); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.RequiresName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.RequiresName); }
		}

		/// <summary>Creates a new VDocMobileAppDocEntity.RequiresNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresNumber
		{
			// When a column is added to the field index enum, a matching property has to be added
			// here. Nothing in this class detects an enum member that has no property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VDocMobileAppDocFieldIndex.RequiresNumber); }
		}

	}
}
