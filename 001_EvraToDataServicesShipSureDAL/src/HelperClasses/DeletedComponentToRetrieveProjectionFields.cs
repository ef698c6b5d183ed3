///////////////////////////////////////////////////////////////
// This is generated code. This code is generated on:
// No-Template (any editor you can use to edit the code with, like Notepad, Visual Studio, emacs, vi, etc.)
//
// Please see the template documentation included with the template for more information on 
// how to make modifications to this generated file.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DeletedComponentToRetrieveProjection</summary>
	public class DeletedComponentToRetrieveProjectionFields
	{
		#region Class Member Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field DeletedComponentList. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 DeletedComponentList
		{
			// The projection has a single field, DeletedComponentList, so a caller reads the whole
			// result from this one column and gets nothing from it if the query returns no rows.
			get { return (EntityField2)EntityFieldFactory.Create(DeletedComponentToRetrieveProjectionFieldIndex.DeletedComponentList);}
		}

		#endregion
	}
}
