namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvSRDetailEntity and its subtypes</summary>
	public class InvSRDetailFields
	{
		/// <summary>Creates a new InvSRDetailEntity.AdhocDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdhocDesc
		{
			// Every property in this class builds a new EntityField2 from an InvSRDetailFieldIndex
			// value; the property name and the enum member must match, or the query reads the
			// wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.AdhocDesc); }
		}
		/// <summary>Creates a new InvSRDetailEntity.ApAccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApAccId
		{
			// ApAccId, ArAccId and RcAccId are three distinct columns with three distinct indexes,
			// so using one of them in place of another gives no compile error but changes the
			// query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.ApAccId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.ArAccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArAccId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.ArAccId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.Attribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute
		{
			// Attribute is also present on InvRateScheduleFields; the two properties come from
			// different index enums and stand for different columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.Attribute); }
		}
		/// <summary>Creates a new InvSRDetailEntity.CcaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.CcaId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// The field instance is not shared between reads, so changes made to it while building
			// a query stay local to that use.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.CurId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.FcsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.FcsId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.FnlCalBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlCalBy
		{
			// FnlCalBy, FnlCalType and FnlRateType sit side by side but each has its own index, so
			// they must not be interchanged in filters or projections.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.FnlCalBy); }
		}
		/// <summary>Creates a new InvSRDetailEntity.FnlCalType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlCalType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.FnlCalType); }
		}
		/// <summary>Creates a new InvSRDetailEntity.FnlDescAttribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlDescAttribute
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.FnlDescAttribute); }
		}
		/// <summary>Creates a new InvSRDetailEntity.FnlRateType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlRateType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.FnlRateType); }
		}
		/// <summary>Creates a new InvSRDetailEntity.IndRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRank
		{
			// IndRank and RnkId are separate fields with separate indexes, even though both names
			// refer to rank.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.IndRank); }
		}
		/// <summary>Creates a new InvSRDetailEntity.IsActMonDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActMonDays
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.IsActMonDays); }
		}
		/// <summary>Creates a new InvSRDetailEntity.IsrHfmc1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsrHfmc1
		{
			// IsrHfmc1 and IsrHfmc3 are both exposed here as separate fields; each maps through
			// its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.IsrHfmc1); }
		}
		/// <summary>Creates a new InvSRDetailEntity.IsrHfmc3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsrHfmc3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.IsrHfmc3); }
		}
		/// <summary>Creates a new InvSRDetailEntity.IsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsrId
		{
			// IsrId is built from InvSRDetailFieldIndex, so a join to InvRateScheduleFields.IsrId
			// compares two different entities' columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.IsrId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.LineItemRate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemRate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.LineItemRate); }
		}
		/// <summary>Creates a new InvSRDetailEntity.LineItemRateMx field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemRateMx
		{
			// LineItemRate and LineItemRateMx have separate indexes, so choosing between them in a
			// predicate picks a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.LineItemRateMx); }
		}
		/// <summary>Creates a new InvSRDetailEntity.LineItemUom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemUom
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.LineItemUom); }
		}
		/// <summary>Creates a new InvSRDetailEntity.NatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.NatId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.NoOfDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NoOfDays
		{
			// NoOfDays and IsActMonDays are independent fields, and any calculation that combines
			// them is done outside this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.NoOfDays); }
		}
		/// <summary>Creates a new InvSRDetailEntity.RcAccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RcAccId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.RcAccId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.RnkId); }
		}
		/// <summary>Creates a new InvSRDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is requested with this entity's index, so it stays apart from the Rowguid
			// fields of the other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvSRDetailFieldIndex.Rowguid); }
		}

		
		/// <summary>CTor</summary>
		public InvSRDetailFields() { }
	}
}
