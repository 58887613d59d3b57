// Stand-in for the DevExpress WinForms suite: report namespaces the tree only names in `using` directives
// (nothing of them is used), declared here so those directives compile.
namespace DevExpress.XtraReports.Design { internal static class NamespaceMarker { } }
