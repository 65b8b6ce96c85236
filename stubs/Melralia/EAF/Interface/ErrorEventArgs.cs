// Stand-in for the vendor framework: an error a carry-forward logic reported.
using System;

namespace EAF.Interface
{
    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(IOperationLogic logic, string message)
        {
            Logic = logic;
            Message = message;
        }

        public IOperationLogic Logic { get; set; }
        public string Message { get; set; }
    }
}
