///////////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VescertmasterEntity</summary>
	public class VescertmasterFields
	{
		/// <summary>Creates a new EntityField2 which maps to the Field CrtAllowDuplicate</summary>
		public static EntityField2 CrtAllowDuplicate { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtAllowDuplicate);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtAppendCertName</summary>
		public static EntityField2 CrtAppendCertName { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtAppendCertName);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtBulk</summary>
		public static EntityField2 CrtBulk { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtBulk);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtChemical</summary>
		public static EntityField2 CrtChemical { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtChemical);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtChildIsMandatory</summary>
		public static EntityField2 CrtchildIsMandatory { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtchildIsMandatory);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtCode</summary>
		public static EntityField2 CrtCode { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtCode);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtContainer</summary>
		public static EntityField2 CrtContainer { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtContainer);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtCreatedBy</summary>
		public static EntityField2 CrtCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtCreatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtCreatedOn</summary>
		public static EntityField2 CrtCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtCreatedOn);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtDefault</summary>
		public static EntityField2 CrtDefault { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtDefault);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtDeleted</summary>
		public static EntityField2 CrtDeleted { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtDeleted);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtGas</summary>
		public static EntityField2 CrtGas { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtGas);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtGeneral</summary>
		public static EntityField2 CrtGeneral { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtGeneral);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtGroup</summary>
		public static EntityField2 CrtGroup { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtGroup);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtHighSpeedCargo</summary>
		public static EntityField2 CrtHighSpeedCargo { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtHighSpeedCargo);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtHighSpeedPass</summary>
		public static EntityField2 CrtHighSpeedPass { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtHighSpeedPass);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtId</summary>
		public static EntityField2 CrtId { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtImpID</summary>
		public static EntityField2 CrtimpId { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtimpId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtIsSire</summary>
		public static EntityField2 CrtIsSire { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtIsSire);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtIssuedBy</summary>
		public static EntityField2 CrtIssuedBy { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtIssuedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtIssuedByType</summary>
		public static EntityField2 CrtIssuedByType { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtIssuedByType);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtIssuedWhereType</summary>
		public static EntityField2 CrtIssuedWhereType { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtIssuedWhereType);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtName</summary>
		public static EntityField2 CrtName { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtName);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtOil</summary>
		public static EntityField2 CrtOil { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtOil);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtOther</summary>
		public static EntityField2 CrtOther { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtOther);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtParent</summary>
		public static EntityField2 CrtParent { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtParent);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtPassenger</summary>
		public static EntityField2 CrtPassenger { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtPassenger);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtReference</summary>
		public static EntityField2 CrtReference { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtReference);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtRequireShipVisit</summary>
		public static EntityField2 CrtRequireShipVisit { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtRequireShipVisit);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtRestriction</summary>
		public static EntityField2 CrtRestriction { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtRestriction);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtRoRo</summary>
		public static EntityField2 CrtRoRo { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtRoRo);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtSection1</summary>
		public static EntityField2 CrtSection1 { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtSection1);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtSection2</summary>
		public static EntityField2 CrtSection2 { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtSection2);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtSection3</summary>
		public static EntityField2 CrtSection3 { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtSection3);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtsectionSire</summary>
		public static EntityField2 CrtSectionSire { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtSectionSire);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtType</summary>
		public static EntityField2 CrtType { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtType);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtUpdatedBy</summary>
		public static EntityField2 CrtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtUpdatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtUpdatedOn</summary>
		public static EntityField2 CrtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtUpdatedOn);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtValidity</summary>
		public static EntityField2 CrtValidity { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtValidity);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtVesselType</summary>
		public static EntityField2 CrtVesselType { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtVesselType);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtWindowAfterExpiry</summary>
		public static EntityField2 CrtWindowAfterExpiry { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtWindowAfterExpiry);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field CrtWindowBeforeExpiry</summary>
		public static EntityField2 CrtWindowBeforeExpiry { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.CrtWindowBeforeExpiry);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field rowguid</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VescertmasterFieldIndex.Rowguid);}}
		
	}
}
