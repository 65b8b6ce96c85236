/*
 * The three wizard pages: method choice, automatic search, manual registration.
 */
namespace FORM.SuperPlus.Browser
{
    public enum CurrentWizardPage
    {
        SelectRegisterMethod, AutoSearch, ManualRegister
    }
}
