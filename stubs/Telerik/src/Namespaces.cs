// Stand-in for Telerik UI for WinForms: namespaces that 003_RenroVik only names in using lines
// (see Core.cs); each needs a type to exist.
namespace Telerik.WinControls.Data { sealed class NamespaceMark { } }
namespace Telerik.WinControls.Primitives { sealed class NamespaceMark { } }
namespace Telerik.WinControls.UI.Localization { sealed class NamespaceMark { } }
namespace Telerik.WinControls.UI.Export { sealed class NamespaceMark { } }
namespace Telerik.WinControls.UI.ChartView { sealed class NamespaceMark { } }
