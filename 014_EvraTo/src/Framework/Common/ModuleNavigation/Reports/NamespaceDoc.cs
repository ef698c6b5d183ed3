using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EvraTo.Framework.Common.ModuleNavigation.Reports.Test")]

namespace EvraTo.Framework.Common.ModuleNavigation.Reports
{
  /// <summary>
  /// Documentation via an internal class
  /// </summary>
  internal class NamespaceDoc
  {
  }
}
