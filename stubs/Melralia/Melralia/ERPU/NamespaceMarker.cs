// Stand-in for the vendor framework: a namespace the shell's files import (no type of it is called); it must exist for them to compile.
namespace Melralia.ERPU
{
    public class NamespaceMarker
    {
    }
}
