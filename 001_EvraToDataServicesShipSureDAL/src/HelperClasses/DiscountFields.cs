namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity DiscountEntity and all its subclasses.</summary>
    public class DiscountFields
    {
        /// <summary>Creates a new DiscountEntity.Discount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Discount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DiscountFieldIndex.Discount); }}
		/// <summary>Creates a new DiscountEntity.QuoteAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuoteAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DiscountFieldIndex.QuoteAmount); }}
		/// <summary>Creates a new DiscountEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DiscountFieldIndex.Rowguid); }}
		/// <summary>Creates a new DiscountEntity.RspId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DiscountFieldIndex.RspId); }}
	}
}
