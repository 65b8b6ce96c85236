// Stand-in for the vendor framework: commands and state changes sent by the main contents.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public class CommandService
    {
        public event CommandEventHandler Command;
        public event StateChangeEventHandler StateChanged;

        public void Send(CommandEventArgs e)
        {
            if (Command != null) Command(this, e);
        }

        public void ChangeState(StateChangeEventArgs e)
        {
            if (StateChanged != null) StateChanged(this, e);
        }
    }
}
