namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	// InheritanceInfoProviderSingleton is used because it doesn't require up casts to typed inheritance info objects. Downcasting
	// is therefore used less which is better for performance.

	/// <summary>Implements the relations factory for the entity: VesInvHeaderMemo. </summary>
	public class VesInvHeaderMemoRelations
	{
		/// <summary>CTor</summary>
		public VesInvHeaderMemoRelations()
		{
		}

		/// <summary>Gets all relations of the VesInvHeaderMemoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list containing all relations of the VesInvHeaderMemoEntity object. Never returns null, but can return an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the property getters, so callers may
			// modify the returned list and its relations without touching any shared instance.
			List<IEntityRelation> relations = new List<IEntityRelation>(); 
			relations.Add(MemoNoteTypeEntityUsingMntId);
			relations.Add(VessInvoiceHeaderTemporaryEntityUsingInvId);
			relations.Add(UserDetailEntityUsingVhmFromUserId);
			relations.Add(UserDetailEntityUsingVhmToUserId);
			relations.Add(VesselUserEntityUsingVhmFromUserId);
			relations.Add(VesselUserEntityUsingVhmToUserId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesInvHeaderMemoEntity and MemoNoteTypeEntity over the m:1 relation they have, using the relation between the fields: VesInvHeaderMemo.MntId - MemoNoteType.MntId. </summary>
		public virtual IEntityRelation MemoNoteTypeEntityUsingMntId
		{
			get
			{
				// The false flag marks this side as not the PK side. The memo holds the foreign
				// key MntId, so the memo note type is the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MemoNoteType", false);
				// The PK side field comes first and the FK side field second. Swapping them would
				// reverse the join direction the relation describes.
				relation.AddEntityFieldPair(MemoNoteTypeFields.MntId, VesInvHeaderMemoFields.MntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", false);
				// The true here pairs with the false passed to the constructor. The memo entity is
				// the FK side, so its inheritance info goes in the FK slot.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInvHeaderMemoEntity and VessInvoiceHeaderTemporaryEntity over the m:1 relation they have, using the relation between the fields: VesInvHeaderMemo.InvId - VessInvoiceHeaderTemporary.InvId. </summary>
		public virtual IEntityRelation VessInvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// This link points to the temporary invoice header entity, so memos join through
				// InvId to that table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VessInvoiceHeaderTemporary", false);
				relation.AddEntityFieldPair(VessInvoiceHeaderTemporaryFields.InvId, VesInvHeaderMemoFields.InvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInvHeaderMemoEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: VesInvHeaderMemo.VhmFromUserId - UserDetail.UsrId. </summary>
		public virtual IEntityRelation UserDetailEntityUsingVhmFromUserId
		{
			get
			{
				// This relation and the one after it join the same UserDetail table over different
				// memo fields. Only the mapped names "UserDetail" and "UserDetail1" tell them
				// apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, VesInvHeaderMemoFields.VhmFromUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInvHeaderMemoEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: VesInvHeaderMemo.VhmToUserId - UserDetail.UsrId. </summary>
		public virtual IEntityRelation UserDetailEntityUsingVhmToUserId
		{
			get
			{
				// The "1" suffix keeps this field name unique. Renaming either name changes the
				// property the entity exposes for that user.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail1", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, VesInvHeaderMemoFields.VhmToUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesInvHeaderMemoEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: VesInvHeaderMemo.VhmFromUserId - VesselUser.UsrId. </summary>
		public virtual IEntityRelation VesselUserEntityUsingVhmFromUserId
		{
			get
			{
				// VhmFromUserId is also joined to UserDetail above. The same memo field therefore
				// acts as a foreign key to two different user tables.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(VesselUserFields.UsrId, VesInvHeaderMemoFields.VhmFromUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInvHeaderMemoEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: VesInvHeaderMemo.VhmToUserId - VesselUser.UsrId. </summary>
		public virtual IEntityRelation VesselUserEntityUsingVhmToUserId
		{
			get
			{
				// "VesselUser1" matches the UserDetail pattern: the numbered name is the To user,
				// and the plain name is the From user.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser1", false);
				relation.AddEntityFieldPair(VesselUserFields.UsrId, VesInvHeaderMemoFields.VhmToUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", true);
				return relation;
			}
		}



		/// <summary>This function will return the subtype relation for a given subtype entity name, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>The SubType relation IEntityRelation object, or null if not present.</returns>
		/// <remarks>Hasn't subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so every name, including null, falls through to null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object to a super type, if there is one. Otherwise it returns null. Is always null for entities which aren't in a type hierarchy.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesInvHeaderMemoRelations
	{
		/// <summary>
		/// Each static field creates a throwaway relations instance and keeps only the relation it
		/// built. These shared instances are the ones reused for syncing, so they must not be
		/// modified.
		/// </summary>
		internal static readonly IEntityRelation MemoNoteTypeEntityUsingMntIdStatic = new VesInvHeaderMemoRelations().MemoNoteTypeEntityUsingMntId;
		internal static readonly IEntityRelation VessInvoiceHeaderTemporaryEntityUsingInvIdStatic = new VesInvHeaderMemoRelations().VessInvoiceHeaderTemporaryEntityUsingInvId;
		internal static readonly IEntityRelation UserDetailEntityUsingVhmFromUserIdStatic = new VesInvHeaderMemoRelations().UserDetailEntityUsingVhmFromUserId;
		internal static readonly IEntityRelation UserDetailEntityUsingVhmToUserIdStatic = new VesInvHeaderMemoRelations().UserDetailEntityUsingVhmToUserId;
		internal static readonly IEntityRelation VesselUserEntityUsingVhmFromUserIdStatic = new VesInvHeaderMemoRelations().VesselUserEntityUsingVhmFromUserId;
		internal static readonly IEntityRelation VesselUserEntityUsingVhmToUserIdStatic = new VesInvHeaderMemoRelations().VesselUserEntityUsingVhmToUserId;

		/// <summary CTor>
		/// Explicitly defined CTor to make sure static members are always initialized when an instance of this class is created.
		/// </summary>
		static StaticVesInvHeaderMemoRelations() { }
	}
}
