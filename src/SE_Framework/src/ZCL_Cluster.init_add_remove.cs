using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZCL_Cluster : CompiledModule {
    public static object __init__(FunctionEnvironmentNDictionary __env__, object self, object endpoint, object extra_params) {
        bool completed = false;
        bool haveTraceback = false;
        int line = 63;
        try {
            line = 64;
            Ops.CallWithArgsTupleAndKeywordDictAndContext(__env__, Ops.GetAttr(__env__, Ops.GetAttr(__env__, Ops.CheckInitializedOrBuiltin(Cluster, __env__, "Cluster"), new SymbolId(symbol_Cluster)), SymbolTable.StringToId("__init__")), new object[] {self, endpoint}, new string[0], null, extra_params);
            line = 66;
            Dict attributes = Ops.MakeDict(0);
            Ops.SetAttrStackHelper(attributes, self, new SymbolId(symbol_attributes), __env__);
            line = 72;
            Dict commands = Ops.MakeDict(14);
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_READ_ATTRIBUTES)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_read_attributes_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_READ_ATTRIBUTES_RESPONSE)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_read_attributes_response_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_WRITE_ATTRIBUTES)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_write_attributes_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_WRITE_ATTRIBUTES_UNDIVIDED)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_write_attributes_undivided_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_WRITE_ATTRIBUTES_NO_RESPONSE)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_write_attributes_no_response_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_WRITE_ATTRIBUTES_RESPONSE)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_write_attributes_response_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_CONFIGURE_REPORTING)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_configure_reporting_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_CONFIGURE_REPORTING_RESPONSE)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_configure_reporting_response_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_READ_REPORTING_CONFIGURATION)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_read_reporting_configuration_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_READ_REPORTING_CONFIGURATION_RESPONSE)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_read_reporting_configuration_response_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_REPORT_ATTRIBUTES)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_report_attributes_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_DEFAULT_RESPONSE)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_default_response_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_DISCOVER_ATTRIBUTES)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_discover_attributes_handler));
            commands[Ops.MakeTuple(null, Ops.GetAttr(__env__, self, new SymbolId(symbol_DISCOVER_ATTRIBUTES_RESPONSE)))] = Ops.GetAttr(__env__, self, new SymbolId(symbol_discover_attributes_response_handler));
            Ops.SetAttrStackHelper(commands, self, new SymbolId(symbol_commands), __env__);
            line = 91;
            object min_reporting_interval = Ops.GetAttr(__env__, Ops.CheckInitializedOrBuiltin(ZCL_Misc, __env__, "ZCL_Misc"), new SymbolId(symbol_MIN_REPORTING_INTERVAL));
            Ops.SetAttrStackHelper(min_reporting_interval, self, new SymbolId(symbol_min_reporting_interval), __env__);
            line = 96;
            object obj_r__conversation = Ops.CallWithContext(__env__, Ops.GetAttr(__env__, Ops.GetAttr(__env__, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, __env__, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation)), new SymbolId(symbol_load_configuration_files)), self);
            line = 97;
            Ops.CallWithContext(__env__, Ops.GetAttr(__env__, Ops.GetAttr(__env__, self, new SymbolId(symbol_conversations)), SymbolTable.StringToId("extend")), obj_r__conversation);
            completed = true;
            return null;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(__env__, "SE Framework\\src\\ZCL_Cluster.py", line, "__init__", ref haveTraceback);
        }
    }
    public static object __init__(FunctionEnvironmentNDictionary __env__, object[] __args__) =>
        __init__(__env__, __args__[0], __args__[1], __args__[2]);
    public static object add_attribute(FunctionEnvironmentNDictionary __env__, object self, object attribute) {
        bool completed = false;
        bool haveTraceback = false;
        int line = 100;
        try {
            line = 101;
            if (Ops.NotInRetBool(Ops.MakeTuple(Ops.GetAttr(__env__, attribute, new SymbolId(symbol_manufacturer_code)), Ops.GetAttr(__env__, attribute, new SymbolId(symbol_attribute_id))), Ops.GetAttr(__env__, self, new SymbolId(symbol_attributes)))) {
                line = 102;
                Ops.SetIndexStackHelper(attribute, Ops.GetAttr(__env__, self, new SymbolId(symbol_attributes)), Ops.MakeTuple(Ops.GetAttr(__env__, attribute, new SymbolId(symbol_manufacturer_code)), Ops.GetAttr(__env__, attribute, new SymbolId(symbol_attribute_id))));
            }
            completed = true;
            return null;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(__env__, "SE Framework\\src\\ZCL_Cluster.py", line, "add_attribute", ref haveTraceback);
        }
    }
    public static object remove_attribute(FunctionEnvironmentNDictionary __env__, object self, object attribute_id, object manufacturer_code) {
        bool completed = false;
        bool haveTraceback = false;
        int line = 105;
        try {
            line = 106;
            if (Ops.InRetBool(Ops.MakeTuple(manufacturer_code, attribute_id), Ops.GetAttr(__env__, self, new SymbolId(symbol_attributes)))) {
                line = 107;
                Ops.CallWithContext(__env__, Ops.GetAttr(__env__, Ops.GetIndex(Ops.GetAttr(__env__, self, new SymbolId(symbol_attributes)), Ops.MakeTuple(manufacturer_code, attribute_id)), new SymbolId(symbol_close)));
                line = 108;
                Ops.DelIndex(Ops.GetAttr(__env__, self, new SymbolId(symbol_attributes)), Ops.MakeTuple(manufacturer_code, attribute_id));
            }
            completed = true;
            return null;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(__env__, "SE Framework\\src\\ZCL_Cluster.py", line, "remove_attribute", ref haveTraceback);
        }
    }
    public static object add_command(FunctionEnvironmentNDictionary __env__, object self, object command_id, object command_handler, object manufacturer_code) {
        bool completed = false;
        bool haveTraceback = false;
        int line = 111;
        try {
            line = 115;
            Ops.SetIndexStackHelper(command_handler, Ops.GetAttr(__env__, self, new SymbolId(symbol_commands)), Ops.MakeTuple(manufacturer_code, command_id));
            completed = true;
            return null;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(__env__, "SE Framework\\src\\ZCL_Cluster.py", line, "add_command", ref haveTraceback);
        }
    }
    public static object remove_command(FunctionEnvironmentNDictionary __env__, object self, object command_id, object manufacturer_code) {
        bool completed = false;
        bool haveTraceback = false;
        int line = 118;
        try {
            line = 121;
            if (Ops.InRetBool(Ops.MakeTuple(manufacturer_code, command_id), Ops.GetAttr(__env__, self, new SymbolId(symbol_commands)))) {
                line = 122;
                Ops.DelIndex(Ops.GetAttr(__env__, self, new SymbolId(symbol_commands)), Ops.MakeTuple(manufacturer_code, command_id));
            }
            completed = true;
            return null;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(__env__, "SE Framework\\src\\ZCL_Cluster.py", line, "remove_command", ref haveTraceback);
        }
    }
}
