// Stand-in for the vendor framework: the command service of the main contents.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public static class CommandServiceFactory
    {
        private static readonly CommandService _service = new CommandService();

        public static CommandService CreateInstance()
        {
            return _service;
        }
    }
}
