using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>Entity class which represents the entity 'EnvmanRectype'.<br/><br/></summary>
public partial class EnvmanRectypeEntity
{
	#region Class Property Declarations

	/// <summary>Gets / sets the value of the 'EalIdAnnexure' field. </summary>
	public virtual System.String EalIdAnnexure
	{
		// Reading with the default flag true gives the type default in place of a DB null; for
		// strings that is null.
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EalIdAnnexure, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EalIdAnnexure, value); }
	}


	/// <summary>Gets / sets the value of the 'EalIdGroupParent' field. </summary>
	public virtual System.String EalIdGroupParent
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EalIdGroupParent, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EalIdGroupParent, value); }
	}


	/// <summary>Gets / sets the value of the 'EntApplicableAtPort' field. </summary>
	public virtual System.Nullable<System.Boolean> EntApplicableAtPort
	{
		// Nullable fields are read without a default, so a DB null comes back as null.
		get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanRectypeFieldIndex.EntApplicableAtPort, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntApplicableAtPort, value); }
	}


	/// <summary>Gets / sets the value of the 'EntApplicableAtSea' field. </summary>
	public virtual System.Nullable<System.Boolean> EntApplicableAtSea
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanRectypeFieldIndex.EntApplicableAtSea, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntApplicableAtSea, value); }
	}


	/// <summary>Gets / sets the value of the 'EntApplicableForAdd' field. </summary>
	public virtual System.Nullable<System.Boolean> EntApplicableForAdd
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanRectypeFieldIndex.EntApplicableForAdd, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntApplicableForAdd, value); }
	}


	/// <summary>Gets / sets the value of the 'EntApplicableForCopy' field. </summary>
	public virtual System.Nullable<System.Boolean> EntApplicableForCopy
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanRectypeFieldIndex.EntApplicableForCopy, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntApplicableForCopy, value); }
	}


	/// <summary>Gets / sets the value of the 'EntApplicableForFilter' field. </summary>
	public virtual System.Nullable<System.Boolean> EntApplicableForFilter
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanRectypeFieldIndex.EntApplicableForFilter, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntApplicableForFilter, value); }
	}


	/// <summary>Gets / sets the value of the 'EntCode' field. </summary>
	public virtual System.Byte EntCode
	{
		// The key is a byte, so the valid codes run from 0 to 255, and a missing value reads as 0.
		get { return (System.Byte)GetValue((int)EnvmanRectypeFieldIndex.EntCode, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntCode, value); }
	}


	/// <summary>Gets / sets the value of the 'EntDeleted' field. </summary>
	public virtual System.Nullable<System.Boolean> EntDeleted
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanRectypeFieldIndex.EntDeleted, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntDeleted, value); }
	}


	/// <summary>Gets / sets the value of the 'EntDesc' field. </summary>
	public virtual System.String EntDesc
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntDesc, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntDesc, value); }
	}


	/// <summary>Gets / sets the value of the 'EntDisplayInTree' field. </summary>
	public virtual System.Nullable<System.Boolean> EntDisplayInTree
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanRectypeFieldIndex.EntDisplayInTree, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntDisplayInTree, value); }
	}


	/// <summary>Gets / sets the value of the 'EntDisplayName' field. </summary>
	public virtual System.String EntDisplayName
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntDisplayName, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntDisplayName, value); }
	}


	/// <summary>Gets / sets the value of the 'EntId' field. </summary>
	public virtual System.String EntId
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntId, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntId, value); }
	}


	/// <summary>Gets / sets the value of the 'EntName' field. </summary>
	public virtual System.String EntName
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntName, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntName, value); }
	}


	/// <summary>Gets / sets the value of the 'EntParam1' field. </summary>
	public virtual System.String EntParam1
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntParam1, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntParam1, value); }
	}


	/// <summary>Gets / sets the value of the 'EntParam2' field. </summary>
	public virtual System.String EntParam2
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntParam2, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntParam2, value); }
	}


	/// <summary>Gets / sets the value of the 'EntSortOrder' field. </summary>
	public virtual System.Nullable<System.Decimal> EntSortOrder
	{
		get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanRectypeFieldIndex.EntSortOrder, false); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntSortOrder, value); }
	}


	/// <summary>Gets / sets the value of the 'EntTypeDescription' field. </summary>
	public virtual System.String EntTypeDescription
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntTypeDescription, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntTypeDescription, value); }
	}


	/// <summary>Gets / sets the value of the 'EntUpdatedBy' field. </summary>
	public virtual System.String EntUpdatedBy
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntUpdatedBy, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntUpdatedBy, value); }
	}


	/// <summary>Gets / sets the value of the 'EntUpdatedOn' field. </summary>
	public virtual System.DateTime EntUpdatedOn
	{
		// A DB null comes back as DateTime.MinValue rather than null.
		get { return (System.DateTime)GetValue((int)EnvmanRectypeFieldIndex.EntUpdatedOn, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntUpdatedOn, value); }
	}


	/// <summary>Gets / sets the value of the 'EntViewName' field. </summary>
	public virtual System.String EntViewName
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.EntViewName, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.EntViewName, value); }
	}


	/// <summary>Gets / sets the value of the 'Rowguid' field. </summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)EnvmanRectypeFieldIndex.Rowguid, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.Rowguid, value); }
	}


	/// <summary>Gets / sets the value of the 'WalIdWorkflowTemplate' field. </summary>
	public virtual System.String WalIdWorkflowTemplate
	{
		get { return (System.String)GetValue((int)EnvmanRectypeFieldIndex.WalIdWorkflowTemplate, true); }
		set	{ SetValue((int)EnvmanRectypeFieldIndex.WalIdWorkflowTemplate, value); }
	}



	/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
	static EnvmanRectypeEntity()
	{
		// Runs before the first instance is created, so CustomProperties is never null for
		// callers.
		SetupCustomPropertyHashtables();
	}
	#endregion

	#region Class Member Declarations
	#endregion



	/// <summary> The custom properties for this entity type.</summary>
	public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

	/// <summary> The custom properties for the type of this entity instance.</summary>
	[Browsable(false)]
	[XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

	/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a Hashtable with the custom properties for the field.</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

	/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (the key) a Hashtable with the custom properties for the field.</summary>
	[Browsable(false)]
	[XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


    #region Custom Property Hashtables Setup

	#endregion

    #region Included Code

    #endregion
}
