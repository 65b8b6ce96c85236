using System.Windows.Forms;

using Melralia.Interface.Business.View;

namespace INTERFACE.SideHelpWindow
{
    /// <summary>
    /// The side help window beside the main frame: it shows the help of the business form it is
    /// given.
    /// </summary>
    public interface ISideHelpWindow
    {
        IBusinessForm BusinessForm { get; set; }
        Form BusinessFormHost { get; set; }
    }
}
