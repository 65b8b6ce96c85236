/*
 * Three server registration modes; a field left unset holds Unknown, its zero value.
 */
namespace FORM.SuperPlus.Browser
{
    public enum RegisterServerMode
    {
        Unknown, Auto, Manual
    }
}
