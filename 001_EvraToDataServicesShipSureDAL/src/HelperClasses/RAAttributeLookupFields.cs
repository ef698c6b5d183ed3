namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RAAttributeLookupEntity and its subtypes.</summary>
	public class RAAttributeLookupFields
	{
		/// <summary>Creates a new RAAttributeLookupFields.RalCreatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalCreatedBy); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalCreatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalCreatedOn); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalDeleted Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalDeleted
		{
			// RalDeleted is kept on the row itself. Lookups meant to show only live entries have
			// to add a predicate on it, because nothing in this class applies one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalDeleted); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalDescription Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalDescription); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalId); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalLookupCode Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalLookupCode
		{
			// RalLookupCode and RalName are distinct fields; matching on one does not match the
			// other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalLookupCode); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalName Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalName); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalSortOrder Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalSortOrder
		{
			// RalSortOrder is only a field definition. Ordering happens only when a caller adds it
			// to a sort expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalSortOrder); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalUpdatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalUpdatedBy); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.RalUpdatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.RalUpdatedOn); }
		}

		/// <summary>Creates a new RAAttributeLookupFields.Rowguid Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAAttributeLookupFieldIndex.Rowguid); }
		}
	}
}
