// Stand-in for the vendor framework: a business form (a program's form or dialog) that the loader creates.
namespace Melralia.Interface.Business.View
{
    public interface IBusinessForm
    {
        System.Windows.Forms.Form SystemForm { get; }
        System.Collections.Generic.IDictionary<string, object> Inputs { get; set; }
        System.Collections.Generic.IDictionary<string, object> Outputs { get; set; }
        System.Windows.Forms.DialogResult ShowDialog();
    }
}
