using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;
using EAF.Interface;
using ErrorEventArgs = EAF.Interface.ErrorEventArgs;

namespace FORM.SABM0117
{
    /// <summary>
    /// 마감후 이월 진행 다이얼로그: 선택된 로직을 순서대로 수행하고, 실패한 로직을 Erros 에 모은다.
    /// A logic is the assembly "&lt;LogicID&gt;.dll" beside the program; it is run through that assembly's
    /// InstanceFactory with the workspace, the property and the logic. A missing assembly or a failing
    /// logic is recorded as an error and the next logic runs.
    /// </summary>
    public class WorkerDialog : DzSpDialog
    {
        private readonly IProperty _property;
        private readonly OperationLogicCollection _logics;
        private readonly Collection<ErrorEventArgs> _errors = new Collection<ErrorEventArgs>();
        private readonly ListBox _list = new ListBox();

        public WorkerDialog(IProperty property, OperationLogicCollection logics)
        {
            _property = property;
            _logics = logics;
            Text = "마감후 이월";
            ClientSize = new System.Drawing.Size(420, 300);
            StartPosition = FormStartPosition.CenterParent;
            _list.Dock = DockStyle.Fill;
            Controls.Add(_list);
        }

        public Collection<ErrorEventArgs> Erros
        {
            get { return _errors; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_logics != null)
                foreach (var item in _logics)
                {
                    _list.Items.Add(item.Value.LogicName + " ...");
                    _list.Refresh();
                    try
                    {
                        Run(item.Value);
                        _list.Items[_list.Items.Count - 1] = item.Value.LogicName + " : 완료";
                    }
                    catch (Exception ex)
                    {
                        _errors.Add(new ErrorEventArgs(item.Value, (ex.InnerException ?? ex).Message));
                        _list.Items[_list.Items.Count - 1] = item.Value.LogicName + " : 오류";
                    }
                }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Run(IOperationLogic logic)
        {
            var path = Path.Combine(FuzzyFramework.BaseDirectory, logic.LogicID + ".dll");
            if (!File.Exists(path)) throw new FileNotFoundException(path + " 파일을 찾을 수 없습니다.");
            var factory = System.Reflection.Assembly.LoadFrom(path).GetType("Melralia.Factory.InstanceFactory");
            var creatable = (Melralia.Interface.Factory.IInstanceCreatable)Activator.CreateInstance(factory);
            creatable.CreateInstance(logic.LogicID, WorkspaceContext, _property, logic);
        }
    }
}
