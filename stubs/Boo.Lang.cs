// Stand-in for the UnityScript runtime (Boo.Lang): only the string joining that the scripts call.
namespace Boo.Lang.Runtime;

public static class RuntimeServices
{
    public static string op_Addition(object lhs, object rhs) => string.Concat(lhs, rhs);
}
