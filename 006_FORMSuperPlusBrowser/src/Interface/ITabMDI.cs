using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Interface
{
    /// <summary>
    /// A host of the opened menu screens (the single tab strip or the split view).
    /// </summary>
    public interface ITabMDI
    {
        void AddTab(string menuID, string name, Form form, string menuType, string executeFilePath);
        void DeleteTab(string menuID);
        bool FindMenu(string menuID);
        bool SelectMenu(string menuID);
        void CloseAllMenu();
        int GetDzMenuCount();
        void HistoryPrev();
        void HistoryNext();
    }
}
