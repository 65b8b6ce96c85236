// A namespace of the shell that its files import with no type of it used; it must exist for them to compile.
namespace FORM.SuperPlus.Browser.Params
{
    public class NamespaceMarker
    {
    }
}
