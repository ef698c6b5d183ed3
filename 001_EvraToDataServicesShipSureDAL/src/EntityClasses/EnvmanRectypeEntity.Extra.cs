using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>Entity class which represents the entity 'EnvmanRectype'.<br/><br/>
/// 
/// </summary>
public partial class EnvmanRectypeEntity
{
	#region Class Constants	
	/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

	/// <summary>Gets whether this entity is a subtype.</summary>
	protected override bool LLBLGenProIsSubType { get { return false; } }

	/// <summary>Gets the entity type value of this entity.</summary>
	[Browsable(false)]
	[XmlIgnore]
	protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity; } }
    #endregion
}
