namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbParameterEntity</summary>
	public class ElbParameterFields
	{
		/// <summary>Creates a new ElbParameterField instance which targets the ColumnSortOrder field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnSortOrder
		{
			// Each read calls the factory again and returns a new field object, so a caller that
			// changes one (an alias, for instance) leaves later reads of this property untouched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.ColumnSortOrder);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the ElgId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElgId
		{
			// The result is cast to EntityField2, the adapter-style field type; the cast fails at
			// run time if the factory returns any other kind of field for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.ElgId);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the ElpId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElpId
		{
			// The field is chosen only by the ElbParameterFieldIndex member. If that enum is
			// renamed or reordered apart from this class, the query targets whatever column the
			// new index points to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.ElpId);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the ElpIsDeleted field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElpIsDeleted
		{
			// Filtering on this flag is left to the caller; nothing here leaves out rows marked
			// deleted.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.ElpIsDeleted);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the HasGearBox field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasGearBox
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.HasGearBox);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the HasMultipleColumn field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasMultipleColumn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.HasMultipleColumn);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the IsAutoCalculated field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAutoCalculated
		{
			// Like every property in this class, this builds the field from scratch on each
			// access, so keep a local copy when one query uses it many times.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.IsAutoCalculated);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the IsCamshaft field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCamshaft
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.IsCamshaft);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the IsCrankPinBearingMonitorPresent field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrankPinBearingMonitorPresent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.IsCrankPinBearingMonitorPresent);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the IsMainBearingMonitorPresent field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMainBearingMonitorPresent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.IsMainBearingMonitorPresent);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the MutId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MutId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.MutId);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the ParCode field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.ParCode);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the ParName field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.ParName);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is present in every one of these field classes; which entity it refers to
			// depends only on the field-index enum used here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbParameterField instance which targets the VesPitch field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesPitch
		{
			// The entity, not this helper, decides the type and nullability of the value this
			// field yields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterFieldIndex.VesPitch);}
		}
	}
}
