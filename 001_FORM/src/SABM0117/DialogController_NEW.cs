/*
 * Opens one of several modal dialogs chosen by a DialogType and its positional arguments, then
 * copies the values the user picked into a shared output dictionary. The workspace and business
 * item containers are set once through the static properties and passed to every dialog that Show
 * opens. Callers read Output after Show returns. Because all state is static, every caller shares
 * one set of containers and one output dictionary.
 */
using Melralia.Framework.Business.Impl.View;
using Melralia.Interface.Business;
using EAF.Interface;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace FORM.SABM0117
{
    public class DialogController_NEW
    {
        /// <summary>
        /// Stays null until a caller assigns it, and is handed to each dialog at creation.
        /// </summary>
        private static IWorkspaceContextContainer _workspaceContextContainer = null;
        private static IBusinessItemContainer _businessItemContainer = null;
        /// <summary>
        /// Not cleared between calls, so keys from earlier dialogs stay until replaced.
        /// </summary>
        private static IDictionary<string, object> _output = new Dictionary<string, object>();        

        /// <summary>
        /// Assigning a new dictionary replaces the one that later calls of Show write into.
        /// </summary>
        public static IDictionary<string, object> Output
        {
            set
            {
                _output = value;
            }
            get
            {
                return DialogController_NEW._output;
            }
        }

        public static IWorkspaceContextContainer WorkspaceContextContainer
        {
            set
            {
                _workspaceContextContainer = value;
            }
            get
            {
                return DialogController_NEW._workspaceContextContainer;
            }
        }

        public static IBusinessItemContainer BusinessItemContainer
        {
            set
            {
                _businessItemContainer = value;
            }
            get
            {
                return DialogController_NEW._businessItemContainer;
            }
        }

        /// <summary>
        /// The meaning of args depends on type, and each argument is cast without a check.
        /// Completed takes (operations, property). Error takes (errors, property). Worker takes
        /// (property, operations, tag). Option takes (OptionType, int, DataTable), where the two
        /// code-select options read only the DataTable at index 2.
        /// </summary>
        public static DialogResult Show(DialogType type, params object[] args)
        {
            Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog dlg = null;
            // Only Completed, Option, Error, Worker and CompletedFW create a dialog. Alias names
            // such as Process or R17 share the values of these types, so they land in the same
            // cases.
            switch (type)
            {
                case DialogType.Completed:
                    dlg = new SuccessDialog((Collection<IOperationLogic>)args[0], (IProperty)args[1]);
                    break;
                case DialogType.Option:
                    // The two code-select options build their list from the DataTable, and the
                    // other option types build from the integer at index 1.
                    if ((OptionType)args[0] == OptionType.COMMON_CODE_SELECT)
                        dlg = new CommonSelectDialog((DataTable)args[2]);
                    else if ((OptionType)args[0] == OptionType.ACCOUNT_CODE_SELECT)
                    {
                        dlg = new AccountCodeDialog_NEW((DataTable)args[2]);
                    }
                    else if ((OptionType)args[0] == OptionType.INQUIRE_ACCOUNT_DIALOG)
                        dlg = new OptionDialogEx((OptionType)args[0], (int)args[1]);
                    else
                        dlg = new OptionDialog((OptionType)args[0], (int)args[1]);
                    break;
                case DialogType.Error:
                    dlg = new ErrorDialog_NEW((Collection<EAF.Interface.ErrorEventArgs>)args[0], (IProperty)args[1]);
                    break;
                case DialogType.Worker:
                    dlg = new WorkerDialog((IProperty)args[0], (OperationLogicCollection)args[1]);
                    ((Control)dlg).Tag = args[2];
                    break;
                case DialogType.CompletedFW:
                    dlg = new AlreadyCancelDialog();
                    break;
            }

            dlg.WorkspaceContextContainer = _workspaceContextContainer;
            dlg.BusinessItemContainer = _businessItemContainer;

            // Blocks until the user closes the dialog, so the values read below are the final
            // state of the closed dialog.
            var dr = dlg.ShowDialog();

            // Completed and CompletedFW leave Output unchanged, and only the cases below add or
            // replace keys.
            switch (type)
            {
                case DialogType.Option:
                    if ((OptionType)args[0] == OptionType.COMMON_CODE_SELECT)
                    {
                        // Each key is written or replaced, so repeated calls keep one entry per
                        // key holding the latest value.
                        if (_output.ContainsKey("OPTION_SELECTED"))
                            _output["OPTION_SELECTED"] = ((CommonSelectDialog)dlg).DataSource;
                        else
                            _output.Add("OPTION_SELECTED", ((CommonSelectDialog)dlg).DataSource);
                    }                    
                    else if ((OptionType)args[0] == OptionType.ACCOUNT_CODE_SELECT)
                    {
                        if (_output.ContainsKey("OPTION_ACCOUNT"))
                            _output["OPTION_ACCOUNT"] = ((AccountCodeDialog_NEW)dlg).DataSource;
                        else
                            _output.Add("OPTION_ACCOUNT", ((AccountCodeDialog_NEW)dlg).DataSource);
                    }
                    else if ((OptionType)args[0] == OptionType.INQUIRE_ACCOUNT_DIALOG)
                    {
                        // Both option branches write the same two keys, so a caller reads
                        // OPTION_STRING and OPTION_VALUE whichever option dialog was shown.
                        if (_output.ContainsKey("OPTION_STRING"))
                            _output["OPTION_STRING"] = ((OptionDialogEx)dlg).OptionString;
                        else
                            _output.Add("OPTION_STRING", ((OptionDialogEx)dlg).OptionString);

                        if (_output.ContainsKey("OPTION_VALUE"))
                            _output["OPTION_VALUE"] = ((OptionDialogEx)dlg).OptionValue;
                        else
                            _output.Add("OPTION_VALUE", ((OptionDialogEx)dlg).OptionValue);
                    }
                    else
                    {
                        if (_output.ContainsKey("OPTION_STRING"))
                            _output["OPTION_STRING"] = ((OptionDialog)dlg).OptionString;
                        else
                            _output.Add("OPTION_STRING", ((OptionDialog)dlg).OptionString);

                        if (_output.ContainsKey("OPTION_VALUE"))
                            _output["OPTION_VALUE"] = ((OptionDialog)dlg).OptionValue;
                        else
                            _output.Add("OPTION_VALUE", ((OptionDialog)dlg).OptionValue);
                    }
                    break;
                // IS_RESTORE holds the error dialog's Restore flag.
                case DialogType.Error:
                    if (_output.ContainsKey("IS_RESTORE"))
                        _output["IS_RESTORE"] = ((ErrorDialog_NEW)dlg).Restore;
                    else
                        _output.Add("IS_RESTORE", ((ErrorDialog_NEW)dlg).Restore);
                    break;
                // ERROR_LIST holds the errors the worker dialog collected.
                case DialogType.Worker:
                    if (_output.ContainsKey("ERROR_LIST"))
                        _output["ERROR_LIST"] = ((WorkerDialog)dlg).Erros;
                    else
                        _output.Add("ERROR_LIST", ((WorkerDialog)dlg).Erros);
                    break;
            }
            
            // Callers compare this result with DialogResultType.OK, which is 1, the same number as
            // DialogResult.OK.
            return dr;
        }
    }
}
