/*
 * Does for the template entity what VesparticularFields does for Vesparticular. Each static
 * property passes its member of VesparticularTemplateFieldIndex to EntityFieldFactory.Create and
 * casts the result to EntityField2 for use in LLBLGen Pro queries. The class stores nothing, so
 * its properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesparticularTemplateEntity</summary>
	public class VesparticularTemplateFields
	{
		/// <summary>
		/// DepId and most names below repeat names in VesparticularFields, but their index comes
		/// from VesparticularTemplateFieldIndex. A query filtering on the template entity must take
		/// its fields from this class, not from VesparticularFields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.DepId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.EdtId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PgrId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PptId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrActive); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrDeleted); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// This has the same property name as VesparticularFields.PtrId but a different index
			// type. The two are therefore different fields, even where their values line up row
			// for row.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrManufacturerId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrManufacturerId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrName); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrParentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrParentId); }
		}

		/// <summary>
		/// PtrRemarks has no counterpart in VesparticularFields, while many fields of that class,
		/// such as PtrCode or VesId, have none here. The template's column set is not a copy of the
		/// other entity's.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrRemarks); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrUpdatedBy); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrUpdatedOn); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrYesNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.PtrYesNo); }
		}

		/// <summary>
		/// Rowguid is the last field, kept in alphabetical order like the rest. A new template
		/// column needs both a member in VesparticularTemplateFieldIndex and a property here, with
		/// matching names.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularTemplateFieldIndex.Rowguid); }
		}
	}
}
