using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EvraTo.Modules.SalesInvoicing.Test")]

namespace EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing
{
  /// <summary>
  /// Documentation via an internal class
  /// </summary>
  internal class NamespaceDoc
  {
  }
}
