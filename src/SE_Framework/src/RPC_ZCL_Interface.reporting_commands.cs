/*
 * Three RPC handlers for ZCL attribute reporting: start receiving reports, stop receiving reports
 * and stop sending reports. Each logs a debug message through self's _send_error_message, then
 * calls self's _reporting_command_helper with the parameter dict, the command name, a
 * command-specific callback on self and a record type taken from ZCL_Cluster. The helper gets
 * _params_dict twice: as its first positional argument and unpacked as keyword arguments. Any
 * exception matching Python's Exception goes to _exception_handler_helper with the command name
 * and request identifier and is then cleared, so the handler returns None instead of raising. Each
 * handler has an array overload that unpacks four arguments in the order self, params dict,
 * request identifier, params.
 */
using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_ZCL_Interface : CompiledModule {
    /// <summary>
    /// Handles start_receiving_reports, pairing the _start_receiving_reports_callback with
    /// ZCL_Cluster's AttributeReportingConfigurationRecord.
    /// </summary>
    public static object start_receiving_reports(FunctionEnvironment16Dictionary environment, object self, object _params_dict, object request_identifier, object @params) {
        ICallerContext context = environment;
        // Passed by ref to every UpdateTraceBack call, so the catch block and the finally block
        // share one record of whether a traceback frame was already added.
        bool traceBackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            // line always holds the .py source line of the step about to run, so a traceback
            // raised from any step points at that step.
            line = 421;
            try {
                line = 422;
                object sendErrorMessage = Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message));
                object severity = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG));
                // Python % formatting puts an attribute two levels deep on self in front of the
                // text; if that value were "EP1", the message would be "EP1 - Received
                // start_receiving_reports".
                object message = Ops.Mod("%s - Received start_receiving_reports", Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54)));
                Ops.CallWithContext(context, sendErrorMessage, severity, message);
                line = 423;
                object helper = Ops.GetAttr(context, self, new SymbolId(symbol__reporting_command_helper));
                object[] arguments = new object[] {
                    _params_dict,
                    "start_receiving_reports",
                    Ops.GetAttr(context, self, new SymbolId(symbol__start_receiving_reports_callback)),
                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_AttributeReportingConfigurationRecord))
                };
                // Equivalent to helper(_params_dict, name, callback, record, **_params_dict); a
                // key in _params_dict that clashes with a positional parameter raises TypeError,
                // which the catch below handles.
                Ops.CallWithArgsTupleAndKeywordDictAndContext(context, helper, arguments, new string[0], null, _params_dict);
            }
            catch (System.Exception ex) {
                // The frame is recorded before the exception is converted, so even an exception
                // handled below has this function in its traceback.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "start_receiving_reports", ref traceBackUpdated);
                object pythonException = Ops.ExtractException(ex, context);
                line = 428;
                // CheckException returns the Python exception only if it is an instance of
                // Exception; otherwise the result is null and the original exception is rethrown
                // with its stack intact.
                object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                line = 429;
                // The handler gets the command name, the exception object and request_identifier,
                // so its response can be tied to the failed request.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "start_receiving_reports", matched, request_identifier);
                // Clearing the context's current exception keeps the handled error from being seen
                // as still active; the flag reset matches that cleared state.
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            completed = true;
        }
        finally {
            // Runs only when an exception escaped, either rethrown from the catch or raised by the
            // exception handler, and adds this function's frame using the line reached.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "start_receiving_reports", ref traceBackUpdated);
        }
        // Whatever the helper returns is discarded; callers always get null, which Python sees as
        // None.
        return null;
    }
    /// <summary>
    /// Array form for callers that pass packed arguments; the array needs at least four items or
    /// indexing throws IndexOutOfRangeException.
    /// </summary>
    public static object start_receiving_reports(FunctionEnvironment16Dictionary environment, object[] arguments) => start_receiving_reports(environment, arguments[0], arguments[1], arguments[2], arguments[3]);
    /// <summary>
    /// Same flow as start_receiving_reports, but it uses the _stop_receiving_reports_callback and
    /// ZCL_Cluster's StopReportingRecord.
    /// </summary>
    public static object stop_receiving_reports(FunctionEnvironment16Dictionary environment, object self, object _params_dict, object request_identifier, object @params) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 432;
            try {
                line = 433;
                object sendErrorMessage = Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message));
                object severity = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG));
                object message = Ops.Mod("%s - Received stop_receiving_reports", Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54)));
                Ops.CallWithContext(context, sendErrorMessage, severity, message);
                line = 434;
                object helper = Ops.GetAttr(context, self, new SymbolId(symbol__reporting_command_helper));
                // Only the command name, callback and record type differ from the start handler;
                // the helper decides what to do with them.
                object[] arguments = new object[] {
                    _params_dict,
                    "stop_receiving_reports",
                    Ops.GetAttr(context, self, new SymbolId(symbol__stop_receiving_reports_callback)),
                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_StopReportingRecord))
                };
                Ops.CallWithArgsTupleAndKeywordDictAndContext(context, helper, arguments, new string[0], null, _params_dict);
            }
            catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "stop_receiving_reports", ref traceBackUpdated);
                object pythonException = Ops.ExtractException(ex, context);
                line = 439;
                // A non-matching exception leaves this handler through the rethrow, and the
                // finally block then records the frame.
                object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                line = 440;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "stop_receiving_reports", matched, request_identifier);
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "stop_receiving_reports", ref traceBackUpdated);
        }
        return null;
    }
    /// <summary>
    /// Array form of stop_receiving_reports with the same four-item requirement.
    /// </summary>
    public static object stop_receiving_reports(FunctionEnvironment16Dictionary environment, object[] arguments) => stop_receiving_reports(environment, arguments[0], arguments[1], arguments[2], arguments[3]);
    /// <summary>
    /// Uses the same StopReportingRecord as stop_receiving_reports; only the command name and the
    /// _stop_sending_reports_callback tell the two apart in the helper call.
    /// </summary>
    public static object stop_sending_reports(FunctionEnvironment16Dictionary environment, object self, object _params_dict, object request_identifier, object @params) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 443;
            try {
                line = 444;
                object sendErrorMessage = Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message));
                object severity = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG));
                object message = Ops.Mod("%s - Received stop_sending_reports", Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54)));
                Ops.CallWithContext(context, sendErrorMessage, severity, message);
                line = 445;
                object helper = Ops.GetAttr(context, self, new SymbolId(symbol__reporting_command_helper));
                object[] arguments = new object[] {
                    _params_dict,
                    "stop_sending_reports",
                    Ops.GetAttr(context, self, new SymbolId(symbol__stop_sending_reports_callback)),
                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_StopReportingRecord))
                };
                Ops.CallWithArgsTupleAndKeywordDictAndContext(context, helper, arguments, new string[0], null, _params_dict);
            }
            catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "stop_sending_reports", ref traceBackUpdated);
                object pythonException = Ops.ExtractException(ex, context);
                line = 450;
                object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                line = 451;
                // The command name passed here must match the one given to the helper, so error
                // responses name the right operation.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "stop_sending_reports", matched, request_identifier);
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "stop_sending_reports", ref traceBackUpdated);
        }
        return null;
    }
    /// <summary>
    /// Array form of stop_sending_reports; it unpacks the four items in the same order as the other
    /// overloads.
    /// </summary>
    public static object stop_sending_reports(FunctionEnvironment16Dictionary environment, object[] arguments) => stop_sending_reports(environment, arguments[0], arguments[1], arguments[2], arguments[3]);
}
