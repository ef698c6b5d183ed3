namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	
	/// <summary>Implements the relations factory for the entity: ENTTechDocument. </summary>
	public class ENTTechDocumentRelations
	{
		/// <summary>CTor</summary>
		public ENTTechDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the ENTTechDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Returns the two FK-side relations of a technical document: its category and its
			// purchase order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DocCategoryEntityUsingDctId);
			toReturn.Add(this.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: DocCategory and the entity: ENTTechDocument.</summary>
		public virtual IEntityRelation DocCategoryEntityUsingDctId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DocCategory", false);
				// DctId on the technical document refers to the DocCategory key.
				toReturn.AddEntityFieldPair(DocCategoryFields.DctId, ENTTechDocumentFields.DctId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTTechDocumentEntity", true);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: ENTPurchOrder and the entity: ENTTechDocument.</summary>
		public virtual IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get
			{
				// A technical document refers to the same composite purchase order key as a
				// supplier order does.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ENTPurchOrder", false);
				// Both columns of the purchase order key must be paired. The pairs are joined with
				// AND, so removing one widens the match to more than one purchase order.
				toReturn.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTTechDocumentFields.CoyId);
				toReturn.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTTechDocumentFields.EpoOrderNo);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTTechDocumentEntity", true);
			
				return toReturn;
			}
		}
		
		#endregion



        #region Class Property Declarations For Subtypes And Supertype
        /// <summary>Returns a new IEntityRelation object, for the subType passed in: </summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // No subtypes exist, so every name passed in returns null.
            return null;                
		}

        /// <summary>Returns a new IEntityRelation object, for the superType relation of this class.</summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // There is no supertype, so the result is null.
            return null;
        }
        #endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTTechDocumentRelations
	{
		/// <summary>
		/// These cached relations are shared by every caller. Use the instance properties when a
		/// changeable copy is needed.
		/// </summary>
		internal static readonly IEntityRelation DocCategoryEntityUsingDctIdStatic = new ENTTechDocumentRelations().DocCategoryEntityUsingDctId;
		internal static readonly IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new ENTTechDocumentRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;

	}
}
