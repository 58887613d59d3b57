// Stand-in for the DevExpress WinForms suite: namespaces the tree only names in `using` directives
// (nothing of them is used), declared here so those directives compile.
namespace DevExpress.Utils.Win { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars { internal static class NamespaceMarker { } }
