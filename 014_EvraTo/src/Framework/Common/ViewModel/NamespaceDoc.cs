namespace EvraTo.Framework.Common.ViewModel
{
	/// <summary>
	/// A series of model and viewmodel classes.
	/// </summary>
	internal class NamespaceDoc
	{
	}
}
