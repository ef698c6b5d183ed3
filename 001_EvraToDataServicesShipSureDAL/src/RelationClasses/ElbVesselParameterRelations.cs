using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which is used to obtain the IEntityRelation objects which specify the relations present in the database.<br/><br/>
	/// This class is declared partial, so code can be added to this class in a separate file.</summary>
	public partial class ElbVesselParameterRelations: IEntityRelationFactory
	{
		/// <summary>Returns all IEntityRelation objects, which specify all relations present in the database for the entity this factory services</summary>
		/// <returns>A List with IEntityRelation objects, which represent the relations for the entity this factory services</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// There are two 1:n relations first (log book details and running hours, both keyed on
			// EvpId), then six n:1 lookups to the parent records.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbLogBookDetailEntityUsingEvpId);
			toReturn.Add(this.PosSeaPassageRunningHourEntityUsingEvpId);
			toReturn.Add(this.ElbMeasurementUnitEntityUsingMutId);
			toReturn.Add(this.ElbParameterEntityUsingElpId);
			toReturn.Add(this.ElbTypeOfOilEntityUsingEtoId);
			toReturn.Add(this.ElbVesselTabEntityUsingEvtId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbLogBookDetailEntity, using a relation of type 1:n</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbLogBookDetailEntityUsingEvpId
		{
			get
			{
				// The parameter is the PK side; each log book detail row refers to one vessel
				// parameter through EvpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbLogBookDetails", true);
				// EvpId is the parameter's primary key and a foreign key in ElbLogBookDetail.
				relation.AddEntityFieldPair(ElbVesselParameterFields.EvpId, ElbLogBookDetailFields.EvpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookDetailEntity", false);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the PosSeaPassageRunningHourEntity, using a relation of type 1:n</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation PosSeaPassageRunningHourEntityUsingEvpId
		{
			get
			{
				// Running hour rows are also children of the parameter, joined on the same EvpId
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosSeaPassageRunningHours", true);
				// The join uses the same EvpId key as the log book detail relation, so both
				// children link to the parameter in the same way.
				relation.AddEntityFieldPair(ElbVesselParameterFields.EvpId, PosSeaPassageRunningHourFields.EvpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaPassageRunningHourEntity", false);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbMeasurementUnitEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbMeasurementUnitEntityUsingMutId
		{
			get
			{
				// MutId refers to the measurement unit of the parameter; the false flag marks this
				// entity as the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbMeasurementUnit", false);
				// Primary key field of the measurement unit first, foreign key on the parameter
				// second.
				relation.AddEntityFieldPair(ElbMeasurementUnitFields.MutId, ElbVesselParameterFields.MutId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbMeasurementUnitEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbParameterEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbParameterEntityUsingElpId
		{
			get
			{
				// "ElbParameter" is the navigator to the parameter definition that this
				// vessel-specific row refers to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbParameter", false);
				// ElpId on this row must match a parameter row's primary key for the join to
				// return a match.
				relation.AddEntityFieldPair(ElbParameterFields.ElpId, ElbVesselParameterFields.ElpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbTypeOfOilEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbTypeOfOilEntityUsingEtoId
		{
			get
			{
				// This is the reverse of the ElbTypeOfOil 1:n relation; the two must keep the same
				// EtoId key pair.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbTypeOfOil", false);
				// Rows whose EtoId has no matching oil type are dropped by an inner join across
				// this relation.
				relation.AddEntityFieldPair(ElbTypeOfOilFields.EtoId, ElbVesselParameterFields.EtoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTypeOfOilEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbVesselTabEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbVesselTabEntityUsingEvtId
		{
			get
			{
				// "ElbVesselTab" is the navigator to the tab that groups this parameter.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbVesselTab", false);
				// EvtId is the key that links the parameter to its vessel tab.
				relation.AddEntityFieldPair(ElbVesselTabFields.EvtId, ElbVesselParameterFields.EvtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the VesparticularEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// "Vesparticular" is the navigator name as it stands, joined on PtrId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				// PtrId on the parameter refers to the primary key of the Vesparticular entity.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ElbVesselParameterFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the VesselEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// "Vessel" is the navigator, joined on VesId as in the vessel logbook setup
				// relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Primary key of the vessel first, foreign key on the parameter second.
				relation.AddEntityFieldPair(VesselFields.VesId, ElbVesselParameterFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary> CTor</summary>
		public ElbVesselParameterRelations()
		{
		}

		/// <summary> Gets the inheritance relation object between the passed in entity (which should be subtype) and the parent entity.</summary>
		/// <param name="subTypeEntityName">The sub type entity name for which the relation has to be obtained</param>
		/// <returns>Returns null, as this entity doesn't have subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the vessel parameter entity has no subtypes.
			return null;
		}

		/// <summary> Gets the inheritance relation object between this entity and its supertype.</summary>
		/// <returns>Returns null as this entity doesn't have a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used to provide tunneled access to the relations objects so they can be used as a template for expressions.</summary>
	internal static class StaticElbVesselParameterRelations
	{
		/// <summary>
		/// There is one shared instance per relation, each built from its own new factory instance
		/// when the class is first used.
		/// </summary>
		internal static readonly IEntityRelation ElbLogBookDetailEntityUsingEvpIdStatic = new ElbVesselParameterRelations().ElbLogBookDetailEntityUsingEvpId;
		internal static readonly IEntityRelation PosSeaPassageRunningHourEntityUsingEvpIdStatic = new ElbVesselParameterRelations().PosSeaPassageRunningHourEntityUsingEvpId;
		internal static readonly IEntityRelation ElbMeasurementUnitEntityUsingMutIdStatic = new ElbVesselParameterRelations().ElbMeasurementUnitEntityUsingMutId;
		internal static readonly IEntityRelation ElbParameterEntityUsingElpIdStatic = new ElbVesselParameterRelations().ElbParameterEntityUsingElpId;
		internal static readonly IEntityRelation ElbTypeOfOilEntityUsingEtoIdStatic = new ElbVesselParameterRelations().ElbTypeOfOilEntityUsingEtoId;
		/// <summary>
		/// This relation and the vessel relation below are the paths used to reach a parameter's
		/// tab and vessel in query expressions.
		/// </summary>
		internal static readonly IEntityRelation ElbVesselTabEntityUsingEvtIdStatic = new ElbVesselParameterRelations().ElbVesselTabEntityUsingEvtId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new ElbVesselParameterRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new ElbVesselParameterRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticElbVesselParameterRelations()
		{
		}
	}
}
