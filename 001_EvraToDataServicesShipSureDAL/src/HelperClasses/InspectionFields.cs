/*
 * Gives callers a typed way to name any column of the inspection entity when building LLBLGen Pro
 * queries, with one static property per column returning an EntityField2. Control runs the same
 * way through every getter: the property's InspectionFieldIndex member goes to
 * EntityFieldFactory.Create, and the returned object is cast to EntityField2. There is no backing
 * field, cache or constructor logic, so properties can be read in any order, and the only thing
 * they share is the factory. The members are listed in alphabetical order without regard to case.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionEntity</summary>
	public class InspectionFields
	{
		/// <summary>Creates a new InspectionEntity.AppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			// Reading InspectionFields.AppId evaluates InspectionFieldIndex.AppId, calls Create
			// with it and casts the result. With only a getter and no backing field, assigning to
			// AppId is a compile error, and the property cannot be pointed at another column at
			// run time.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.AppId);}
		}
		/// <summary>Creates a new InspectionEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// Every type is written with its full namespace because the file has no using
			// directives. Shortening these names would need using directives for
			// SD.LLBLGen.Pro.ORMSupportClasses and the FactoryClasses namespace.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.CmpId);}
		}
		/// <summary>Creates a new InspectionEntity.CrwIdInspector field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdInspector
		{
			// CrwIdInspector and CrwIdTpInspector differ only by the Tp in the middle and sit side
			// by side. The enum member passed is the sole link to the column, so a copy-paste slip
			// between these two getters would compile and quietly use the wrong column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.CrwIdInspector);}
		}
		/// <summary>Creates a new InspectionEntity.CrwIdTpInspector field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTpInspector
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.CrwIdTpInspector);}
		}
		/// <summary>Creates a new InspectionEntity.IalIdCargoType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdCargoType
		{
			// The three IalId properties share a prefix and differ only in their suffix. Each is
			// wired to its own enum member, and nothing in this class checks that two properties
			// never map to the same index.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.IalIdCargoType);}
		}
		/// <summary>Creates a new InspectionEntity.IalIdDetentionStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdDetentionStatus
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.IalIdDetentionStatus);}
		}
		/// <summary>Creates a new InspectionEntity.IalIdReportStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdReportStatus
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.IalIdReportStatus);}
		}
		/// <summary>Creates a new InspectionEntity.PlaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlaId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.PlaId);}
		}
		/// <summary>Creates a new InspectionEntity.RitIdRiskRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitIdRiskRating
		{
			// RitIdRiskRating and VstRiskrating are separate properties passing separate enum
			// members. Neither getter reads the other, so changing one leaves the other untouched.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.RitIdRiskRating);}
		}
		/// <summary>Creates a new InspectionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This shares its name with InspectionActionLogFields.Rowguid, but this getter passes
			// InspectionFieldIndex.Rowguid, so the field belongs to the inspection entity. Both
			// return EntityField2, so the compiler does not catch a mix-up between them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new InspectionEntity.TplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.TplId);}
		}
		/// <summary>Creates a new InspectionEntity.UsrIdInspector field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrIdInspector
		{
			// UsrIdInspector is a third inspector-suffixed column next to CrwIdInspector and
			// CrwIdTpInspector. Each getter stands alone, so adding or removing one touches only
			// its own property and enum member.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.UsrIdInspector);}
		}
		/// <summary>Creates a new InspectionEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId also appears on InspectionActionLogFields. Only the enum type in the getter
			// decides which entity's column comes back, and callers must pick the class that
			// matches the entity they query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VesId);}
		}
		/// <summary>Creates a new InspectionEntity.VrpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpId
		{
			// Reading a property twice calls Create twice, and whether the two results are the
			// same object is up to the factory. A caller that changes a returned field, for
			// example by giving it an object alias, should keep its own reference rather than read
			// the property again.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VrpId);}
		}
		/// <summary>Creates a new InspectionEntity.VstCntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstCntId
		{
			// The Vst-prefixed block starts here and runs to the end of the class. Each property
			// in it still follows the same one-line pattern, with the property name repeated as
			// the enum member.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstCntId);}
		}
		/// <summary>Creates a new InspectionEntity.VstDateClosed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstDateClosed
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstDateClosed);}
		}
		/// <summary>Creates a new InspectionEntity.VstDef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstDef
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstDef);}
		}
		/// <summary>Creates a new InspectionEntity.VstDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstDeleted
		{
			// Like every getter here, this one does no work beyond the factory call and the cast.
			// Any default value, type or nullability of the column comes from the factory and the
			// entity metadata behind it.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstDeleted);}
		}
		/// <summary>Creates a new InspectionEntity.VstDepId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstDepId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstDepId);}
		}
		/// <summary>Creates a new InspectionEntity.VstDetained field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstDetained
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstDetained);}
		}
		/// <summary>Creates a new InspectionEntity.VstDetainedDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstDetainedDays
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstDetainedDays);}
		}
		/// <summary>Creates a new InspectionEntity.VstExecutiveSummary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstExecutiveSummary
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstExecutiveSummary);}
		}
		/// <summary>Creates a new InspectionEntity.VstFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstFrom
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstFrom);}
		}
		/// <summary>Creates a new InspectionEntity.VstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstId
		{
			// InspectionActionLogFields.VstId uses the same member name in a different enum. A
			// query linking log rows to inspections needs one field from each class, because
			// reading both from one class would compare a column with itself.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstId);}
		}
		/// <summary>Creates a new InspectionEntity.VstInspectorForename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstInspectorForename
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstInspectorForename);}
		}
		/// <summary>Creates a new InspectionEntity.VstInspectorSurname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstInspectorSurname
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstInspectorSurname);}
		}
		/// <summary>Creates a new InspectionEntity.VstInspectorTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstInspectorTitle
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstInspectorTitle);}
		}
		/// <summary>Creates a new InspectionEntity.VstInspName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstInspName
		{
			// VstInspName follows VstInspectorTitle because the list is sorted without regard to
			// case, which puts "inspe" before "inspn". New members are easier to find if they go
			// where that order places them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstInspName);}
		}
		/// <summary>Creates a new InspectionEntity.VstNextVisDue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstNextVisDue
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstNextVisDue);}
		}
		/// <summary>Creates a new InspectionEntity.VstObs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstObs
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstObs);}
		}
		/// <summary>Creates a new InspectionEntity.VstOriginator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstOriginator
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstOriginator);}
		}
		/// <summary>Creates a new InspectionEntity.VstPrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstPrtId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstPrtId);}
		}
		/// <summary>Creates a new InspectionEntity.VstPscCic field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstPscCic
		{
			// The property's type says nothing about the column's data type. Every property here
			// is declared as EntityField2, so the value type of the column has to be read from the
			// field object or the entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstPscCic);}
		}
		/// <summary>Creates a new InspectionEntity.VstPscType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstPscType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstPscType);}
		}
		/// <summary>Creates a new InspectionEntity.VstRec field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstRec
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstRec);}
		}
		/// <summary>Creates a new InspectionEntity.VstRefAcc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstRefAcc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstRefAcc);}
		}
		/// <summary>Creates a new InspectionEntity.VstRepIss field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstRepIss
		{
			// VstRepIss, VstReport, VstReportEditableBy and VstRepReq are four distinct members
			// with similar names. Only the enum member in each getter sets the column, so check it
			// rather than the property name when changing one.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstRepIss);}
		}
		/// <summary>Creates a new InspectionEntity.VstReport field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstReport
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstReport);}
		}
		/// <summary>Creates a new InspectionEntity.VstReportEditableBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstReportEditableBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstReportEditableBy);}
		}
		/// <summary>Creates a new InspectionEntity.VstRepReq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstRepReq
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstRepReq);}
		}
		/// <summary>Creates a new InspectionEntity.VstRiskrating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstRiskrating
		{
			// The lowercase r in VstRiskrating is not a stray typo in the property alone. The
			// getter passes InspectionFieldIndex.VstRiskrating, so the enum member carries the
			// same spelling, and renaming the member would break this line.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstRiskrating);}
		}
		/// <summary>Creates a new InspectionEntity.VstTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstTo
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstTo);}
		}
		/// <summary>Creates a new InspectionEntity.VstToPortId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstToPortId
		{
			// VstTo and VstToPortId are adjacent and share a prefix, but they are separate enum
			// members. A search for VstTo will also match VstToPortId, so take care when renaming.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstToPortId);}
		}
		/// <summary>Creates a new InspectionEntity.VstUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstUpdatedBy);}
		}
		/// <summary>Creates a new InspectionEntity.VstUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstUpdatedOn);}
		}
		/// <summary>Creates a new InspectionEntity.VstUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstUserId);}
		}
		/// <summary>Creates a new InspectionEntity.VstVersionNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstVersionNo
		{
			// Like every other property, this only names a column for queries. Reading or setting
			// the value on a loaded entity goes through the entity class, not through this static
			// helper.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstVersionNo);}
		}
		/// <summary>Creates a new InspectionEntity.VstVesRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstVesRating
		{
			// VstVesRating and VstVesRating2 each pass their own enum member, and neither getter
			// is derived from the other. Each call reaches the factory on its own.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstVesRating);}
		}
		/// <summary>Creates a new InspectionEntity.VstVesRating2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstVesRating2
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstVesRating2);}
		}
		/// <summary>Creates a new InspectionEntity.VstWhere field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstWhere
		{
			// This is the last member. Nothing in the class lists or registers its properties, so
			// a property added here can be reached only by its name and does nothing until a query
			// uses it.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionFieldIndex.VstWhere);}
		}
	}
}
