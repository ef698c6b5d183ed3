using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParameterDataFilterImplementationEntity</summary>
	public class ParameterDataFilterImplementationFields
	{
		/// <summary>Creates a new ParameterDataFilterImplementationEntity.PdfDescription field instance</summary>
		public static EntityField2 PdfDescription => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataFilterImplementationFieldIndex.PdfDescription);
		/// <summary>Creates a new ParameterDataFilterImplementationEntity.PdfFilterImplementation field instance</summary>
		public static EntityField2 PdfFilterImplementation => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataFilterImplementationFieldIndex.PdfFilterImplementation);
		/// <summary>Creates a new ParameterDataFilterImplementationEntity.PdfId field instance</summary>
		public static EntityField2 PdfId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataFilterImplementationFieldIndex.PdfId);
		/// <summary>Creates a new ParameterDataFilterImplementationEntity.PdfTitle field instance</summary>
		public static EntityField2 PdfTitle => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataFilterImplementationFieldIndex.PdfTitle);
		/// <summary>Creates a new ParameterDataFilterImplementationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataFilterImplementationFieldIndex.Rowguid);
	}
}
