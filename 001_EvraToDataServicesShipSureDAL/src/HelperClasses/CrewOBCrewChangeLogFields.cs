using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about model (field definitions)</summary>
	public class CrewOBCrewChangeLogFields
	{
		/// <summary>Creates a new CrewOBCrewChangeLogFields class</summary>
		public CrewOBCrewChangeLogFields()
		{
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'ColContent'.<br/><br/></summary> 
		public static EntityField2 ColContent
		{
			// Fields of this class come from CrewOBCrewChangeLogFieldIndex only; pairing one with
			// an index from another entity's enum would describe the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOBCrewChangeLogFieldIndex.ColContent);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'ColDate'.<br/><br/></summary> 
		public static EntityField2 ColDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOBCrewChangeLogFieldIndex.ColDate);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'ColExceptionDetail'.<br/><br/></summary> 
		public static EntityField2 ColExceptionDetail
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOBCrewChangeLogFieldIndex.ColExceptionDetail);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'ColId'.<br/><br/></summary> 
		public static EntityField2 ColId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOBCrewChangeLogFieldIndex.ColId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'ColSuccess'.<br/><br/></summary> 
		public static EntityField2 ColSuccess
		{
			// Success and exception detail are separate columns, so a query for failed entries
			// filters on this field rather than testing the detail for null.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOBCrewChangeLogFieldIndex.ColSuccess);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'rowguid'.<br/><br/></summary> 
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOBCrewChangeLogFieldIndex.Rowguid);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'SetId'.<br/><br/></summary> 
		public static EntityField2 SetId
		{
			// A new instance each read means two predicates on this field never share state.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOBCrewChangeLogFieldIndex.SetId);}
		}
	}
}
