using System;

namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// The shell's log: lines go to the error output with their time.
    /// </summary>
    public static class Log
    {
        public static void WriteLine(string message)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
        }
    }
}
