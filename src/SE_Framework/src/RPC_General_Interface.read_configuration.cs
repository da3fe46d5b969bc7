/*
 * Rebuilds the node's dynamically added configuration from saved text files, then deletes saved
 * folders that no longer match it. _read_configuration runs six phases in a fixed order: it
 * imports the modules listed in MODULES_FILE and refreshes the known classes, adds interfaces from
 * INTERFACES_FILE, and adds endpoints from ENDPOINTS_FILE. It then deletes endpoint folders under
 * Saved_Files.ROOT_FOLDER_NAME that have no endpoint, adds clusters from CLUSTERS_FILE to
 * endpoints that exist, and deletes cluster folders that have no matching cluster. All shared
 * state lives on self: dynamic_modules, the class tables and zigbee_node with its endpoints, and
 * every outcome is reported through self._send_error_message with an Error_Severity level. Each
 * phase traps Python Exception instances itself, so a missing file or a bad line is logged and the
 * next phase still runs, while an exception that is not an Exception is rethrown and ends the
 * method.
 */
using System;
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_General_Interface : CompiledModule {
    /// <summary>
    /// self supplies the file path attributes, the class tables, zigbee_node and RPC_Manager, and
    /// context is used to resolve open, int, len, os, Saved_Files and the other names. The method
    /// returns null, which is Python's None, whenever it finishes, and nothing read from the files
    /// affects that return value.
    /// </summary>
    public static object _read_configuration(FunctionEnvironmentNDictionary context, object self) {
        // UpdateTraceBack receives this by ref. Every handler that swallows an exception sets it
        // back to false after ClearException, so a later failure in the same call is recorded
        // again.
        bool traceUpdated = default(bool);
        // Position value passed to every UpdateTraceBack call. It is reassigned before each step,
        // so a failure is attributed to the step that raised rather than to an earlier one.
        int lineNo = default(int);
        // Becomes true only after the last phase. The finally block uses it to tell a normal
        // return apart from an exception that is leaving the method.
        bool completed = false;
        // These locals hold Python objects and are reused across phases. entry, fields,
        // endpointId, optionalParams and error are reassigned in each phase, so no value carries
        // meaning from one phase into the next.
        object error, modulesFile, moduleLines, entry, importedModule, interfacesFile, interfaceLines, interfaceClass;
        object endpointsFile, endpointLines, fields, endpointClass, endpointId, optionalParams, endpoint;
        object root, folders, files, folder, nameParts, folderPath;
        object clustersFile, clusterLines, clusterClass, targetEndpoint, cluster, encryptionText;
        object endpointPath, subFolders, subFolder, clusterParts, clusterId;
        // Reset to false before each file phase and set to true right after open returns. The
        // outermost catch of that phase rethrows when it is true, so that catch handles only a
        // failed open, which is reported as missing saved data.
        bool fileOpened;
        int expected, actual;
        // iterator drives the loop of whichever phase is running. innerIterator is kept separate
        // for the nested walk in the cluster-folder pass, so the outer folder loop keeps its
        // place.
        IEnumerator iterator, innerIterator;
        object pythonException, matched, walkResult;
        object[] unpacked;
        object result;
        // The finally block at the end adds a traceback entry for any exception that escapes one
        // of the phase handlers.
        try {
            traceUpdated = false;
            lineNo = 883;
            lineNo = 891;
            fileOpened = false;
            try {
                lineNo = 892;
                // open(self.MODULES_FILE, "r"). If this raises an Exception, for example because
                // the file does not exist yet, the outermost handler logs a DEBUG note and the
                // interfaces phase runs next.
                modulesFile = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), Ops.GetAttr(context, self, new SymbolId(symbol_MODULES_FILE)), "r");
                fileOpened = true;
                lineNo = 896;
                try {
                    lineNo = 901;
                    if (Ops.IsNotRetBool(modulesFile, null)) {
                        lineNo = 902;
                        // Every line is read and the file is closed before any import runs, so an
                        // import that fails or takes long does not hold the file open.
                        moduleLines = Ops.CallWithContext(context, Ops.GetAttr(context, modulesFile, new SymbolId(symbol_readlines)));
                        lineNo = 903;
                        Ops.CallWithContext(context, Ops.GetAttr(context, modulesFile, new SymbolId(symbol_close)));
                        lineNo = 904;
                        iterator = Ops.GetEnumeratorForIteration(moduleLines);
                        while (true) {
                            if (!iterator.MoveNext()) {
                                break;
                            }
                            entry = iterator.Current;
                            lineNo = 905;
                            // strip removes the newline and surrounding whitespace. A blank or
                            // whitespace-only line therefore compares equal to the empty string
                            // and is skipped without logging.
                            entry = Ops.CallWithContext(context, Ops.GetAttr(context, entry, new SymbolId(symbol_strip)));
                            lineNo = 906;
                            if (Ops.EqualRetBool(entry, "")) {
                                lineNo = 907;
                                continue;
                            }
                            lineNo = 908;
                            // Each line has its own handler, so one module that fails to import is
                            // logged and the loop continues with the next line.
                            try {
                                lineNo = 909;
                                // The stripped line is passed to __import__ as the module name,
                                // and the returned module object is not used afterwards.
                                importedModule = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(__import__.CurrentValue, context, "__import__"), entry);
                                lineNo = 910;
                                // The name is appended to self.dynamic_modules only after the
                                // import succeeded, so a failing module never enters the list. A
                                // name repeated in the file is imported and appended again,
                                // because nothing here checks for duplicates.
                                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_dynamic_modules)), new SymbolId(AppendSymbol)), entry);
                                lineNo = 911;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("RPC Interface - Imported module %s", entry));
                            } catch (System.Exception ex) {
                                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                                pythonException = Ops.ExtractException(ex, context);
                                lineNo = 912;
                                // CheckException returns null when the caught exception is not an
                                // instance of Exception. Such an exception is rethrown, and
                                // because the enclosing handlers rethrow it as well, it leaves the
                                // method.
                                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                                if (matched == null) {
                                    throw;
                                }
                                error = matched;
                                lineNo = 913;
                                // Python % formatting with the tuple (entry, error) fills both
                                // placeholders, so the log names the module text and the error.
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Could not import module %s: %s", Ops.MakeTuple(new object[] { entry, error })));
                                // Clears the handled exception from context before the loop goes
                                // on, so it is not treated as still active during later lines.
                                Ops.ClearException(context);
                                traceUpdated = false;
                            }
                        }
                        lineNo = 915;
                        // Runs once after the whole loop, including when every import failed or
                        // the file held only blank lines. It runs before the interface, endpoint
                        // and cluster phases read the class tables on self. Because it is inside
                        // the middle handler, an Exception raised here is logged as a failure to
                        // read MODULES_FILE.
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__refresh_known_classes)));
                    }
                } catch (System.Exception ex) {
                    // Catches failures outside the per-line handler: readlines, close, the
                    // iteration itself or _refresh_known_classes. It logs an ERROR that names
                    // MODULES_FILE, closes the file, and lets the method continue with interfaces.
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                    pythonException = Ops.ExtractException(ex, context);
                    lineNo = 916;
                    matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    error = matched;
                    lineNo = 917;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Exception while reading %s: %s", Ops.MakeTuple(new object[] { Ops.GetAttr(context, self, new SymbolId(symbol_MODULES_FILE)), error })));
                    lineNo = 918;
                    // close can run here even when the normal path already closed the file after
                    // readlines. Closing an already closed Python file has no effect.
                    if (Ops.IsNotRetBool(modulesFile, null)) {
                        lineNo = 919;
                        Ops.CallWithContext(context, Ops.GetAttr(context, modulesFile, new SymbolId(symbol_close)));
                    }
                    Ops.ClearException(context);
                    traceUpdated = false;
                }
            } catch (System.Exception ex) {
                // Once the file is open, anything reaching this handler has already passed the
                // inner handlers. It is rethrown instead of being misreported as missing data.
                if (fileOpened) throw;
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                pythonException = Ops.ExtractException(ex, context);
                lineNo = 893;
                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                error = matched;
                lineNo = 894;
                // A failed open is reported at DEBUG, not ERROR, because having no saved module
                // list is an expected state. The interfaces phase runs next.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - No saved module configuration data found.");
                Ops.ClearException(context);
                traceUpdated = false;
            }
            lineNo = 922;
            // The flag is reset so that this phase's outer handler judges only this phase's open.
            fileOpened = false;
            try {
                lineNo = 923;
                // Same open-then-handle structure as the modules phase, here for
                // self.INTERFACES_FILE.
                interfacesFile = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), Ops.GetAttr(context, self, new SymbolId(symbol_INTERFACES_FILE)), "r");
                fileOpened = true;
                lineNo = 927;
                try {
                    lineNo = 931;
                    if (Ops.IsNotRetBool(interfacesFile, null)) {
                        lineNo = 932;
                        interfaceLines = Ops.CallWithContext(context, Ops.GetAttr(context, interfacesFile, new SymbolId(symbol_readlines)));
                        lineNo = 933;
                        Ops.CallWithContext(context, Ops.GetAttr(context, interfacesFile, new SymbolId(symbol_close)));
                        lineNo = 934;
                        iterator = Ops.GetEnumeratorForIteration(interfaceLines);
                        while (true) {
                            if (!iterator.MoveNext()) {
                                break;
                            }
                            entry = iterator.Current;
                            lineNo = 935;
                            entry = Ops.CallWithContext(context, Ops.GetAttr(context, entry, new SymbolId(symbol_strip)));
                            lineNo = 936;
                            if (Ops.EqualRetBool(entry, "")) {
                                lineNo = 937;
                                continue;
                            }
                            lineNo = 938;
                            try {
                                lineNo = 939;
                                // Each stripped line is used as a key into self.interface_classes.
                                // If that lookup raises an Exception, the per-line handler logs
                                // "Could not add interface" and the loop moves on.
                                interfaceClass = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_interface_classes)), entry);
                                lineNo = 940;
                                // add_interface gets the class and self.RPC_Manager as positional
                                // arguments and dynamically_added=True as a keyword. Its return
                                // value is not kept.
                                Ops.Call(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_add_interface)), new object[] { interfaceClass, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True") }, new string[] { "dynamically_added" });
                                lineNo = 941;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("RPC Interface - Added interface %s", entry));
                            } catch (System.Exception ex) {
                                // Per-line handler: the interface is not added, the line text and
                                // error are logged at ERROR, and the next line is processed.
                                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                                pythonException = Ops.ExtractException(ex, context);
                                lineNo = 942;
                                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                                if (matched == null) {
                                    throw;
                                }
                                error = matched;
                                lineNo = 943;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Could not add interface %s: %s", Ops.MakeTuple(new object[] { entry, error })));
                                Ops.ClearException(context);
                                traceUpdated = false;
                            }
                        }
                    }
                } catch (System.Exception ex) {
                    // Same role as the middle handler of the modules phase. Nothing runs after
                    // this loop, so only readlines, close or iteration failures land here, logged
                    // with INTERFACES_FILE.
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                    pythonException = Ops.ExtractException(ex, context);
                    lineNo = 945;
                    matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    error = matched;
                    lineNo = 946;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Exception while reading %s: %s", Ops.MakeTuple(new object[] { Ops.GetAttr(context, self, new SymbolId(symbol_INTERFACES_FILE)), error })));
                    lineNo = 947;
                    if (Ops.IsNotRetBool(interfacesFile, null)) {
                        lineNo = 948;
                        Ops.CallWithContext(context, Ops.GetAttr(context, interfacesFile, new SymbolId(symbol_close)));
                    }
                    Ops.ClearException(context);
                    traceUpdated = false;
                }
            } catch (System.Exception ex) {
                // As in the modules phase, an exception raised after the file was opened is
                // rethrown rather than reported as missing data.
                if (fileOpened) throw;
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                pythonException = Ops.ExtractException(ex, context);
                lineNo = 924;
                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                error = matched;
                lineNo = 925;
                // A missing interfaces file is logged at DEBUG, and the endpoints phase still
                // runs.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - No saved interface configuration data found.");
                Ops.ClearException(context);
                traceUpdated = false;
            }
            lineNo = 951;
            fileOpened = false;
            try {
                lineNo = 952;
                // Opens self.ENDPOINTS_FILE. Each non-blank line describes one endpoint as
                // whitespace-separated fields.
                endpointsFile = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), Ops.GetAttr(context, self, new SymbolId(symbol_ENDPOINTS_FILE)), "r");
                fileOpened = true;
                lineNo = 956;
                try {
                    lineNo = 960;
                    if (Ops.IsNotRetBool(endpointsFile, null)) {
                        lineNo = 961;
                        endpointLines = Ops.CallWithContext(context, Ops.GetAttr(context, endpointsFile, new SymbolId(symbol_readlines)));
                        lineNo = 962;
                        Ops.CallWithContext(context, Ops.GetAttr(context, endpointsFile, new SymbolId(symbol_close)));
                        lineNo = 963;
                        iterator = Ops.GetEnumeratorForIteration(endpointLines);
                        while (true) {
                            if (!iterator.MoveNext()) {
                                break;
                            }
                            entry = iterator.Current;
                            lineNo = 964;
                            entry = Ops.CallWithContext(context, Ops.GetAttr(context, entry, new SymbolId(symbol_strip)));
                            lineNo = 965;
                            if (Ops.EqualRetBool(entry, "")) {
                                lineNo = 966;
                                continue;
                            }
                            lineNo = 967;
                            try {
                                lineNo = 968;
                                // split with no argument breaks the line on runs of spaces or
                                // tabs, so fields may be separated by any amount of whitespace.
                                fields = Ops.CallWithContext(context, Ops.GetAttr(context, entry, new SymbolId(symbol_split)));
                                lineNo = 969;
                                // fields[fko] names the endpoint class, which is looked up in
                                // self.endpoint_classes. The same field is echoed in the DEBUG
                                // message.
                                endpointClass = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_classes)), Ops.GetIndex(fields, fko));
                                lineNo = 970;
                                // The endpoint id is fields[fkp] parsed by int with base fko. Text
                                // that is not valid in that base raises ValueError, and the line
                                // is skipped with an ERROR.
                                endpointId = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(fields, fkp), fko);
                                lineNo = 971;
                                // optionalParams starts empty for every line, so keywords from one
                                // line never carry over to the next.
                                optionalParams = Ops.MakeDict(0);
                                lineNo = 972;
                                // Each optional value is read only when the line has more fields
                                // than that value's index. len(fields) > fkq adds profile_id from
                                // fields[fkq], and the next two checks add device_id and
                                // device_version the same way, each on its own. A value whose
                                // check fails is simply not passed as a keyword.
                                if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), fields), fkq)) {
                                    lineNo = 973;
                                    // SetIndexStackHelper stores the parsed value under the key
                                    // "profile_id" in optionalParams.
                                    Ops.SetIndexStackHelper(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(fields, fkq), fko), optionalParams, "profile_id");
                                }
                                lineNo = 974;
                                if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), fields), fkn)) {
                                    lineNo = 975;
                                    Ops.SetIndexStackHelper(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(fields, fkn), fko), optionalParams, "device_id");
                                }
                                lineNo = 976;
                                if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), fields), fkr)) {
                                    lineNo = 977;
                                    Ops.SetIndexStackHelper(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(fields, fkr), fko), optionalParams, "device_version");
                                }
                                lineNo = 978;
                                // add_endpoint receives the class positionally, endpoint_id and
                                // dynamically_added=True as keywords, and the entries of
                                // optionalParams unpacked as further keywords. The returned
                                // endpoint object is read back for the log.
                                endpoint = Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_add_endpoint)), new object[] { endpointClass, endpointId, Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True") }, new string[] { "endpoint_id", "dynamically_added" }, null, optionalParams);
                                lineNo = 982;
                                // The log shows the endpoint's own endpoint_id and profile_id
                                // attributes rather than the parsed text. With %02X and %04X, an
                                // id of 10 prints as 0x0A and a profile of 260 prints as 0x0104.
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("RPC Interface - Added endpoint of type %s, ID = 0x%02X, profile = 0x%04X", Ops.MakeTuple(new object[] { Ops.GetIndex(fields, fko), Ops.GetAttr(context, endpoint, new SymbolId(symbol_endpoint_id)), Ops.GetAttr(context, endpoint, new SymbolId(symbol_profile_id)) })));
                            } catch (System.Exception ex) {
                                // Any failure in parsing, lookup or add_endpoint for this line
                                // lands here, including an IndexError when the line lacks field
                                // fko or fkp. That endpoint is then absent, so the next pass
                                // deletes its saved folder and any cluster lines for it fail.
                                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                                pythonException = Ops.ExtractException(ex, context);
                                lineNo = 983;
                                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                                if (matched == null) {
                                    throw;
                                }
                                error = matched;
                                lineNo = 984;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Could not add endpoint %s: %s", Ops.MakeTuple(new object[] { entry, error })));
                                Ops.ClearException(context);
                                traceUpdated = false;
                            }
                        }
                    }
                } catch (System.Exception ex) {
                    // Middle handler for ENDPOINTS_FILE. It logs the error with the file name and
                    // closes the file, and the folder pass below still runs.
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                    pythonException = Ops.ExtractException(ex, context);
                    lineNo = 986;
                    matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    error = matched;
                    lineNo = 987;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Exception while reading %s: %s", Ops.MakeTuple(new object[] { Ops.GetAttr(context, self, new SymbolId(symbol_ENDPOINTS_FILE)), error })));
                    lineNo = 988;
                    if (Ops.IsNotRetBool(endpointsFile, null)) {
                        lineNo = 989;
                        Ops.CallWithContext(context, Ops.GetAttr(context, endpointsFile, new SymbolId(symbol_close)));
                    }
                    Ops.ClearException(context);
                    traceUpdated = false;
                }
            } catch (System.Exception ex) {
                // Rethrows anything raised after the endpoints file was opened, as in the earlier
                // phases.
                if (fileOpened) throw;
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                pythonException = Ops.ExtractException(ex, context);
                lineNo = 953;
                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                error = matched;
                lineNo = 954;
                // A missing endpoints file is logged at DEBUG. The folder pass below then compares
                // folders against whatever endpoints zigbee_node already holds.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - No saved endpoint configuration data found.");
                Ops.ClearException(context);
                traceUpdated = false;
            }
            lineNo = 991;
            try {
                lineNo = 994;
                // Runs after all endpoint lines are processed, so folders are compared with the
                // final set of endpoints. os.walk starts on Saved_Files.ROOT_FOLDER_NAME, and the
                // attribute named by SymbolId(109) on its result is called. That value must unpack
                // into exactly three items, root, folders and files, or
                // ValueErrorForUnpackMismatch ends this pass at the handler below.
                walkResult = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(os, context, "os"), new SymbolId(symbol_walk)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ROOT_FOLDER_NAME))), new SymbolId(109)));
                expected = 3;
                unpacked = new object[expected];
                iterator = Ops.GetEnumeratorForUnpack(walkResult);
                actual = Ops.GetEnumeratorValues(iterator, ref unpacked);
                if (expected != actual) throw Ops.ValueErrorForUnpackMismatch(expected, actual);
                root = unpacked[0];
                folders = unpacked[1];
                files = unpacked[2];
                lineNo = 995;
                // Only the folders listed in that one triple are visited. Deeper subfolders are
                // not examined in this pass.
                iterator = Ops.GetEnumeratorForIteration(folders);
                while (true) {
                    if (!iterator.MoveNext()) {
                        break;
                    }
                    folder = iterator.Current;
                    lineNo = 996;
                    // Only folders whose names begin with Saved_Files.ENDPOINT_FOLDER_NAME are
                    // considered, and all others are left in place.
                    if (Ops.IsTrue(Ops.CallWithContext(context, Ops.GetAttr(context, folder, new SymbolId(symbol_startswith)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ENDPOINT_FOLDER_NAME))))) {
                        lineNo = 998;
                        // The folder name is split on "_", and part fkp is parsed by int in base
                        // fks to get the endpoint id. A name with too few parts or an unparsable
                        // part raises, and since there is no per-folder handler, the whole pass
                        // stops and later folders stay unchecked.
                        nameParts = Ops.CallWithContext(context, Ops.GetAttr(context, folder, new SymbolId(symbol_split)), "_");
                        lineNo = 999;
                        endpointId = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(nameParts, fkp), fks);
                        lineNo = 1000;
                        // A folder is deleted only when its id is not in zigbee_node.endpoints.
                        // This includes folders of endpoints whose line failed to load above.
                        if (Ops.NotInRetBool(endpointId, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)))) {
                            lineNo = 1001;
                            // The path is ROOT_FOLDER_NAME and the folder name joined with "/",
                            // and it is passed to Misc_Utilities.delete_folder.
                            folderPath = Ops.Add(Ops.Add(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ROOT_FOLDER_NAME)), "/"), folder);
                            lineNo = 1002;
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_delete_folder)), folderPath);
                        }
                    }
                }
            } catch (System.Exception ex) {
                // Any Exception from the walk, a name parse or delete_folder ends this pass with a
                // single ERROR message. The cluster phase still runs.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                pythonException = Ops.ExtractException(ex, context);
                lineNo = 1003;
                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                error = matched;
                lineNo = 1004;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC_General_Interface - Error while removing unused endpoint folders: %s", error));
                Ops.ClearException(context);
                traceUpdated = false;
            }
            lineNo = 1007;
            // Reset so that the clusters phase's outer handler judges only the open of
            // CLUSTERS_FILE.
            fileOpened = false;
            try {
                lineNo = 1008;
                // Opens self.CLUSTERS_FILE. Each non-blank line names a cluster class, the id of
                // the endpoint that owns it, and up to three optional fields.
                clustersFile = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), Ops.GetAttr(context, self, new SymbolId(symbol_CLUSTERS_FILE)), "r");
                fileOpened = true;
                lineNo = 1012;
                try {
                    lineNo = 1016;
                    if (Ops.IsNotRetBool(clustersFile, null)) {
                        lineNo = 1017;
                        clusterLines = Ops.CallWithContext(context, Ops.GetAttr(context, clustersFile, new SymbolId(symbol_readlines)));
                        lineNo = 1018;
                        Ops.CallWithContext(context, Ops.GetAttr(context, clustersFile, new SymbolId(symbol_close)));
                        lineNo = 1019;
                        iterator = Ops.GetEnumeratorForIteration(clusterLines);
                        while (true) {
                            if (!iterator.MoveNext()) {
                                break;
                            }
                            entry = iterator.Current;
                            lineNo = 1020;
                            entry = Ops.CallWithContext(context, Ops.GetAttr(context, entry, new SymbolId(symbol_strip)));
                            lineNo = 1021;
                            if (Ops.EqualRetBool(entry, "")) {
                                lineNo = 1022;
                                continue;
                            }
                            lineNo = 1023;
                            try {
                                lineNo = 1024;
                                fields = Ops.CallWithContext(context, Ops.GetAttr(context, entry, new SymbolId(symbol_split)));
                                lineNo = 1025;
                                // fields[fko] selects the class from self.cluster_classes.
                                // fields[fkp], parsed in base fko, is the id of the endpoint that
                                // will own the cluster.
                                clusterClass = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_cluster_classes)), Ops.GetIndex(fields, fko));
                                lineNo = 1026;
                                endpointId = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(fields, fkp), fko);
                                lineNo = 1027;
                                optionalParams = Ops.MakeDict(0);
                                lineNo = 1028;
                                // When there are more than fkq fields, the role is chosen
                                // case-insensitively. "server" or "Server" gives
                                // Cluster_Type.SERVER, and any other text, such as "client" or a
                                // misspelling, gives Cluster_Type.CLIENT. With fewer fields, no
                                // server_or_client keyword is passed.
                                if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), fields), fkq)) {
                                    lineNo = 1029;
                                    if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(fields, fkq), new SymbolId(symbol_upper))), "SERVER")) {
                                        lineNo = 1030;
                                        Ops.SetIndexStackHelper(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER)), optionalParams, "server_or_client");
                                    } else {
                                        lineNo = 1032;
                                        Ops.SetIndexStackHelper(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_CLIENT)), optionalParams, "server_or_client");
                                    }
                                }
                                lineNo = 1033;
                                if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), fields), fkn)) {
                                    lineNo = 1034;
                                    // cluster_id is taken from fields[fkn], parsed in base fko,
                                    // and only when the line has more than fkn fields.
                                    Ops.SetIndexStackHelper(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(fields, fkn), fko), optionalParams, "cluster_id");
                                }
                                lineNo = 1035;
                                if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), fields), fkr)) {
                                    lineNo = 1036;
                                    // Encryption is on only for the text TRUE in any letter case,
                                    // such as "true". Every other value, including "1" or "yes",
                                    // sets enable_APS_encryption to False.
                                    if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(fields, fkr), new SymbolId(symbol_upper))), "TRUE")) {
                                        lineNo = 1037;
                                        Ops.SetIndexStackHelper(Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True"), optionalParams, "enable_APS_encryption");
                                    } else {
                                        lineNo = 1039;
                                        Ops.SetIndexStackHelper(Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"), optionalParams, "enable_APS_encryption");
                                    }
                                }
                                lineNo = 1041;
                                // The check runs before the endpoints table is indexed, so a line
                                // naming an absent endpoint fails with a readable message. For
                                // example, endpointId 5 gives "Endpoint 0x05 does not exist.",
                                // logged by the per-line handler as "Could not add cluster".
                                if (Ops.NotInRetBool(endpointId, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)))) {
                                    lineNo = 1042;
                                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Endpoint 0x%02X does not exist.", endpointId)), null, null);
                                }
                                lineNo = 1043;
                                targetEndpoint = Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), endpointId);
                                lineNo = 1044;
                                // add_cluster on the owning endpoint receives the class
                                // positionally, dynamically_added=True, and the optional keywords
                                // collected above.
                                cluster = Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, targetEndpoint, new SymbolId(symbol_add_cluster)), new object[] { clusterClass, Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True") }, new string[] { "dynamically_added" }, null, optionalParams);
                                lineNo = 1047;
                                // The log reads the settings back from the created cluster, so it
                                // also reports values for lines that passed no role or encryption
                                // keyword.
                                if (Ops.IsTrue(Ops.GetAttr(context, cluster, new SymbolId(symbol_enable_APS_encryption)))) {
                                    lineNo = 1048;
                                    encryptionText = "True";
                                } else {
                                    lineNo = 1050;
                                    encryptionText = "False";
                                }
                                lineNo = 1051;
                                // The server or client wording follows the cluster's own
                                // server_or_client attribute. For example, endpoint 1 with
                                // cluster_id 6 is logged as "endpoint 0x01, ID = 0x0006".
                                if (Ops.EqualRetBool(Ops.GetAttr(context, cluster, new SymbolId(symbol_server_or_client)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER)))) {
                                    lineNo = 1052;
                                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("RPC Interface - Added server cluster of type %s to endpoint 0x%02X, ID = 0x%04X, enable APS encryption = %s", Ops.MakeTuple(new object[] { Ops.GetIndex(fields, fko), endpointId, Ops.GetAttr(context, cluster, new SymbolId(symbol_cluster_id)), encryptionText })));
                                } else {
                                    lineNo = 1055;
                                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("RPC Interface - Added client cluster of type %s to endpoint 0x%02X, ID = 0x%04X, enable APS encryption = %s", Ops.MakeTuple(new object[] { Ops.GetIndex(fields, fko), endpointId, Ops.GetAttr(context, cluster, new SymbolId(symbol_cluster_id)), encryptionText })));
                                }
                            } catch (System.Exception ex) {
                                // Per-line handler for clusters: the line text and error are
                                // logged at ERROR, and the loop goes on with the next line.
                                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                                pythonException = Ops.ExtractException(ex, context);
                                lineNo = 1057;
                                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                                if (matched == null) {
                                    throw;
                                }
                                error = matched;
                                lineNo = 1058;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Could not add cluster %s: %s", Ops.MakeTuple(new object[] { entry, error })));
                                Ops.ClearException(context);
                                traceUpdated = false;
                            }
                        }
                    }
                } catch (System.Exception ex) {
                    // Middle handler for CLUSTERS_FILE. It logs the error with the file name and
                    // closes the file, and the cluster-folder pass still runs.
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                    pythonException = Ops.ExtractException(ex, context);
                    lineNo = 1060;
                    matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    error = matched;
                    lineNo = 1061;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC Interface - Exception while reading %s: %s", Ops.MakeTuple(new object[] { Ops.GetAttr(context, self, new SymbolId(symbol_CLUSTERS_FILE)), error })));
                    lineNo = 1062;
                    if (Ops.IsNotRetBool(clustersFile, null)) {
                        lineNo = 1063;
                        Ops.CallWithContext(context, Ops.GetAttr(context, clustersFile, new SymbolId(symbol_close)));
                    }
                    Ops.ClearException(context);
                    traceUpdated = false;
                }
            } catch (System.Exception ex) {
                // Rethrows anything raised after the clusters file was opened, as in the earlier
                // phases.
                if (fileOpened) throw;
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                pythonException = Ops.ExtractException(ex, context);
                lineNo = 1009;
                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                error = matched;
                lineNo = 1010;
                // A missing clusters file is logged at DEBUG. The pass below then compares folders
                // against the clusters already held by each endpoint.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - No saved cluster configuration data found.");
                Ops.ClearException(context);
                traceUpdated = false;
            }
            lineNo = 1065;
            try {
                lineNo = 1068;
                // Runs after the cluster phase, so only cluster folders with no matching cluster
                // on a loaded endpoint are removed. The walk and the three-item unpacking rule are
                // the same as in the endpoint-folder pass.
                walkResult = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(os, context, "os"), new SymbolId(symbol_walk)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ROOT_FOLDER_NAME))), new SymbolId(109)));
                expected = 3;
                unpacked = new object[expected];
                iterator = Ops.GetEnumeratorForUnpack(walkResult);
                actual = Ops.GetEnumeratorValues(iterator, ref unpacked);
                if (expected != actual) throw Ops.ValueErrorForUnpackMismatch(expected, actual);
                root = unpacked[0];
                folders = unpacked[1];
                files = unpacked[2];
                lineNo = 1069;
                iterator = Ops.GetEnumeratorForIteration(folders);
                while (true) {
                    if (!iterator.MoveNext()) {
                        break;
                    }
                    folder = iterator.Current;
                    lineNo = 1070;
                    if (Ops.IsTrue(Ops.CallWithContext(context, Ops.GetAttr(context, folder, new SymbolId(symbol_startswith)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ENDPOINT_FOLDER_NAME))))) {
                        lineNo = 1072;
                        nameParts = Ops.CallWithContext(context, Ops.GetAttr(context, folder, new SymbolId(symbol_split)), "_");
                        lineNo = 1073;
                        // The endpoint id is recovered from the folder name exactly as in the
                        // endpoint-folder pass, from part fkp in base fks.
                        endpointId = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(nameParts, fkp), fks);
                        lineNo = 1075;
                        endpointPath = Ops.Add(Ops.Add(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ROOT_FOLDER_NAME)), "/"), folder);
                        lineNo = 1076;
                        // A second walk starts on this endpoint's folder with the same three-item
                        // rule, and only the subfolders in that triple are checked.
                        walkResult = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(os, context, "os"), new SymbolId(symbol_walk)), endpointPath), new SymbolId(109)));
                        expected = 3;
                        unpacked = new object[expected];
                        // innerIterator is used so that iterator keeps its position in the outer
                        // list of endpoint folders.
                        innerIterator = Ops.GetEnumeratorForUnpack(walkResult);
                        actual = Ops.GetEnumeratorValues(innerIterator, ref unpacked);
                        if (expected != actual) throw Ops.ValueErrorForUnpackMismatch(expected, actual);
                        root = unpacked[0];
                        subFolders = unpacked[1];
                        files = unpacked[2];
                        lineNo = 1077;
                        innerIterator = Ops.GetEnumeratorForIteration(subFolders);
                        while (true) {
                            if (!innerIterator.MoveNext()) {
                                break;
                            }
                            subFolder = innerIterator.Current;
                            lineNo = 1078;
                            // Only subfolders whose names begin with
                            // Saved_Files.CLUSTER_FOLDER_NAME are considered.
                            if (Ops.IsTrue(Ops.CallWithContext(context, Ops.GetAttr(context, subFolder, new SymbolId(symbol_startswith)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_CLUSTER_FOLDER_NAME))))) {
                                lineNo = 1079;
                                folderPath = Ops.Add(Ops.Add(endpointPath, "/"), subFolder);
                                lineNo = 1081;
                                clusterParts = Ops.CallWithContext(context, Ops.GetAttr(context, subFolder, new SymbolId(symbol_split)), "_");
                                lineNo = 1082;
                                // The cluster id is part fkp of the subfolder name split on "_",
                                // parsed in base fks. A bad name raises and ends the whole pass.
                                clusterId = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.GetIndex(clusterParts, fkp), fks);
                                lineNo = 1083;
                                // Part fkq picks the table to check: a value equal to
                                // Saved_Files.SERVER_CLUSTER_NAME uses server_clusters, and any
                                // other value uses client_clusters of the same endpoint.
                                if (Ops.EqualRetBool(Ops.GetIndex(clusterParts, fkq), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_SERVER_CLUSTER_NAME)))) {
                                    lineNo = 1084;
                                    // Indexing zigbee_node.endpoints with endpointId requires the
                                    // endpoint to exist. The earlier endpoint-folder pass deletes
                                    // folders without an endpoint when it completes, but if one is
                                    // still present, this raises and ends this pass at the handler
                                    // below.
                                    if (Ops.NotInRetBool(clusterId, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), endpointId), new SymbolId(symbol_server_clusters)))) {
                                        lineNo = 1085;
                                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_delete_folder)), folderPath);
                                    }
                                } else {
                                    lineNo = 1087;
                                    if (Ops.NotInRetBool(clusterId, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), endpointId), new SymbolId(symbol_client_clusters)))) {
                                        lineNo = 1088;
                                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_delete_folder)), folderPath);
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (System.Exception ex) {
                // Any Exception from the walks, a name parse, a table lookup or delete_folder
                // stops the cluster-folder pass with one ERROR message.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
                pythonException = Ops.ExtractException(ex, context);
                lineNo = 1089;
                matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                error = matched;
                lineNo = 1090;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("RPC_General_Interface - Error while removing unused cluster folders: %s", error));
                Ops.ClearException(context);
                traceUpdated = false;
            }
            // Reached after all six phases, whether or not any of them logged errors.
            result = null;
            completed = true;
        } finally {
            // Runs only when an exception escapes. It records the last lineNo and passes
            // traceUpdated by ref, as the handlers do.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "_read_configuration", ref traceUpdated);
        }
        return result;
    }
}
