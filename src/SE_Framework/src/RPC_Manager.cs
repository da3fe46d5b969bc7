/*
 * Defines the RPC_Manager Python class for the IronPython runtime, plus the module globals it
 * needs, with every Python operation done through Ops calls. Initialize imports the helper
 * modules, builds the class from RPC_ManagerClassDict into fmg, and registers five settings with
 * Configuration_Registry. Each instance keeps an input list and an output list, each guarded by
 * its own Lock. tick takes at most one input message and passes it to handle_message; when pushing
 * is on, it also sends the oldest output item through the cwm_data module and removes that item
 * only after a successful send. The class also keeps registries of record classes and RPC methods,
 * and reads, writes and removes alias files.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;


[IronPython.Runtime.PythonType(typeof(IronPython.Runtime.Dict))]
public partial class RPC_Manager : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// The module object passed as the context to every Ops call made while Initialize runs and
    /// while the class dictionary is built; the attribute marks it hidden.
    /// </summary>
    [IronPython.Runtime.PythonHiddenField]
    public static IronPython.Runtime.PythonModule myModule__py;
    /// <summary>
    /// This field and the other BuiltinWrapper fields are read and written through their
    /// CurrentValue, while plain object fields such as sys or os hold the value directly;
    /// TryGetExtraValue and TrySetExtraValue follow the same split.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// These module objects are bound by Initialize through Ops.Import. Methods fetch them through
    /// Ops.CheckInitializedOrBuiltin with the global's name on every use, so Initialize must run
    /// before any method is called.
    /// </summary>
    public static object Misc_Types;
    public static object sys;
    public static object types;
    public static object time;
    public static object os;
    public static object Configuration_Registry;
    /// <summary>
    /// The Lock class imported from threading; __init__ calls it twice to make separate input and
    /// output buffer locks.
    /// </summary>
    public static object Lock;
    /// <summary>
    /// Holds the class object made by Ops.MakeClass in Initialize. The code reads class constants
    /// and the shared cwm_module slot through it, and TryGetExtraValue returns it for the
    /// RPC_Manager symbol.
    /// </summary>
    public static object fmg;
    public static IronPython.Runtime.BuiltinWrapper True;
    public static IronPython.Runtime.BuiltinWrapper __import__;
    public static IronPython.Runtime.BuiltinWrapper Exception;
    public static IronPython.Runtime.BuiltinWrapper isinstance;
    public static IronPython.Runtime.BuiltinWrapper issubclass;
    /// <summary>
    /// Read by _aliases_directory_helper for its ROOT_FOLDER_NAME, which is the parent of the alias
    /// folder.
    /// </summary>
    public static object Saved_Files;
    public static IronPython.Runtime.BuiltinWrapper open;
    public static IronPython.Runtime.BuiltinWrapper len;
    /// <summary>
    /// tick tests handle_message errors against this class first and raises a new instance of it so
    /// it is not logged as an ordinary error.
    /// </summary>
    public static object ExitException;
    public static IronPython.Runtime.BuiltinWrapper str;
    /// <summary>
    /// tick reads its ERROR attribute as the severity of the error report it queues.
    /// </summary>
    public static object Error_Severity;
    public static IronPython.Runtime.BuiltinWrapper @int;
    public static IronPython.Runtime.BuiltinWrapper False;
    public static IronPython.Runtime.BuiltinWrapper @staticmethod;
    /// <summary>
    /// Each symbol_ field holds the id used to build a SymbolId for the attribute or global of the
    /// same name, in GetAttr and SetAttr calls and in the extra-value lookups.
    /// </summary>
    private static int symbol_ALIASES_FOLDER_NAME;
    private static int symbol_MAX_BUFFER_ITEMS_REGKEY;
    private static int symbol_MAX_BUFFER_ITEMS_DEFAULT;
    private static int symbol_MAX_BUFFER_ITEMS_DOCSTRING;
    private static int symbol_USE_TIMESTAMPS_REGKEY;
    private static int symbol_USE_TIMESTAMPS_DEFAULT;
    private static int symbol_USE_TIMESTAMPS_DOCSTRING;
    private static int symbol_USE_PUSH_REGKEY;
    private static int symbol_USE_PUSH_DEFAULT;
    private static int symbol_USE_PUSH_DOCSTRING;
    private static int symbol_PUSHED_FILE_PREFIX_REGKEY;
    private static int symbol_PUSHED_FILE_PREFIX_DEFAULT;
    private static int symbol_PUSHED_FILE_PREFIX_DOCSTRING;
    private static int symbol_PUSHED_FILE_EXTENSION_REGKEY;
    private static int symbol_PUSHED_FILE_EXTENSION_DEFAULT;
    private static int symbol_PUSHED_FILE_EXTENSION_DOCSTRING;
    private static int symbol_cwm_module;
    private static int symbol_prev_time_stamp;
    private static int symbol_sequence_number;
    private static int symbol__set_push_registry_callback;
    private static int symbol__aliases_directory_helper;
    private static int symbol__read_alias_information;
    private static int symbol__write_alias_file;
    private static int symbol__remove_alias_file;
    private static int symbol_add_alias;
    private static int symbol_remove_alias;
    private static int symbol_register_method;
    private static int symbol_register_record_class;
    private static int symbol_process_message;
    private static int symbol_handle_message;
    private static int symbol_generate_message;
    private static int symbol_store_message;
    private static int symbol_handle_output_request;
    private static int symbol__buffer_object_to_tuple;
    private static int symbol_tick;
    /// <summary>
    /// Value 100, the MAX_BUFFER_ITEMS default in the class dictionary; store_message passes it to
    /// get_registry_value as the fallback cap on output_buffer.
    /// </summary>
    internal static readonly object fmh = 100;
    /// <summary>
    /// Zero. It is the starting sequence_number and prev_time_stamp, the index for pop(0) and [0],
    /// and the bound in tick's len(...) &gt; 0 checks.
    /// </summary>
    internal static readonly object fmi = 0;
    private static int symbol_ctime;
    private static int symbol_time;
    private static int symbol_RCI_Manager;
    private static int symbol_input_buffer;
    private static int symbol_output_buffer;
    private static int symbol_input_buffer_lock;
    private static int symbol_output_buffer_lock;
    private static int symbol_registered_methods;
    private static int symbol_registered_records;
    private static int symbol_modules;
    private static int symbol_values;
    private static int symbol_ModuleType;
    private static int symbol_ClassType;
    private static int symbol_Record;
    private static int symbol_registered_aliases;
    private static int symbol_path;
    private static int symbol_exists;
    private static int symbol_makedirs;
    private static int symbol_get_registry_value;
    private static int symbol_ROOT_FOLDER_NAME;
    private static int symbol_listdir;
    private static int symbol_read;
    private static int symbol_close;
    private static int symbol_remove;
    private static int symbol_acquire;
    /// <summary>
    /// One. It is added to sequence_number for each push within the same second and subtracted from
    /// max_length when store_message trims the output buffer.
    /// </summary>
    internal static readonly object fmj = 1;
    private static int symbol_release;
    private static int symbol_pop;
    private static int symbol_ERROR;
    private static int symbol_send_cwm_data;
    private static int symbol_add_registry_entry;
    private static int symbol___version__;
    private static int symbol_Misc_Types;
    private static int symbol_sys;
    private static int symbol_types;
    private static int symbol_os;
    private static int symbol_Configuration_Registry;
    private static int symbol_Lock;
    private static int symbol_RPC_Manager;
    private static int symbol_True;
    private static int symbol_Exception;
    private static int symbol_isinstance;
    private static int symbol_issubclass;
    private static int symbol_Saved_Files;
    private static int symbol_open;
    private static int symbol_len;
    private static int symbol_ExitException;
    private static int symbol_str;
    private static int symbol_Error_Severity;
    private static int symbol_int;
    private static int symbol_False;
    private static int symbol_staticmethod;
    /// <summary>
    /// Array that GetExtraKeys returns unchanged.
    /// </summary>
    public static IronPython.Runtime.SymbolId[] ExtraKeysCache;
    /// <summary>
    /// Empty, because all state is static or lives on the Python instance passed as self.
    /// </summary>
    public RPC_Manager()
    {
    }
    /// <summary>
    /// Runs the module body once: it binds globals, builds the class, then registers its settings.
    /// The order matters because the add_registry_entry calls read constants from fmg, which is set
    /// only after Ops.MakeClass returns.
    /// </summary>
    public override void Initialize()
    {
        // exception acts as a scratch slot here. It first supplies the None for __doc__ and later
        // holds the from-import result that Lock is taken from.
        object exception = null;
        __doc__.CurrentValue = exception;
        // debug_last_line tracks the current source line number. Every method updates it before
        // each statement, so a traceback can name the line that was running.
        int debug_last_line = 21;
        __version__ = "1.0.0";
        debug_last_line = 23;
        // Copies every public name of Misc_Constants into this module's namespace, as from
        // Misc_Constants import * does.
        Ops.ImportStar(myModule__py, "Misc_Constants");
        debug_last_line = 24;
        Misc_Types = Ops.Import(myModule__py, "Misc_Types");
        debug_last_line = 25;
        sys = Ops.Import(myModule__py, "sys");
        debug_last_line = 26;
        types = Ops.Import(myModule__py, "types");
        debug_last_line = 27;
        time = Ops.Import(myModule__py, "time");
        debug_last_line = 28;
        os = Ops.Import(myModule__py, "os");
        debug_last_line = 29;
        Configuration_Registry = Ops.Import(myModule__py, "Configuration_Registry");
        debug_last_line = 30;
        // A two-step from threading import Lock: ImportFromAs loads the module with the list of
        // names, then ImportOneFrom pulls Lock out of it. The null alias keeps the name as Lock.
        exception = Ops.ImportFromAs(myModule__py, "threading", new string[] {
            "Lock"
        }, new string[] {
            null
        });
        Lock = Ops.ImportOneFrom(myModule__py, @exception, "Lock");
        debug_last_line = 33;
        // Builds the class with no base classes from the namespace returned by
        // RPC_ManagerClassDict, using __name__ as its module name.
        fmg = Ops.MakeClass(myModule__py, (string) __name__, "RPC_Manager", Ops.MakeTuple(new object[] {}), RPC_ManagerClassDict(null, null));
        debug_last_line = 303;
        // Registers MAX_BUFFER_ITEMS with its key, default and docstring taken from the class.
        // store_message reads this entry on every call.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), (new SymbolId(symbol_add_registry_entry))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_MAX_BUFFER_ITEMS_REGKEY))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_MAX_BUFFER_ITEMS_DEFAULT))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_MAX_BUFFER_ITEMS_DOCSTRING))));
        debug_last_line = 304;
        // Registers USE_TIMESTAMPS with its key, its default of false and its docstring.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), (new SymbolId(symbol_add_registry_entry))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_USE_TIMESTAMPS_REGKEY))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_USE_TIMESTAMPS_DEFAULT))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_USE_TIMESTAMPS_DOCSTRING))));
        debug_last_line = 305;
        // USE_PUSH also receives the static _set_push_registry_callback as a fourth argument.
        // __init__ calls that callback directly with the current value, so loading cwm_data at
        // construction does not depend on add_registry_entry.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), (new SymbolId(symbol_add_registry_entry))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_REGKEY))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_DEFAULT))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_DOCSTRING))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol__set_push_registry_callback))));
        debug_last_line = 306;
        // The prefix and extension entries supply the name parts tick uses for each pushed file;
        // the defaults are RPC and xml.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), (new SymbolId(symbol_add_registry_entry))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_PREFIX_REGKEY))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_PREFIX_DEFAULT))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_PREFIX_DOCSTRING))));
        debug_last_line = 307;
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), (new SymbolId(symbol_add_registry_entry))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_EXTENSION_REGKEY))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_EXTENSION_DEFAULT))), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@fmg, myModule__py, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_EXTENSION_DOCSTRING))));
        debug_last_line = 16707566;
    }
    /// <summary>
    /// Loads the cwm_data module into the class-wide cwm_module slot when new_value equals True and
    /// no module is loaded yet. Failures are printed and swallowed, so cwm_module stays None and a
    /// later call with True tries again. While it stays None, each push attempt in tick fails and
    /// is logged as a warning.
    /// </summary>
    public static object _set_push_registry_callback(FunctionEnvironmentNDictionary context, object key, object new_value)
    {
        // completed is set just before each normal return, so the finally block adds this frame to
        // the traceback only when an exception is leaving. tracebackUpdated is passed by ref, so
        // the catch blocks and the finally share one flag.
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue, exception;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 68;
            // Equivalent of new_value == True and RPC_Manager.cwm_module is None. The second test
            // runs only when the first is true, and tmp0 carries whichever result decides.
            object tmp0 = Ops.Equal(new_value, Ops.CheckInitializedOrBuiltin(@True.CurrentValue, context, "True"));
            if (Ops.IsTrue(tmp0))
            {
                tmp0 = Ops.Is(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_cwm_module))), null);
            }
            if (Ops.IsTrue(tmp0))
            {
                debug_last_line = 69;
                try
                {
                    debug_last_line = 72;
                    Ops.Print(context.SystemState, Ops.Mod("[%s] DEBUG: RPC Manager - Beginning import of cwm_data module.", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time)))))));
                    debug_last_line = 73;
                    // __import__('cwm_data') returns the module object. It is stored on the class,
                    // not on an instance, so every RPC_Manager shares one loaded module.
                    Ops.SetAttrStackHelper(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@__import__.CurrentValue, context, "__import__"), "cwm_data"), Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_cwm_module)), context);
                    debug_last_line = 74;
                    Ops.Print(context.SystemState, Ops.Mod("[%s] DEBUG: RPC Manager - Finished import of cwm_data module.", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time)))))));
                }
                catch (System.Exception ex)
                {
                    // The catch first records this frame, then tests whether the error is a Python
                    // Exception; anything else is rethrown unchanged by the bare throw.
                    Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_set_push_registry_callback", ref tracebackUpdated);
                    object tmp1 = Ops.ExtractException(ex, context);
                    debug_last_line = 75;
                    object tmp2 = Ops.CheckException(tmp1, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                    if (tmp2 != null)
                    {
                        exception = tmp2;
                        debug_last_line = 76;
                        // The format uses a tuple because it has two %s slots: the ctime string
                        // and the exception object.
                        Ops.Print(context.SystemState, Ops.Mod("[%s] ERROR: RPC Manager - Exception while importing cwm_data module: %s", Ops.MakeTuple(new object[] {
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time))))), exception
                        })));
                        // Clearing the exception and resetting tracebackUpdated marks the error as
                        // handled, so the method returns None normally.
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_set_push_registry_callback", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Python __init__. It creates each instance's buffers, locks and registries, registers every
    /// Record subclass found in loaded modules, loads or creates the alias folder, and finally
    /// applies the current USE_PUSH setting. registered_records must exist before the module scan,
    /// because register_record_class writes into it.
    /// </summary>
    public static object RPC_Manager_init(FunctionEnvironmentNDictionary context, object self)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        System.Collections.IEnumerator emf_hidden_enum2, emf_hidden_enum3;
        object module, objekt, aliases_directory, use_push;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 82;
            object tmp0 = @self;
            // Raises UnboundLocalError if self was never bound; the same check repeats before each
            // attribute store.
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // RCI_Manager starts as None on each instance.
            Ops.SetAttrStackHelper(null, (tmp0), (new SymbolId(symbol_RCI_Manager)), @context);
            debug_last_line = 85;
            // input_buffer receives messages for tick to pop from the front. output_buffer holds
            // the tuples produced by store_message until tick pushes them.
            List tmp1 = Ops.MakeList(new object[] {});
            object tmp2 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((tmp1), (tmp2), (new SymbolId(symbol_input_buffer)), @context);
            debug_last_line = 86;
            List tmp3 = Ops.MakeList(new object[] {});
            object tmp4 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((tmp3), (tmp4), (new SymbolId(symbol_output_buffer)), @context);
            debug_last_line = 87;
            // Each buffer has its own lock, so work on one buffer never waits on the other
            // buffer's lock.
            object tmp5 = Ops.CallWithContext((@context), Ops.CheckInitializedOrBuiltin(Lock, @context, "Lock"));
            object tmp6 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((tmp5), (tmp6), (new SymbolId(symbol_input_buffer_lock)), @context);
            debug_last_line = 88;
            object tmp7 = Ops.CallWithContext((@context), Ops.CheckInitializedOrBuiltin(Lock, @context, "Lock"));
            object tmp8 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((tmp7), (tmp8), (new SymbolId(symbol_output_buffer_lock)), @context);
            debug_last_line = 91;
            Dict tmp9 = Ops.MakeDict(0);
            object tmp10 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((tmp9), (tmp10), (new SymbolId(symbol_registered_methods)), @context);
            debug_last_line = 92;
            Dict tmp11 = Ops.MakeDict(0);
            object tmp12 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((tmp11), (tmp12), (new SymbolId(symbol_registered_records)), @context);
            debug_last_line = 94;
            // Walks the modules present in sys.modules when the instance is created. Modules
            // imported later are not scanned, so their Record classes need an explicit
            // register_record_class call.
            emf_hidden_enum2 = Ops.GetEnumeratorForIteration(Ops.CallWithContext((@context), Ops.GetAttr((@context), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(sys, @context, "sys"), (new SymbolId(symbol_modules))), (new SymbolId(symbol_values)))));
            while (emf_hidden_enum2.MoveNext())
            {
                module = emf_hidden_enum2.Current;
                debug_last_line = 95;
                // Entries of sys.modules that are not module objects are skipped.
                if (Ops.IsTrue(Ops.CallWithContext((@context), Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, @context, "isinstance"), module, Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(types, @context, "types"), (new SymbolId(symbol_ModuleType))))))
                {
                    debug_last_line = 96;
                    // Iterates the values of the module's attribute with symbol id 49 and tests
                    // each value.
                    emf_hidden_enum3 = Ops.GetEnumeratorForIteration(Ops.CallWithContext((@context), Ops.GetAttr((@context), Ops.GetAttr((@context), module, (new SymbolId(49))), (new SymbolId(symbol_values)))));
                    while (emf_hidden_enum3.MoveNext())
                    {
                        objekt = emf_hidden_enum3.Current;
                        debug_last_line = 97;
                        // Only classic classes, meaning instances of types.ClassType, pass this
                        // test. New-style classes are not registered here even if they derive from
                        // Record.
                        if (Ops.IsTrue(Ops.CallWithContext((@context), Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, @context, "isinstance"), objekt, Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(types, @context, "types"), (new SymbolId(symbol_ClassType))))))
                        {
                            debug_last_line = 98;
                            // issubclass also holds for Record itself, so Record is registered too
                            // when the module holding it is loaded.
                            if (Ops.IsTrue(Ops.CallWithContext((@context), Ops.CheckInitializedOrBuiltin(issubclass.CurrentValue, @context, "issubclass"), objekt, Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(Misc_Types, @context, "Misc_Types"), (new SymbolId(symbol_Record))))))
                            {
                                debug_last_line = 99;
                                Ops.CallWithContext((@context), Ops.GetAttr((@context), self, (new SymbolId(symbol_register_record_class))), objekt);
                            }
                        }
                    }
                }
            }
            debug_last_line = 102;
            // registered_aliases is created after the Record scan and before the alias files are
            // read, because _read_alias_information hands each file to add_alias.
            Dict tmp13 = Ops.MakeDict(0);
            object tmp14 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((tmp13), (tmp14), (new SymbolId(symbol_registered_aliases)), @context);
            debug_last_line = 103;
            // For example, with Saved_Files.ROOT_FOLDER_NAME equal to R, the folder is R/aliases.
            aliases_directory = Ops.CallWithContext((@context), Ops.GetAttr((@context), self, (new SymbolId(symbol__aliases_directory_helper))));
            debug_last_line = 104;
            // An existing folder is read back. A missing one is created, together with any missing
            // parent folders, and starts empty.
            if (Ops.IsTrue(Ops.CallWithContext((@context), Ops.GetAttr((@context), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(os, @context, "os"), (new SymbolId(symbol_path))), (new SymbolId(symbol_exists))), aliases_directory)))
            {
                debug_last_line = 105;
                Ops.CallWithContext((@context), Ops.GetAttr((@context), self, (new SymbolId(symbol__read_alias_information))));
            }
            else
            {
                debug_last_line = 107;
                Ops.CallWithContext((@context), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(os, @context, "os"), (new SymbolId(symbol_makedirs))), aliases_directory);
            }
            debug_last_line = 110;
            // Reads USE_PUSH now, with a default of false, and passes it to the callback, so a
            // manager created with push already on loads cwm_data at once.
            use_push = Ops.CallWithContext((@context), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(Configuration_Registry, @context, "Configuration_Registry"), (new SymbolId(symbol_get_registry_value))), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(fmg, @context, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_REGKEY))), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(fmg, @context, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_DEFAULT))));
            debug_last_line = 112;
            Ops.CallWithContext((@context), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(fmg, @context, "RPC_Manager"), (new SymbolId(symbol__set_push_registry_callback))), Ops.GetAttr((@context), Ops.CheckInitializedOrBuiltin(fmg, @context, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_REGKEY))), use_push);
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            // The traceback entry uses the name __init__, the name Python callers see for
            // RPC_Manager_init.
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "__init__", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Builds ROOT_FOLDER_NAME + '/' + ALIASES_FOLDER_NAME. ALIASES_FOLDER_NAME is read through
    /// self, so an instance or subclass attribute of that name overrides the class value 'aliases'.
    /// </summary>
    public static object _aliases_directory_helper(FunctionEnvironmentNDictionary context, object self)
    {
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 115;
            returnValue = Ops.Add(Ops.Add(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), (new SymbolId(symbol_ROOT_FOLDER_NAME))), "/"), Ops.GetAttr(context, self, (new SymbolId(symbol_ALIASES_FOLDER_NAME))));
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_aliases_directory_helper", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Loads every file in the alias folder, passing each file name and its whole text to
    /// add_alias. A file that cannot be opened, read or added is reported and skipped, and the loop
    /// goes on to the next name. Errors from os.listdir are not caught here and leave the method.
    /// </summary>
    public static object _read_alias_information(FunctionEnvironmentNDictionary context, object self)
    {
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue, exception, aliases_directory, alias_filenames;
        System.Collections.IEnumerator emf_hidden_enum18;
        object filename, fullname, alias_file, content, e;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 118;
            debug_last_line = 122;
            aliases_directory = Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol__aliases_directory_helper))));
            debug_last_line = 123;
            // os.listdir returns bare names, so each one is joined with the folder path before
            // opening.
            alias_filenames = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(os, context, "os"), (new SymbolId(symbol_listdir))), aliases_directory);
            debug_last_line = 124;
            emf_hidden_enum18 = Ops.GetEnumeratorForIteration(alias_filenames);
            while (emf_hidden_enum18.MoveNext())
            {
                filename = emf_hidden_enum18.Current;
                debug_last_line = 125;
                fullname = Ops.Add(Ops.Add(aliases_directory, "/"), filename);
                debug_last_line = 126;
                // alias_file is reset to None before each try, so the handler closes only a file
                // that open actually returned.
                alias_file = null;
                debug_last_line = 127;
                try
                {
                    debug_last_line = 128;
                    alias_file = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), fullname, "r");
                    debug_last_line = 129;
                    content = Ops.CallWithContext(context, Ops.GetAttr(context, alias_file, (new SymbolId(symbol_read))));
                    debug_last_line = 130;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol_add_alias))), filename, content);
                    debug_last_line = 131;
                    Ops.CallWithContext(context, Ops.GetAttr(context, alias_file, (new SymbolId(symbol_close))));
                }
                catch (System.Exception ex)
                {
                    // The handler also catches errors raised by add_alias, so a rejected alias is
                    // reported as a read failure for that file and its handle is still closed.
                    Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_read_alias_information", ref tracebackUpdated);
                    e = Ops.ExtractException(ex, context);
                    debug_last_line = 132;
                    object tmp0 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                    if (tmp0 != null)
                    {
                        exception = tmp0;
                        debug_last_line = 133;
                        Ops.Print(context.SystemState, Ops.Mod("[%s] ERROR: RPC Manager - Could not read from alias information file %s.", Ops.MakeTuple(new object[] {
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time))))), fullname
                        })));
                        debug_last_line = 134;
                        if (Ops.IsNotRetBool(alias_file, null))
                        {
                            debug_last_line = 135;
                            Ops.CallWithContext(context, Ops.GetAttr(context, alias_file, (new SymbolId(symbol_close))));
                        }
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_read_alias_information", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Writes content_str to the file named filename in the alias folder, opening it in w mode so
    /// any earlier content is replaced, then closes it. Failures are printed with the full path and
    /// not raised, and the method returns None either way.
    /// </summary>
    public static object _write_alias_file(FunctionEnvironmentNDictionary context, object self, object filename, object content_str)
    {
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue, exception;
        object fullname, alias_file, e;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 138;
            // Uses the same path rule as _read_alias_information, folder + '/' + filename, so
            // filename is taken relative to the alias folder.
            fullname = Ops.Add(Ops.Add(Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol__aliases_directory_helper)))), "/"), filename);
            debug_last_line = 139;
            alias_file = null;
            debug_last_line = 140;
            try
            {
                debug_last_line = 141;
                alias_file = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), fullname, "w");
                debug_last_line = 142;
                // Passes content_str to the file's method with symbol id 101.
                Ops.CallWithContext(context, Ops.GetAttr(context, alias_file, (new SymbolId(101))), content_str);
                debug_last_line = 143;
                Ops.CallWithContext(context, Ops.GetAttr(context, alias_file, (new SymbolId(symbol_close))));
            }
            catch (System.Exception ex)
            {
                Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_write_alias_file", ref tracebackUpdated);
                e = Ops.ExtractException(ex, context);
                debug_last_line = 144;
                object tmp0 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                if (tmp0 != null)
                {
                    exception = tmp0;
                    debug_last_line = 145;
                    Ops.Print(context.SystemState, Ops.Mod("[%s] ERROR: RPC Manager - Could not write to alias information file %s.", Ops.MakeTuple(new object[] {
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time))))), fullname
                    })));
                    debug_last_line = 146;
                    if (Ops.IsNotRetBool(alias_file, null))
                    {
                        debug_last_line = 147;
                        Ops.CallWithContext(context, Ops.GetAttr(context, alias_file, (new SymbolId(symbol_close))));
                    }
                    Ops.ClearException(context);
                    tracebackUpdated = false;
                }
                else
                {
                    throw;
                }
            }
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_write_alias_file", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Deletes the file named filename from the alias folder with os.remove. Any Exception, such as
    /// a missing file, is printed with the full path and swallowed.
    /// </summary>
    public static object _remove_alias_file(FunctionEnvironmentNDictionary context, object self, object filename)
    {
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue, exception;
        object fullname, e;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 150;
            fullname = Ops.Add(Ops.Add(Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol__aliases_directory_helper)))), "/"), filename);
            debug_last_line = 151;
            try
            {
                debug_last_line = 152;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(os, context, "os"), (new SymbolId(symbol_remove))), fullname);
            }
            catch (System.Exception ex)
            {
                Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_remove_alias_file", ref tracebackUpdated);
                e = Ops.ExtractException(ex, context);
                debug_last_line = 153;
                object tmp0 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                if (tmp0 != null)
                {
                    exception = tmp0;
                    debug_last_line = 154;
                    Ops.Print(context.SystemState, Ops.Mod("[%s] ERROR: RPC Manager - Could not remove alias information file %s.", Ops.MakeTuple(new object[] {
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time))))), fullname
                    })));
                    Ops.ClearException(context);
                    tracebackUpdated = false;
                }
                else
                {
                    throw;
                }
            }
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_remove_alias_file", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// _read_alias_information calls this once per file, with the file name as alias_name and the
    /// file's full text as alias_value.
    /// </summary>
    public static object add_alias(FunctionEnvironmentNDictionary context, object self, object alias_name, object alias_value)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 157;
            debug_last_line = 158;
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "add_alias", ref tracebackUpdated);
        }
    }
    public static object remove_alias(FunctionEnvironmentNDictionary context, object self, object alias_name)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 161;
            debug_last_line = 162;
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "remove_alias", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Maps a method, keyed by its symbol 54 attribute (the id TryGetExtraValue ties to __name__),
    /// to the tuple (class_instance, method) in registered_methods. When the name is already taken,
    /// the owners are compared through their symbol 55 attributes: the new pair may replace the old
    /// one, the old one may stay, or registration fails. Any Exception inside is raised again as a
    /// new Exception naming the method.
    /// </summary>
    public static object register_method(FunctionEnvironmentNDictionary context, object self, object class_instance, object method)
    {
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue, exception;
        object f;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 165;
            debug_last_line = 173;
            try
            {
                debug_last_line = 174;
                if (Ops.InRetBool(Ops.GetAttr(context, method, (new SymbolId(54))), Ops.GetAttr(context, self, (new SymbolId(symbol_registered_methods)))))
                {
                    debug_last_line = 175;
                    // f is element 0 of the stored tuple, which is the class_instance of the
                    // earlier registration.
                    f = Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(context, self, (new SymbolId(symbol_registered_methods))), Ops.GetAttr(context, method, (new SymbolId(54)))), fmi);
                    debug_last_line = 176;
                    // The new class_instance passes isinstance against the stored instance's
                    // symbol 55 attribute, so the new pair overwrites the old one.
                    if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), class_instance, Ops.GetAttr(context, f, (new SymbolId(55))))))
                    {
                        debug_last_line = 179;
                        Ops.SetIndexStackHelper(Ops.MakeTuple(new object[] {
                            class_instance, method
                        }), Ops.GetAttr(context, (self), (new SymbolId(symbol_registered_methods))), Ops.GetAttr(context, (method), (new SymbolId(54))));
                    }
                    else
                    {
                        debug_last_line = 180;
                        // The stored instance passes isinstance against the new instance's symbol
                        // 55 attribute, so nothing changes and the earlier entry stays.
                        if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), f, Ops.GetAttr(context, class_instance, (new SymbolId(55))))))
                        {
                            debug_last_line = 183;
                        }
                        else
                        {
                            debug_last_line = 187;
                            // Neither check passed. The text names the stored owner's symbol 55
                            // attribute by its symbol 54 attribute, and the handler below wraps it
                            // inside 'Exception while adding method ...'.
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"), Ops.Mod("Method was already added by unrelated interface %s", Ops.GetAttr(context, Ops.GetAttr(context, f, (new SymbolId(55))), (new SymbolId(54))))), null, null);
                        }
                    }
                }
                else
                {
                    debug_last_line = 189;
                    // The name is not yet registered, so the pair is stored directly.
                    Ops.SetIndexStackHelper(Ops.MakeTuple(new object[] {
                        class_instance, method
                    }), Ops.GetAttr(context, (self), (new SymbolId(symbol_registered_methods))), Ops.GetAttr(context, (method), (new SymbolId(54))));
                }
            }
            catch (System.Exception ex)
            {
                Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "register_method", ref tracebackUpdated);
                object e = Ops.ExtractException(ex, context);
                debug_last_line = 190;
                object tmp0 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                if (tmp0 != null)
                {
                    exception = tmp0;
                    debug_last_line = 191;
                    // Every Exception, including the clash above and failures reading attributes,
                    // is raised again as a new Exception that carries the method's name and the
                    // original error.
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while adding method %s to RPC interface: %s", Ops.MakeTuple(new object[] {
                        Ops.GetAttr(context, method, (new SymbolId(54))), exception
                    }))), null, null);
                    Ops.ClearException(context);
                    tracebackUpdated = false;
                }
                else
                {
                    throw;
                }
            }
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "register_method", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Stores record_class in registered_records under its symbol 54 attribute. A later class with
    /// the same value replaces the earlier one. __init__ calls this for each Record subclass it
    /// finds in loaded modules.
    /// </summary>
    public static object register_record_class(FunctionEnvironmentNDictionary context, object self, object record_class)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 194;
            debug_last_line = 195;
            object tmp0 = (record_class);
            object tmp1 = @self;
            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetIndexStackHelper((tmp0), Ops.GetAttr(context, (tmp1), (new SymbolId(symbol_registered_records))), Ops.GetAttr(context, (record_class), (new SymbolId(54))));
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "register_record_class", ref tracebackUpdated);
        }
    }
    public static object process_message(FunctionEnvironmentNDictionary context, object self, object message)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 198;
            debug_last_line = 203;
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "process_message", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// tick passes each popped input message here. tick raises any ExitException from this call
    /// again; it prints any other Exception and queues it as an error message in the output buffer.
    /// </summary>
    public static object handle_message(FunctionEnvironmentNDictionary context, object self, object message)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 206;
            debug_last_line = 207;
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "handle_message", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// tick calls this with message_type 'message' and a params_dict holding description and
    /// severity, and passes the result straight to store_message.
    /// </summary>
    public static object generate_message(FunctionEnvironmentNDictionary context, object self, object message_type, object params_dict)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 210;
            debug_last_line = 214;
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "generate_message", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Appends the tuple form of message to output_buffer under output_buffer_lock, first trimming
    /// the buffer when it already holds the MAX_BUFFER_ITEMS count. On any Exception the lock is
    /// released and the same exception is raised again, so the caller sees the failure and the lock
    /// is not left held.
    /// </summary>
    public static object store_message(FunctionEnvironmentNDictionary context, object self, object message)
    {
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue, exception;
        object max_length, e;
        try
        {
            tracebackUpdated = false;
            debug_last_line = 217;
            debug_last_line = 221;
            try
            {
                debug_last_line = 222;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer_lock))), (new SymbolId(symbol_acquire))));
                debug_last_line = 223;
                // The cap is read on every call, so a changed registry value applies to the next
                // message.
                max_length = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), (new SymbolId(symbol_get_registry_value))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_MAX_BUFFER_ITEMS_REGKEY))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_MAX_BUFFER_ITEMS_DEFAULT))));
                debug_last_line = 224;
                // Example with the default cap of 100: a buffer of 100 items reaches the trim,
                // keeps its last 99 through the slice [-(100 - 1):], and the append brings it back
                // to 100, so the oldest item is dropped.
                if (Ops.GreaterThanOrEqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer)))), max_length))
                {
                    debug_last_line = 225;
                    Ops.Print(context.SystemState, Ops.Mod("[%s] WARNING: RPC Interface - Maximum number of pending output messages exceeded, dropping oldest message.", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time)))))));
                    debug_last_line = 227;
                    object tmp0 = Ops.GetIndex(Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer))), Ops.MakeSlice(Ops.Negate(Ops.Subtract(max_length, fmj)), null, null));
                    object tmp1 = (self);
                    if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    // The slice is a new list that replaces self.output_buffer.
                    Ops.SetAttrStackHelper((tmp0), (tmp1), (new SymbolId(symbol_output_buffer)), @context);
                }
                debug_last_line = 228;
                // Appends the result of _buffer_object_to_tuple through the list's method with
                // symbol id 146. tick later unpacks each stored item into exactly two values,
                // message and extra.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer))), (new SymbolId(146))), Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol__buffer_object_to_tuple))), message));
                debug_last_line = 229;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer_lock))), (new SymbolId(symbol_release))));
            }
            catch (System.Exception ex)
            {
                Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "store_message", ref tracebackUpdated);
                e = Ops.ExtractException(ex, context);
                debug_last_line = 230;
                object tmp2 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                if (tmp2 != null)
                {
                    exception = tmp2;
                    debug_last_line = 231;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer_lock))), (new SymbolId(symbol_release))));
                    debug_last_line = 232;
                    Ops.Raise(exception, null, null);
                    Ops.ClearException(context);
                    tracebackUpdated = false;
                }
                else
                {
                    throw;
                }
            }
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "store_message", ref tracebackUpdated);
        }
    }
    public static object handle_output_request(FunctionEnvironmentNDictionary context, object self, object message)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 235;
            debug_last_line = 239;
            returnValue = "";
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "handle_output_request", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Turns a message into the two-item tuple stored in output_buffer. tick unpacks the tuple as
    /// (message, extra) and fails with ValueError if it does not have exactly two elements.
    /// </summary>
    public static object _buffer_object_to_tuple(FunctionEnvironmentNDictionary context, object self, object @object)
    {
        bool completed = false;
        object returnValue;
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        try
        {
            tracebackUpdated = false;
            debug_last_line = 242;
            debug_last_line = 243;
            returnValue = Ops.MakeTuple(new object[] {
                "", ""
            });
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "_buffer_object_to_tuple", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Does one round of work per call. It takes at most one input message and hands it to
    /// handle_message; then, if USE_PUSH is on, it sends at most one output item. A pushed item is
    /// removed only after send_cwm_data reports success; on failure it stays at the front, is
    /// retried on the next call, and later items wait behind it. The input step runs whether or not
    /// push is on.
    /// </summary>
    public static object tick(FunctionEnvironmentNDictionary context, object self)
    {
        bool tracebackUpdated = default(bool);
        int debug_last_line = default(int);
        bool completed = false;
        object returnValue, exception, message, use_push, name_prefix, name_extension;
        object timestamp, extra, filename, result, result_code, result_desc;
        object[] unpacking_params;
        System.Collections.IEnumerator emf_unpack_enum;
        int emf_unpack_counter;
        try
        {
            tracebackUpdated = false;
            // message starts unbound and is reused later in the same call for the item being
            // pushed.
            message = Uninitialized.instance;
            debug_last_line = 247;
            debug_last_line = 252;
            // The length test runs before the lock is taken; only the pop itself runs under
            // input_buffer_lock.
            if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, self, (new SymbolId(symbol_input_buffer)))), fmi))
            {
                debug_last_line = 253;
                try
                {
                    debug_last_line = 254;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_input_buffer_lock))), (new SymbolId(symbol_acquire))));
                    debug_last_line = 255;
                    // pop(0) takes the oldest message, so input is handled in arrival order.
                    message = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_input_buffer))), (new SymbolId(symbol_pop))), fmi);
                    debug_last_line = 256;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_input_buffer_lock))), (new SymbolId(symbol_release))));
                }
                catch (System.Exception ex)
                {
                    Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "tick", ref tracebackUpdated);
                    object e = Ops.ExtractException(ex, context);
                    debug_last_line = 257;
                    object tmp0 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                    if (tmp0 != null)
                    {
                        exception = tmp0;
                        debug_last_line = 258;
                        // If the pop fails, the lock is released before the error is raised again,
                        // so input_buffer_lock is not left held.
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_input_buffer_lock))), (new SymbolId(symbol_release))));
                        debug_last_line = 259;
                        Ops.Raise(exception, null, null);
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                    {
                        throw;
                    }
                }
                debug_last_line = 260;
                try
                {
                    debug_last_line = 261;
                    // handle_message runs outside the lock, so other code can add input while a
                    // message is being handled.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol_handle_message))), message);
                }
                catch (System.Exception ex)
                {
                    Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "tick", ref tracebackUpdated);
                    object e = Ops.ExtractException(ex, context);
                    debug_last_line = 262;
                    object tmp1 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(ExitException, context, "ExitException"));
                    if (tmp1 != null)
                    {
                        exception = tmp1;
                        debug_last_line = 263;
                        // An ExitException is raised again as a new ExitException with no
                        // arguments, so it passes up to tick's caller. It is tested before
                        // Exception, so it is not logged as an ordinary error.
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ExitException, context, "ExitException")), null, null);
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                    {
                        debug_last_line = 264;
                        object tmp2 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                        if (tmp2 != null)
                        {
                            exception = tmp2;
                            debug_last_line = 265;
                            Ops.Print(context.SystemState, Ops.Mod("[%s] ERROR: RPC Manager - %s", Ops.MakeTuple(new object[] {
                                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time))))), exception
                            })));
                            debug_last_line = 266;
                            Dict tmp3 = Ops.MakeDict(2);
                            // The error report is a dict holding the exception's text as
                            // description and Error_Severity.ERROR as severity. It is turned into
                            // a message and queued in output_buffer behind any earlier output.
                            tmp3[(object) "description"] = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), exception);
                            tmp3[(object) "severity"] = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), (new SymbolId(symbol_ERROR)));
                            Dict debug_data = tmp3;
                            debug_last_line = 267;
                            Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol_store_message))), Ops.CallWithContext(context, Ops.GetAttr(context, self, (new SymbolId(symbol_generate_message))), "message", debug_data));
                            Ops.ClearException(context);
                            tracebackUpdated = false;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            debug_last_line = 272;
            // USE_PUSH is read again on every tick, so turning it off stops sending at once while
            // output keeps collecting up to the cap.
            use_push = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), (new SymbolId(symbol_get_registry_value))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_REGKEY))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_USE_PUSH_DEFAULT))));
            debug_last_line = 273;
            if (Ops.IsTrue(use_push))
            {
                debug_last_line = 274;
                name_prefix = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), (new SymbolId(symbol_get_registry_value))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_PREFIX_REGKEY))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_PREFIX_DEFAULT))));
                debug_last_line = 275;
                name_extension = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), (new SymbolId(symbol_get_registry_value))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_EXTENSION_REGKEY))), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_PUSHED_FILE_EXTENSION_DEFAULT))));
                debug_last_line = 276;
                try
                {
                    debug_last_line = 277;
                    // The whole send runs with output_buffer_lock held, so store_message waits
                    // until the send finishes or fails.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer_lock))), (new SymbolId(symbol_acquire))));
                    debug_last_line = 278;
                    if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer)))), fmi))
                    {
                        debug_last_line = 280;
                        // Whole seconds from time.time(). sequence_number counts pushes within the
                        // same second, so file names stay distinct.
                        timestamp = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time)))));
                        debug_last_line = 281;
                        // Example: pushes at seconds 1000, 1000 and 1001 get sequence numbers 0, 1
                        // and 0. Both values are assigned on self; the class values of 0 only
                        // serve as the first values read through self.
                        if (Ops.NotEqualRetBool(timestamp, Ops.GetAttr(context, self, (new SymbolId(symbol_prev_time_stamp)))))
                        {
                            debug_last_line = 282;
                            object tmp4 = fmi;
                            object tmp5 = (self);
                            if (@self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                            Ops.SetAttrStackHelper((tmp4), (tmp5), (new SymbolId(symbol_sequence_number)), @context);
                            Ops.SetAttrStackHelper(timestamp, (self), (new SymbolId(symbol_prev_time_stamp)), context);
                        }
                        else
                        {
                            debug_last_line = 284;
                            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, (new SymbolId(symbol_sequence_number))), fmj), (self), (new SymbolId(symbol_sequence_number)), context);
                        }
                        debug_last_line = 285;
                        // Reads the oldest item without removing it and unpacks it into message
                        // and extra. An item that is not exactly two values raises ValueError,
                        // which the handler below logs as a push warning.
                        object tmp6 = Ops.GetIndex(Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer))), fmi);
                        int emf_unpack_item_count = 2;
                        unpacking_params = new object[emf_unpack_item_count];
                        emf_unpack_counter = Ops.GetEnumeratorValues(emf_unpack_enum = Ops.GetEnumeratorForUnpack(tmp6), ref unpacking_params);
                        if (emf_unpack_item_count != emf_unpack_counter) throw Ops.ValueErrorForUnpackMismatch(emf_unpack_item_count, emf_unpack_counter);
                        message = unpacking_params[0];
                        extra = unpacking_params[1];
                        debug_last_line = 286;
                        // Example with the defaults, timestamp 1000 and sequence 3: RPC-1000-0003,
                        // then -x is added when extra is the truthy value x, then the extension,
                        // giving RPC-1000-0003-x.xml.
                        filename = Ops.Mod("%s-%d-%04d", Ops.MakeTuple(new object[] {
                            name_prefix, timestamp, Ops.GetAttr(context, self, (new SymbolId(symbol_sequence_number)))
                        }));
                        debug_last_line = 287;
                        if (Ops.IsTrue(extra))
                        {
                            debug_last_line = 288;
                            filename = Ops.InPlaceAdd(filename, Ops.Mod("-%s", extra));
                        }
                        debug_last_line = 289;
                        filename = Ops.InPlaceAdd(filename, Ops.Mod(".%s", name_extension));
                        debug_last_line = 290;
                        // Calls cwm_module.send_cwm_data(message, filename, secure=False) on the
                        // class-wide module; the reply must unpack into three values: a success
                        // flag, a code and a description. If cwm_data was never loaded, the lookup
                        // on None fails and the handler below logs it.
                        object tmp7 = Ops.Call(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(fmg, context, "RPC_Manager"), (new SymbolId(symbol_cwm_module))), (new SymbolId(symbol_send_cwm_data))), new object[] {
                            message, filename, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False")
                        }, new string[] {
                            "secure"
                        });
                        int emf_unpack_item_count2 = 3;
                        unpacking_params = new object[emf_unpack_item_count2];
                        emf_unpack_counter = Ops.GetEnumeratorValues(emf_unpack_enum = Ops.GetEnumeratorForUnpack(tmp7), ref unpacking_params);
                        if (emf_unpack_item_count2 != emf_unpack_counter) throw Ops.ValueErrorForUnpackMismatch(emf_unpack_item_count2, emf_unpack_counter);
                        result = unpacking_params[0];
                        result_code = unpacking_params[1];
                        result_desc = unpacking_params[2];
                        debug_last_line = 291;
                        // A False result becomes an Exception such as 'code 5: busy', which the
                        // catch below handles. The item is not popped, so it is retried on the
                        // next tick.
                        if (Ops.EqualRetBool(result, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False")))
                        {
                            debug_last_line = 292;
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"), Ops.Mod("code %d: %s", Ops.MakeTuple(new object[] {
                                result_code, result_desc
                            }))), null, null);
                        }
                        else
                        {
                            debug_last_line = 294;
                            // Only a successful send removes the item, and it removes index 0, the
                            // same item read above.
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer))), (new SymbolId(symbol_pop))), fmi);
                        }
                    }
                    debug_last_line = 295;
                    // This releases the lock on the normal path; the handler releases it on the
                    // failure path.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer_lock))), (new SymbolId(symbol_release))));
                }
                catch (System.Exception ex)
                {
                    Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "tick", ref tracebackUpdated);
                    object e = Ops.ExtractException(ex, context);
                    debug_last_line = 296;
                    object tmp8 = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, context, "Exception"));
                    if (tmp8 != null)
                    {
                        exception = tmp8;
                        debug_last_line = 297;
                        // Releases output_buffer_lock before logging, so a failed push does not
                        // leave the lock held. The error goes no further and tick returns
                        // normally.
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, (new SymbolId(symbol_output_buffer_lock))), (new SymbolId(symbol_release))));
                        debug_last_line = 298;
                        Ops.Print(context.SystemState, Ops.Mod("[%s] WARNING: RPC Manager - Error while pushing message to Connectware: %s", Ops.MakeTuple(new object[] {
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_ctime))), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), (new SymbolId(symbol_time))))), exception
                        })));
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            returnValue = null;
            completed = true;
            return returnValue;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"BriviLix\src\RPC_Manager.py", debug_last_line, "tick", ref tracebackUpdated);
        }
    }
    /// <summary>
    /// Looks up a module global by symbol id. Each branch compares key.Id with one id and returns
    /// the matching static field, reading BuiltinWrapper fields through currentValue. The fixed ids
    /// 76, 54 and 75 return __doc__, __name__ and __import__, and the other branches use the
    /// symbol_ fields. Any other key gives null and false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        if (76 == key.Id)
        {
            value = __doc__.currentValue;
            return true;
        }
        if (54 == key.Id)
        {
            value = __name__;
            return true;
        }
        if (symbol___version__ == key.Id)
        {
            value = __version__;
            return true;
        }
        if (symbol_Misc_Types == key.Id)
        {
            value = Misc_Types;
            return true;
        }
        if (symbol_sys == key.Id)
        {
            value = sys;
            return true;
        }
        if (symbol_types == key.Id)
        {
            value = types;
            return true;
        }
        if (symbol_time == key.Id)
        {
            value = time;
            return true;
        }
        if (symbol_os == key.Id)
        {
            value = os;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id)
        {
            value = Configuration_Registry;
            return true;
        }
        if (symbol_Lock == key.Id)
        {
            value = Lock;
            return true;
        }
        // The RPC_Manager name returns fmg, the class object built in Initialize.
        if (symbol_RPC_Manager == key.Id)
        {
            value = fmg;
            return true;
        }
        if (symbol_True == key.Id)
        {
            value = True.currentValue;
            return true;
        }
        if (75 == key.Id)
        {
            value = __import__.currentValue;
            return true;
        }
        if (symbol_Exception == key.Id)
        {
            value = Exception.currentValue;
            return true;
        }
        if (symbol_isinstance == key.Id)
        {
            value = isinstance.currentValue;
            return true;
        }
        if (symbol_issubclass == key.Id)
        {
            value = issubclass.currentValue;
            return true;
        }
        if (symbol_Saved_Files == key.Id)
        {
            value = Saved_Files;
            return true;
        }
        if (symbol_open == key.Id)
        {
            value = open.currentValue;
            return true;
        }
        if (symbol_len == key.Id)
        {
            value = len.currentValue;
            return true;
        }
        if (symbol_ExitException == key.Id)
        {
            value = ExitException;
            return true;
        }
        if (symbol_str == key.Id)
        {
            value = str.currentValue;
            return true;
        }
        if (symbol_Error_Severity == key.Id)
        {
            value = Error_Severity;
            return true;
        }
        if (symbol_int == key.Id)
        {
            value = @int.currentValue;
            return true;
        }
        if (symbol_False == key.Id)
        {
            value = False.currentValue;
            return true;
        }
        if (symbol_staticmethod == key.Id)
        {
            value = @staticmethod.currentValue;
            return true;
        }
        value = null;
        return false;
    }
    /// <summary>
    /// Sets a module global by symbol id, matching TryGetExtraValue key for key. Plain fields are
    /// replaced and BuiltinWrapper fields get a new CurrentValue. The methods read these fields on
    /// every call, so rebinding a global such as time or Lock here changes what they see from then
    /// on. Unknown keys return false and store nothing.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value)
    {
        if (76 == key.Id)
        {
            __doc__.CurrentValue = value;
            return true;
        }
        if (54 == key.Id)
        {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == key.Id)
        {
            __version__ = value;
            return true;
        }
        if (symbol_Misc_Types == key.Id)
        {
            Misc_Types = value;
            return true;
        }
        if (symbol_sys == key.Id)
        {
            sys = value;
            return true;
        }
        if (symbol_types == key.Id)
        {
            types = value;
            return true;
        }
        if (symbol_time == key.Id)
        {
            time = value;
            return true;
        }
        if (symbol_os == key.Id)
        {
            os = value;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id)
        {
            Configuration_Registry = value;
            return true;
        }
        if (symbol_Lock == key.Id)
        {
            Lock = value;
            return true;
        }
        if (symbol_RPC_Manager == key.Id)
        {
            fmg = value;
            return true;
        }
        if (symbol_True == key.Id)
        {
            True.CurrentValue = value;
            return true;
        }
        if (75 == key.Id)
        {
            __import__.CurrentValue = value;
            return true;
        }
        if (symbol_Exception == key.Id)
        {
            Exception.CurrentValue = value;
            return true;
        }
        if (symbol_isinstance == key.Id)
        {
            isinstance.CurrentValue = value;
            return true;
        }
        if (symbol_issubclass == key.Id)
        {
            issubclass.CurrentValue = value;
            return true;
        }
        if (symbol_Saved_Files == key.Id)
        {
            Saved_Files = value;
            return true;
        }
        if (symbol_open == key.Id)
        {
            open.CurrentValue = value;
            return true;
        }
        if (symbol_len == key.Id)
        {
            len.CurrentValue = value;
            return true;
        }
        if (symbol_ExitException == key.Id)
        {
            ExitException = value;
            return true;
        }
        if (symbol_str == key.Id)
        {
            str.CurrentValue = value;
            return true;
        }
        if (symbol_Error_Severity == key.Id)
        {
            Error_Severity = value;
            return true;
        }
        if (symbol_int == key.Id)
        {
            @int.CurrentValue = value;
            return true;
        }
        if (symbol_False == key.Id)
        {
            False.CurrentValue = value;
            return true;
        }
        if (symbol_staticmethod == key.Id)
        {
            @staticmethod.CurrentValue = value;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns ExtraKeysCache itself, the same array instance on every call.
    /// </summary>
    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }

    /// <summary>
    /// Builds the class namespace that Initialize passes to Ops.MakeClass. Class constants come
    /// first, then the shared state slots, then each method wrapped as a Python function whose name
    /// array gives the Python parameter names.
    /// </summary>
    private static Dict RPC_ManagerClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(40);
        classDict[(object)"__module__"] = __name__;
        // Folder name that _aliases_directory_helper joins under Saved_Files.ROOT_FOLDER_NAME.
        classDict[(object)"ALIASES_FOLDER_NAME"] = "aliases";
        // Each setting has a REGKEY, DEFAULT and DOCSTRING triple. Initialize registers each
        // triple together, and readers pass the REGKEY and DEFAULT to get_registry_value.
        classDict[(object)"MAX_BUFFER_ITEMS_REGKEY"] = "RPC_MAX_BUFFER_ITEMS";
        classDict[(object)"MAX_BUFFER_ITEMS_DEFAULT"] = fmh;
        classDict[(object)"MAX_BUFFER_ITEMS_DOCSTRING"] = "The most RPC responses and events kept for polling; the oldest are dropped first.";
        classDict[(object)"USE_TIMESTAMPS_REGKEY"] = "RPC_USE_TIMESTAMPS";
        classDict[(object)"USE_TIMESTAMPS_DEFAULT"] = false;
        classDict[(object)"USE_TIMESTAMPS_DOCSTRING"] = "Adds a timestamp attribute to each RPC response and event.";
        classDict[(object)"USE_PUSH_REGKEY"] = "RPC_USE_PUSH";
        classDict[(object)"USE_PUSH_DEFAULT"] = false;
        classDict[(object)"USE_PUSH_DOCSTRING"] = "Pushes RPC responses and events to the Connectware server instead of keeping them for polling.";
        classDict[(object)"PUSHED_FILE_PREFIX_REGKEY"] = "RPC_PUSHED_FILE_PREFIX";
        classDict[(object)"PUSHED_FILE_PREFIX_DEFAULT"] = "RPC";
        classDict[(object)"PUSHED_FILE_PREFIX_DOCSTRING"] = "The start of the names of the files pushed to the Connectware server.";
        classDict[(object)"PUSHED_FILE_EXTENSION_REGKEY"] = "RPC_PUSHED_FILE_EXTENSION";
        classDict[(object)"PUSHED_FILE_EXTENSION_DEFAULT"] = "xml";
        classDict[(object)"PUSHED_FILE_EXTENSION_DOCSTRING"] = "The extension of the files pushed to the Connectware server.";
        // Class-wide slot that _set_push_registry_callback fills. Because it lives on the class,
        // all instances share the loaded module.
        classDict[(object)"cwm_module"] = null;
        // Starting values for tick's file naming. tick assigns them on self, after which each
        // instance keeps its own copies.
        classDict[(object)"prev_time_stamp"] = fmi;
        classDict[(object)"sequence_number"] = fmi;
        // Wrapped in staticmethod so it takes (key, new_value) with no self; Initialize and
        // __init__ both look it up on the class.
        classDict[(object)"_set_push_registry_callback"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function2(myModule__py, "_set_push_registry_callback", new CallTargetWithContext2(_set_push_registry_callback), new string[] { "key", "new_value" }, new object[0]));
        // Function1 through Function3 match the number of Python parameters listed, self included,
        // and the empty object array supplies no default values.
        classDict[(object)"__init__"] = new Function1(myModule__py, "__init__", new CallTargetWithContext1(RPC_Manager_init), new string[] { "self" }, new object[0]);
        classDict[(object)"_aliases_directory_helper"] = new Function1(myModule__py, "_aliases_directory_helper", new CallTargetWithContext1(_aliases_directory_helper), new string[] { "self" }, new object[0]);
        classDict[(object)"_read_alias_information"] = new Function1(myModule__py, "_read_alias_information", new CallTargetWithContext1(_read_alias_information), new string[] { "self" }, new object[0]);
        classDict[(object)"_write_alias_file"] = new Function3(myModule__py, "_write_alias_file", new CallTargetWithContext3(_write_alias_file), new string[] { "self", "filename", "content_str" }, new object[0]);
        classDict[(object)"_remove_alias_file"] = new Function2(myModule__py, "_remove_alias_file", new CallTargetWithContext2(_remove_alias_file), new string[] { "self", "filename" }, new object[0]);
        classDict[(object)"add_alias"] = new Function3(myModule__py, "add_alias", new CallTargetWithContext3(add_alias), new string[] { "self", "alias_name", "alias_value" }, new object[0]);
        classDict[(object)"remove_alias"] = new Function2(myModule__py, "remove_alias", new CallTargetWithContext2(remove_alias), new string[] { "self", "alias_name" }, new object[0]);
        classDict[(object)"register_method"] = new Function3(myModule__py, "register_method", new CallTargetWithContext3(register_method), new string[] { "self", "class_instance", "method" }, new object[0]);
        classDict[(object)"register_record_class"] = new Function2(myModule__py, "register_record_class", new CallTargetWithContext2(register_record_class), new string[] { "self", "record_class" }, new object[0]);
        classDict[(object)"process_message"] = new Function2(myModule__py, "process_message", new CallTargetWithContext2(process_message), new string[] { "self", "message" }, new object[0]);
        classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(handle_message), new string[] { "self", "message" }, new object[0]);
        classDict[(object)"generate_message"] = new Function3(myModule__py, "generate_message", new CallTargetWithContext3(generate_message), new string[] { "self", "message_type", "params_dict" }, new object[0]);
        classDict[(object)"store_message"] = new Function2(myModule__py, "store_message", new CallTargetWithContext2(store_message), new string[] { "self", "message" }, new object[0]);
        classDict[(object)"handle_output_request"] = new Function2(myModule__py, "handle_output_request", new CallTargetWithContext2(handle_output_request), new string[] { "self", "message" }, new object[0]);
        classDict[(object)"_buffer_object_to_tuple"] = new Function2(myModule__py, "_buffer_object_to_tuple", new CallTargetWithContext2(_buffer_object_to_tuple), new string[] { "self", "object" }, new object[0]);
        // tick takes only self; a caller moves messages through both buffers by calling it
        // repeatedly.
        classDict[(object)"tick"] = new Function1(myModule__py, "tick", new CallTargetWithContext1(tick), new string[] { "self" }, new object[0]);
        return classDict;
    }
}
