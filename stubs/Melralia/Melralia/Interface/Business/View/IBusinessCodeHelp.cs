// Stand-in for the vendor framework: a code help: a list of codes to pick from, or a search for one code.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melralia.Interface.Business.View
{
    public interface IBusinessCodeHelp : ICodeHelp
    {
        /// <summary>The help for another workspace (company, period).</summary>
        IBusinessCodeHelp New(IWorkspaceContext context);

        /// <summary>"S" and a code: the one row of that code; "W" and a condition: the rows that meet it.</summary>
        object[] Parameters { get; set; }

        /// <summary>Values handed to the help (such as an asset kind).</summary>
        IDictionary<string, object> Inputs { get; }

        /// <summary>The rows picked or found.</summary>
        DataRow[] Result { get; }

        DialogResult Show();

        DialogResult Show(bool multiSelect);

        /// <summary>Runs the search of Parameters; true when a row was found.</summary>
        bool Search();
    }
}
