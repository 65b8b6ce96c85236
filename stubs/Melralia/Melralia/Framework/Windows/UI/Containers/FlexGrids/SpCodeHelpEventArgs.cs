// Stand-in for the vendor framework: a grid cell's code help request; Cancel refuses the entry.
using System.ComponentModel;
using Melralia.Interface.Business.View;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public class SpCodeHelpEventArgs : CancelEventArgs
    {
        public SpCodeHelpEventArgs(int row, int col, SpCodeHelpActionEnum helpAction, object inputData, IBusinessCodeHelp instance)
        {
            Row = row;
            Col = col;
            HelpAction = helpAction;
            InputData = inputData;
            Instance = instance;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public SpCodeHelpActionEnum HelpAction { get; private set; }
        public object InputData { get; private set; }
        public IBusinessCodeHelp Instance { get; private set; }
    }
}
