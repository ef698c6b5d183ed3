namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnfundReqVesBudgetDetailEntity.</summary>
	public class FnfundReqVesBudgetDetailFields
	{
		/// <summary>Creates a new FnfundReqVesBudgetDetailFields Class</summary>
		public FnfundReqVesBudgetDetailFields()
		{
		}

		/// <summary>Gets the EntityField2 object for FieldName AccId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Same pattern as the request-detail helper: the factory is called on every access,
			// and the result is cast to EntityField2, which throws if the factory returns another
			// type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.AccId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrmId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmId
		{
			// The column is chosen by the FnfundReqVesBudgetDetailFieldIndex member, not by the
			// property name. Changing the enum member retargets every query that uses this
			// property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.FrmId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FvbAmount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvbAmount
		{
			// Amount comparisons and sums are built by callers from this field object. No sign or
			// range rule is applied here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.FvbAmount); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FvbCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvbCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.FvbCreatedBy); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FvbCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvbCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.FvbCreatedOn); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FvbId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvbId
		{
			// Like every getter here, this only returns a field object. Which column is the key is
			// settled in the entity mapping, not in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.FvbId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FvbUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvbUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedBy); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FvbUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvbUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedOn); }
		}

		/// <summary>Gets the EntityField2 object for FieldName Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This is tied to the budget-detail enum, so it is a different field from
			// FnfundRequestDetailFields.Rowguid even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqVesBudgetDetailFieldIndex.Rowguid); }
		}
	}
}
