namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportGroupEntity</summary>
	public class ReportGroupFields
	{
		/// <summary>Creates a new ReportGroupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each getter forwards one ReportGroupFieldIndex member to the factory; the property
			// name and the index member are kept identical, and renaming one without the other
			// breaks the match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new ReportGroupEntity.RpgDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgDeleted
		{
			// Nothing in this getter filters deleted rows; a query sees them unless it adds a
			// predicate on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgDeleted); }
		}

		/// <summary>Creates a new ReportGroupEntity.RpgDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgDescription); }
		}

		/// <summary>Creates a new ReportGroupEntity.RpgDisplayOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgDisplayOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgDisplayOrder); }
		}

		/// <summary>Creates a new ReportGroupEntity.RpgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgId
		{
			// RpgId also appears in the location and permission classes; those getters pass their
			// own entity's index, so the fields are not interchangeable in a relation without an
			// explicit join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgId); }
		}
		
		/// <summary>Creates a new ReportGroupEntity.RpgIsGlobal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgIsGlobal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgIsGlobal); }
		}

		/// <summary>Creates a new ReportGroupEntity.RpgIsHidden field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgIsHidden
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgIsHidden); }
		}

		/// <summary>Creates a new ReportGroupEntity.RpgParentNode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgParentNode
		{
			// Each access returns a field from a fresh factory call, so a self join on this column
			// needs separately aliased instances.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgParentNode); }
		}
		
		/// <summary>Creates a new ReportGroupEntity.RpgUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgUpdatedBy); }
		}

		/// <summary>Creates a new ReportGroupEntity.RpgUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgUpdatedOn
		{
			// The explicit cast fails with InvalidCastException if the factory ever returns a
			// different field type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupFieldIndex.RpgUpdatedOn); }
		}
	}
}
