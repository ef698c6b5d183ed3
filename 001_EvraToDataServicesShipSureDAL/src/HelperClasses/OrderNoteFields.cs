namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderNoteEntity</summary>
	public class OrderNoteFields
	{
		/// <summary>Creates a new OrderNoteFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Every getter in this class uses OrderNoteFieldIndex. CoyId here is a different field
			// from CoyId in the other classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorDate);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorFrom
		{
			// MorFrom and MorTo are separate from MorToCompanyId and MorToUserId. Each maps to its
			// own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorFrom);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorId);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorMessage
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorMessage);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorReplied field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorReplied
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorReplied);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorTitle);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorTo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorTo);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorToCompanyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorToCompanyId
		{
			// MorToCompanyId and MorToUserId differ by one word. Confirm that the index matches
			// when copying this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorToCompanyId);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorToUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorToUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorToUserId);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorUpdatedBy);}
		}
		
		/// <summary>Creates a new OrderNoteFields.MorUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MorUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.MorUpdatedOn);}
		}
		
		/// <summary>Creates a new OrderNoteFields.OntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OntId
		{
			// OntId has a different prefix from the Mor fields. Its index member is still
			// OrderNoteFieldIndex.OntId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.OntId);}
		}
		
		/// <summary>Creates a new OrderNoteFields.OrdOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.OrdOrderNo);}
		}
		
		/// <summary>Creates a new OrderNoteFields.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// RoleIdentifier has no prefix. Its name must still match the enum member exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.RoleIdentifier);}
		}
		
		/// <summary>Creates a new OrderNoteFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderNoteFieldIndex.Rowguid);}
		}
	}
}
