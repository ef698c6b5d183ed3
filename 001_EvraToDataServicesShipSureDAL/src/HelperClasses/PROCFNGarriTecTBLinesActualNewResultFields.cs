using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the fields for the PROCFNGarriTecTBLinesActualNew resultset.</summary>
	public class PROCFNGarriTecTBLinesActualNewResultFields
	{
		/// <summary>PostingDate. </summary>
		public static EntityField2 PostingDate { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBLinesActualNewResultFieldIndex.PostingDate);}}
		/// <summary>VoucherNo. </summary>
		public static EntityField2 VoucherNo { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBLinesActualNewResultFieldIndex.VoucherNo);}}
		/// <summary>TransactionText. </summary>
		public static EntityField2 TransactionText { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBLinesActualNewResultFieldIndex.TransactionText);}}
		/// <summary>SourceDocumentReference. </summary>
		public static EntityField2 SourceDocumentReference { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBLinesActualNewResultFieldIndex.SourceDocumentReference);}}
		/// <summary>ReferenceForImagesDrillDown. </summary>
		public static EntityField2 ReferenceForImagesDrillDown { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBLinesActualNewResultFieldIndex.ReferenceForImagesDrillDown);}}
		/// <summary>AmountUsd. </summary>
		public static EntityField2 AmountUsd { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBLinesActualNewResultFieldIndex.AmountUsd);}}
	}
}
