///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.2
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TimeTransferLogEntity</summary>
	public class TimeTransferLogFields
	{
		/// <summary>Creates a new TimeTransferLogFields FileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileName
		{
			// This property builds a new field object on each read, just as the transaction-log
			// accessors do. Settings on one instance are not shared with later reads, so keep a
			// configured field in a variable if it is used more than once.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransferLogFieldIndex.FileName);}
		}

		/// <summary>Creates a new TimeTransferLogFields Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransferLogFieldIndex.Id);}
		}

		/// <summary>Creates a new TimeTransferLogFields Reason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reason
		{
			// Reason and Status are separate columns. A filter on Status places no condition on
			// Reason.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransferLogFieldIndex.Reason);}
		}

		/// <summary>Creates a new TimeTransferLogFields ShortName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransferLogFieldIndex.ShortName);}
		}

		/// <summary>Creates a new TimeTransferLogFields Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransferLogFieldIndex.Status);}
		}

		/// <summary>Creates a new TimeTransferLogFields Timedate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Timedate
		{
			// The name is Timedate with a lower-case "d", unlike the date fields in the
			// transaction log. Code that builds field names from strings must match it exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransferLogFieldIndex.Timedate);}
		}

		/// <summary>Creates a new TimeTransferLogFields UserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName
		{
			// Adding a column needs a matching TimeTransferLogFieldIndex member, or this accessor
			// pattern will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransferLogFieldIndex.UserName);}
		}

	}
}
