namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VestypeEntity</summary>
	public class VestypeFields
	{
		/// <summary>Creates a new instance of the EntityField object for the field CsrId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsrId
		{
			// Properties here are listed alphabetically, not in VestypeFieldIndex order. Do not
			// infer a column position from where a property sits in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.CsrId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each access returns a new field object from the factory. Reuse a stored instance
			// when one configured field must be referenced twice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.Rowguid);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field StcId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.StcId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VggId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VggId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VggId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VlkIdFormgroup</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdFormgroup
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VlkIdFormgroup);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtgId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtgId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtgId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyDeleted);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyDesc);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyGenType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyGenType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyGenType);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			// The explicit cast throws InvalidCastException at run time if the factory yields a
			// type other than EntityField2 for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyIsApplicableForDaughterCraft</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyIsApplicableForDaughterCraft
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyIsApplicableForDaughterCraft);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyIscontainer</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyIscontainer
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyIscontainer);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyShortdesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyShortdesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyShortdesc);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyUpdatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VtyUpdatedOn);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgId
		{
			// This is built from VestypeFieldIndex.VwgId, not from
			// VesselWageGroupTypeFields.VwgId. The two properties share a name but yield fields of
			// different entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VestypeFieldIndex.VwgId);}
		}				
	}
}
