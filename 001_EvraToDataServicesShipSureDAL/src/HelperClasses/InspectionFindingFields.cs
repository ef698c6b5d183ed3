using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionFindingEntity</summary>
	public class InspectionFindingFields
	{
		/// <summary>Creates a new InspectionFindingEntity.DefAcono field instance</summary>
		public static EntityField2 DefAcono
		{
			// Every read calls the factory again and returns a separate field object. A filter,
			// sort or alias set on one instance does not carry over to the next read, so keep the
			// instance in a local when one field is needed in several places of the same query.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefAcono);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefActriskrating field instance</summary>
		public static EntityField2 DefActriskrating
		{
			// The field is picked only by its InspectionFindingFieldIndex value. A property name
			// that disagrees with its index member still compiles and gives the wrong column.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefActriskrating);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefClearedBy field instance</summary>
		public static EntityField2 DefClearedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefClearedBy);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefCompanyReply field instance</summary>
		public static EntityField2 DefCompanyReply
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefCompanyReply);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefDatClear field instance</summary>
		public static EntityField2 DefDatClear
		{
			// Each getter is independent of the others, so the order of the properties in this
			// class has no effect on queries or on the field index values.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefDatClear);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefDatIss field instance</summary>
		public static EntityField2 DefDatIss
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefDatIss);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefDeleted field instance</summary>
		public static EntityField2 DefDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefDeleted);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefDetails field instance</summary>
		public static EntityField2 DefDetails
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefDetails);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefDirSubAct field instance</summary>
		public static EntityField2 DefDirSubAct
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefDirSubAct);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefDirSubCond field instance</summary>
		public static EntityField2 DefDirSubCond
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefDirSubCond);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefDueDate field instance</summary>
		public static EntityField2 DefDueDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefDueDate);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefId field instance</summary>
		public static EntityField2 DefId
		{
			// This DefId comes from the InspectionFinding index. Other classes in this namespace
			// use their own index enums, so a same-named field there is a different field object.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefInspRefNo field instance</summary>
		public static EntityField2 DefInspRefNo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefInspRefNo);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefIsm field instance</summary>
		public static EntityField2 DefIsm
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefIsm);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefIsmcode field instance</summary>
		public static EntityField2 DefIsmcode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefIsmcode);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefIsmId field instance</summary>
		public static EntityField2 DefIsmId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefIsmId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefJustification field instance</summary>
		public static EntityField2 DefJustification
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefJustification);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefPif field instance</summary>
		public static EntityField2 DefPif
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefPif);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefPotriskrating field instance</summary>
		public static EntityField2 DefPotriskrating
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefPotriskrating);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefPscAction field instance</summary>
		public static EntityField2 DefPscAction
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefPscAction);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefPscGroupCode field instance</summary>
		public static EntityField2 DefPscGroupCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefPscGroupCode);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefRaiseTechnicalDefect field instance</summary>
		public static EntityField2 DefRaiseTechnicalDefect
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefRaiseTechnicalDefect);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefRank field instance</summary>
		public static EntityField2 DefRank
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefRank);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefRoleId field instance</summary>
		public static EntityField2 DefRoleId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefRoleId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefRootConManFail field instance</summary>
		public static EntityField2 DefRootConManFail
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefRootConManFail);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefRootHumFact field instance</summary>
		public static EntityField2 DefRootHumFact
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefRootHumFact);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefRootJobFact field instance</summary>
		public static EntityField2 DefRootJobFact
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefRootJobFact);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefSirNo field instance</summary>
		public static EntityField2 DefSirNo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefSirNo);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefThirdPartyPosition field instance</summary>
		public static EntityField2 DefThirdPartyPosition
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefThirdPartyPosition);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefUpdatedBy field instance</summary>
		public static EntityField2 DefUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefUpdatedBy);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DefUpdatedOn field instance</summary>
		public static EntityField2 DefUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DefUpdatedOn);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DtpId field instance</summary>
		public static EntityField2 DtpId
		{
			// InspectionFindingTypeFields also has a DtpId, built from
			// InspectionFindingTypeFieldIndex. The two are separate field objects and are not
			// interchangeable in a predicate, so a comparison between them has to name both sides.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DtpId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.DwoId field instance</summary>
		public static EntityField2 DwoId
		{
			// No value or null check happens here. A field object only describes a column, and
			// values are supplied later when it is used in a predicate or sort.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.DwoId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.IalIdCategory field instance</summary>
		public static EntityField2 IalIdCategory
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.IalIdCategory);}
		}

		/// <summary>Creates a new InspectionFindingEntity.IalIdStatus field instance</summary>
		public static EntityField2 IalIdStatus
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.IalIdStatus);}
		}

		/// <summary>Creates a new InspectionFindingEntity.IcrId field instance</summary>
		public static EntityField2 IcrId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.IcrId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.NtyId field instance</summary>
		public static EntityField2 NtyId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.NtyId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.PgrId field instance</summary>
		public static EntityField2 PgrId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.PgrId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.PtrId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.RmcId field instance</summary>
		public static EntityField2 RmcId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.RmcId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.RnkId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Several classes in this namespace have a Rowguid property, each from a different
			// index enum. Qualify the class name when more than one entity is in the same query.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new InspectionFindingEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId here is built from the InspectionFinding index.
			// InspectionOMVScreeningFields.VesId is a separate field of another entity, so mixing
			// them in one query needs both named explicitly.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.VesId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.ViqId field instance</summary>
		public static EntityField2 ViqId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.ViqId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.ViqTmsakpi field instance</summary>
		public static EntityField2 ViqTmsakpi
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.ViqTmsakpi);}
		}

		/// <summary>Creates a new InspectionFindingEntity.VisId field instance</summary>
		public static EntityField2 VisId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.VisId);}
		}

		/// <summary>Creates a new InspectionFindingEntity.VlkIdResponsibility field instance</summary>
		public static EntityField2 VlkIdResponsibility
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.VlkIdResponsibility);}
		}

		/// <summary>Creates a new InspectionFindingEntity.VstId field instance</summary>
		public static EntityField2 VstId
		{
			// Adding a field means adding both an index member and a property here. Removing an
			// index member breaks the build for any property that still refers to it.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingFieldIndex.VstId);}
		}

	}
}
