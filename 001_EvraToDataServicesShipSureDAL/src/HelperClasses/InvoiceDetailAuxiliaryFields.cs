namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity: InvoiceDetailAuxiliary. 
	/// </summary>
	/// <remarks>Not every field can provide the value it self. When you want to filter or sort using a field, create this field
	/// without tableName and entityName.</remarks>
	public class InvoiceDetailAuxiliaryFields
	{
		/// <summary>Creates a new InvoiceDetailAuxiliaryFields instance.</summary>
		public InvoiceDetailAuxiliaryFields() { }

		/// <summary>Gets the EntityField2 object for the field with fieldname 'AuoShortCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuoShortCode 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.AuoShortCode); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxGen1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxGen1 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndAuxGen1); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxGen2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxGen2 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndAuxGen2); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxGen3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxGen3 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndAuxGen3); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxVessel'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxVessel 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndAuxVessel); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndClaims'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndClaims 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndClaims); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndHfmc1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndHfmc1 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndHfmc1); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndHfmc3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndHfmc3 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndHfmc3); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndNationality'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndNationality 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndNationality); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndRank'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRank 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndRank); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndSeasonal'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndSeasonal 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndSeasonal); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndVatable'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndVatable 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndVatable); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndVessel'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndVessel 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.IndVessel); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'InvdetailRowguid'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvdetailRowguid 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.InvdetailRowguid); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'Rowguid'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailAuxiliaryFieldIndex.Rowguid); }}
	}
}
