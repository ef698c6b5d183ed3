using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity InvoiceComparatorEntity
	/// </summary>
	public class InvoiceComparatorFields
	{
		#region Class Property Declarations

		/// <summary>Gets the EntityField2 object for the field AuthStatus. </summary>
		/// <value>The EntityField2 instance pointing to field AuthStatus</value>
		public static EntityField2 AuthStatus { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.AuthStatus);}}
		/// <summary>Gets the EntityField2 object for the field ChasedDate. </summary>
		/// <value>The EntityField2 instance pointing to field ChasedDate</value>
		public static EntityField2 ChasedDate { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.ChasedDate);}}
		/// <summary>Gets the EntityField2 object for the field CoyId. </summary>
		/// <value>The EntityField2 instance pointing to field CoyId</value>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.CoyId);}}
		/// <summary>Gets the EntityField2 object for the field CreatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field CreatedOn</value>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.CreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field Currency. </summary>
		/// <value>The EntityField2 instance pointing to field Currency</value>
		public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Currency);}}
		/// <summary>Gets the EntityField2 object for the field DirId. </summary>
		/// <value>The EntityField2 instance pointing to field DirId</value>
		public static EntityField2 DirId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.DirId);}}
		/// <summary>Gets the EntityField2 object for the field DocIndex. </summary>
		/// <value>The EntityField2 instance pointing to field DocIndex</value>
		public static EntityField2 DocIndex { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.DocIndex);}}
		/// <summary>Gets the EntityField2 object for the field Freight. </summary>
		/// <value>The EntityField2 instance pointing to field Freight</value>
		public static EntityField2 Freight { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Freight);}}
		/// <summary>Gets the EntityField2 object for the field GoodsValue. </summary>
		/// <value>The EntityField2 instance pointing to field GoodsValue</value>
		public static EntityField2 GoodsValue { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.GoodsValue);}}
		/// <summary>Gets the EntityField2 object for the field IncAuthLevel. </summary>
		/// <value>The EntityField2 instance pointing to field IncAuthLevel</value>
		public static EntityField2 IncAuthLevel { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IncAuthLevel);}}
		/// <summary>Gets the EntityField2 object for the field IncAuthRequired. </summary>
		/// <value>The EntityField2 instance pointing to field IncAuthRequired</value>
		public static EntityField2 IncAuthRequired { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IncAuthRequired);}}
		/// <summary>Gets the EntityField2 object for the field IncColourStatus. </summary>
		/// <value>The EntityField2 instance pointing to field IncColourStatus</value>
		public static EntityField2 IncColourStatus { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IncColourStatus);}}
		/// <summary>Gets the EntityField2 object for the field IncId. </summary>
		/// <value>The EntityField2 instance pointing to field IncId</value>
		public static EntityField2 IncId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IncId);}}
		/// <summary>Gets the EntityField2 object for the field IncIsFinalInvoice. </summary>
		/// <value>The EntityField2 instance pointing to field IncIsFinalInvoice</value>
		public static EntityField2 IncIsFinalInvoice { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IncIsFinalInvoice);}}
		/// <summary>Gets the EntityField2 object for the field IncIsProformaInv. </summary>
		/// <value>The EntityField2 instance pointing to field IncIsProformaInv</value>
		public static EntityField2 IncIsProformaInv { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IncIsProformaInv);}}
		/// <summary>Gets the EntityField2 object for the field IncPackaging. </summary>
		/// <value>The EntityField2 instance pointing to field IncPackaging</value>
		public static EntityField2 IncPackaging { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IncPackaging);}}
		/// <summary>Gets the EntityField2 object for the field InhJournaltype. </summary>
		/// <value>The EntityField2 instance pointing to field InhJournaltype</value>
		public static EntityField2 InhJournaltype { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.InhJournaltype);}}
		/// <summary>Gets the EntityField2 object for the field InhVoucher. </summary>
		/// <value>The EntityField2 instance pointing to field InhVoucher</value>
		public static EntityField2 InhVoucher { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.InhVoucher);}}
		/// <summary>Gets the EntityField2 object for the field InvoiceDate. </summary>
		/// <value>The EntityField2 instance pointing to field InvoiceDate</value>
		public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.InvoiceDate);}}
		/// <summary>Gets the EntityField2 object for the field InvoiceNumber. </summary>
		/// <value>The EntityField2 instance pointing to field InvoiceNumber</value>
		public static EntityField2 InvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.InvoiceNumber);}}
		/// <summary>Gets the EntityField2 object for the field IsAuthMailSent. </summary>
		/// <value>The EntityField2 instance pointing to field IsAuthMailSent</value>
		public static EntityField2 IsAuthMailSent { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IsAuthMailSent);}}
		/// <summary>Gets the EntityField2 object for the field IsPartInvoice. </summary>
		/// <value>The EntityField2 instance pointing to field IsPartInvoice</value>
		public static EntityField2 IsPartInvoice { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IsPartInvoice);}}
		/// <summary>Gets the EntityField2 object for the field IsProcessed. </summary>
		/// <value>The EntityField2 instance pointing to field IsProcessed</value>
		public static EntityField2 IsProcessed { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.IsProcessed);}}
		/// <summary>Gets the EntityField2 object for the field OmnidocsCorrect. </summary>
		/// <value>The EntityField2 instance pointing to field OmnidocsCorrect</value>
		public static EntityField2 OmnidocsCorrect { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.OmnidocsCorrect);}}
		/// <summary>Gets the EntityField2 object for the field OmniDocsUrl. </summary>
		/// <value>The EntityField2 instance pointing to field OmniDocsUrl</value>
		public static EntityField2 OmniDocsUrl { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.OmniDocsUrl);}}
		/// <summary>Gets the EntityField2 object for the field OrdOrderNo. </summary>
		/// <value>The EntityField2 instance pointing to field OrdOrderNo</value>
		public static EntityField2 OrdOrderNo { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.OrdOrderNo);}}
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		/// <value>The EntityField2 instance pointing to field Rowguid</value>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Rowguid);}}
		/// <summary>Gets the EntityField2 object for the field Source. </summary>
		/// <value>The EntityField2 instance pointing to field Source</value>
		public static EntityField2 Source { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Source);}}
		/// <summary>Gets the EntityField2 object for the field SupplierId. </summary>
		/// <value>The EntityField2 instance pointing to field SupplierId</value>
		public static EntityField2 SupplierId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.SupplierId);}}
		/// <summary>Gets the EntityField2 object for the field SupplierName. </summary>
		/// <value>The EntityField2 instance pointing to field SupplierName</value>
		public static EntityField2 SupplierName { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.SupplierName);}}
		/// <summary>Gets the EntityField2 object for the field Tax1. </summary>
		/// <value>The EntityField2 instance pointing to field Tax1</value>
		public static EntityField2 Tax1 { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Tax1);}}
		/// <summary>Gets the EntityField2 object for the field Tax2. </summary>
		/// <value>The EntityField2 instance pointing to field Tax2</value>
		public static EntityField2 Tax2 { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Tax2);}}
		/// <summary>Gets the EntityField2 object for the field Tax3. </summary>
		/// <value>The EntityField2 instance pointing to field Tax3</value>
		public static EntityField2 Tax3 { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Tax3);}}
		/// <summary>Gets the EntityField2 object for the field TotalAmount. </summary>
		/// <value>The EntityField2 instance pointing to field TotalAmount</value>
		public static EntityField2 TotalAmount { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.TotalAmount);}}
		/// <summary>Gets the EntityField2 object for the field UpdatedBy. </summary>
		/// <value>The EntityField2 instance pointing to field UpdatedBy</value>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.UpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field UpdatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field UpdatedOn</value>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.UpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field Vat. </summary>
		/// <value>The EntityField2 instance pointing to field Vat</value>
		public static EntityField2 Vat { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.Vat);}}
		/// <summary>Gets the EntityField2 object for the field VesId. </summary>
		/// <value>The EntityField2 instance pointing to field VesId</value>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.VesId);}}
		/// <summary>Gets the EntityField2 object for the field VesselName. </summary>
		/// <value>The EntityField2 instance pointing to field VesselName</value>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(InvoiceComparatorFieldIndex.VesselName);}}

		#endregion
	}
}
