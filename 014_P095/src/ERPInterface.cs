// The forms import ERPInterface and ERPInterface.Model (an interface library that is not part of
// the tree) but use nothing from them: the namespaces only need to exist.
namespace ERPInterface
{
}

namespace ERPInterface.Model
{
}
