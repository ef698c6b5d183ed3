using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses 
{
	/// <summary>
	/// Entity IEntity2Members. See partial classes and interfaces for descriptions of available members.
	/// </summary>
	public partial class Regs4ShipsFeedEntity : IEntity2
	{
		#region IEntity2 Members - Events

		/// <summary>Still here to implement the interface</summary>
		public event System.EventHandler ValidationChanged;

		#endregion

		#region IEntity2 Members - Properties

		/// <summary>
		/// Gets / sets IsValid
        /// </summary>
        /// <remarks>Doesn't take part in Serialization</remarks>
		public bool IsValidEntity
		{
			// The debugger skips this getter when stepping.
			[System.Diagnostics.DebuggerStepThrough]
			get { return _isValid; }
			set
			{
		        // The event only fires on a real change, so setting the same value twice raises it
		        // once at most.
		        if(_isValid != value)
				{
		        	_isValid = value;
					// Reads the delegate then calls it; a handler removed on another thread in
					// between could leave it null.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}



		#endregion
	}
}
