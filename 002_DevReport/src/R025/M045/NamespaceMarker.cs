// R25050_H (调拨接收单) names the namespace DevReport.R025.M045 in a `using` directive but uses nothing
// from it (every type it names resolves elsewhere); it is declared here so that directive compiles.
namespace DevReport.R025.M045 { internal static class NamespaceMarker { } }
