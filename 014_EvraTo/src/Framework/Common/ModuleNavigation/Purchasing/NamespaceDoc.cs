using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EvraTo.Modules.Purchasing.Test")]

namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing
{
  /// <summary>
  /// Documentation via an internal class
  /// </summary>
  internal class NamespaceDoc
  {
  }
}
