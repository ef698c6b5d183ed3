using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity: InvoiceDetail. 
	/// </summary>
	/// <remarks>Not every field can provide the value it self. When you want to filter or sort using a field, create this field
	/// without tableName and entityName.</remarks>
	public class InvoiceDetailFields
	{
		/// <summary>Creates a new InvoiceDetailFields instance.</summary>
		public InvoiceDetailFields() { }

		/// <summary>Gets the EntityField2 object for the field with fieldname 'AccId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.AccId); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'Attribute'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.Attribute); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'AuoShortCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuoShortCode 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.AuoShortCode); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'CoyId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.CoyId); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'CurId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.CurId); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'FahId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FahId 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.FahId); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'FarId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FarId 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.FarId); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAmountBase'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAmountBase 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAmountBase); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAmountCurr'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAmountCurr 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAmountCurr); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAmountEuro'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAmountEuro 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAmountEuro); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAmountGrpCurr'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAmountGrpCurr 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAmountGrpCurr); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAmountLocal'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAmountLocal 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAmountLocal); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAmountUsd'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAmountUsd 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAmountUsd); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxGen1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxGen1 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAuxGen1); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxgen2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxgen2 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAuxgen2); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxgen3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxgen3 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAuxgen3); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndAuxVessel'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxVessel 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndAuxVessel); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndClaims'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndClaims 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndClaims); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndExcludeFromFixedasset'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndExcludeFromFixedasset 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndExcludeFromFixedasset); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndGoodsOrServicesIndicator'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndGoodsOrServicesIndicator 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndGoodsOrServicesIndicator); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndHasRecoveryLines'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndHasRecoveryLines 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndHasRecoveryLines); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndHfmc1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndHfmc1 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndHfmc1); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndHfmc3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndHfmc3 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndHfmc3); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndId 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndId); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndLineCoyId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndLineCoyId 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndLineCoyId); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndNationality'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndNationality 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndNationality); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndPoaccType'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndPoaccType 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndPoaccType); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndRank'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRank 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndRank); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndRechargeCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRechargeCode 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndRechargeCode); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndRechargeType'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRechargeType 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndRechargeType); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndRecNo'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRecNo 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndRecNo); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndRef'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRef 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndRef); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndSeasonal'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndSeasonal 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndSeasonal); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndTaxAmount'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndTaxAmount 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndTaxAmount); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndTaxCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndTaxCode 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndTaxCode); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndText1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndText1 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndText1); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndText2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndText2 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndText2); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndUpdatedBy'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndUpdatedBy 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndUpdatedBy); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndUpdatedOn'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndUpdatedOn 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndUpdatedOn); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndVatable'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndVatable 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndVatable); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndVessel'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndVessel 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndVessel); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'IndVoyCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndVoyCode 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.IndVoyCode); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'InhVoucher'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.InhVoucher); }}
		/// <summary>Gets the EntityField2 object for the field with fieldname 'Rowguid'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
		{get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceDetailFieldIndex.Rowguid); }}
	}
}
