/*
 * Sets up this module's global state when IronPython runs Initialize. It binds the imported
 * modules and shifts one time-cluster attribute. It then fills lookup tables of status, device,
 * cluster and unit descriptions, builds a reverse map of ZCL type codes, and creates the
 * hex_str_to_bin_str function and six classes. Each result is kept in a field of this partial
 * class, where the class-body builders and method bodies read it later. GUI_Extension.__init__
 * then connects one form to the zigbee module and three cluster classes through shared callbacks,
 * so Initialize must have finished before any instance is built.
 */
using System;
using IronPython.Compiler; 
using IronPython.Runtime.Exceptions; 
using IronPython.Runtime.Types; 
using IronPython.Runtime.Operations; 
using IronPython.Runtime; 
using IronPython.Runtime.Calls; 


public partial class gui_extension : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Runs the module body top to bottom, and the order matters because later steps read fields
    /// bound by earlier ones. ZCL_Profile is imported before the UTC_OFFSET change and ZCL_Types
    /// before the type-name loop. SE_Profile, Misc_Types and ZCL_Cluster are imported before the
    /// classes that derive from their members.
    /// </summary>
    public override void Initialize() {
        // retValue is null here, so __doc__ becomes None and the module has no docstring.
        object retValue = null;
        __doc__.CurrentValue = retValue;
        int finallyReturnLine = 1;
        // Each Import binds a module object to the field of the same name; later code reaches
        // these modules only through those fields, passing them through CheckInitializedOrBuiltin
        // first.
        System = IronPython.Runtime.Operations.Ops.Import(myModule__py, "System");
        finallyReturnLine = 2;
        // ImportStar copies the public names of System.Windows.Forms into module scope instead of
        // binding one field, so the form types can be used unqualified.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "System.Windows.Forms");
        finallyReturnLine = 33;
        @string = IronPython.Runtime.Operations.Ops.Import(myModule__py, "string");
        finallyReturnLine = 34;
        os = IronPython.Runtime.Operations.Ops.Import(myModule__py, "os");
        finallyReturnLine = 37;
        zigbee = IronPython.Runtime.Operations.Ops.Import(myModule__py, "zigbee");
        finallyReturnLine = 38;
        serial = IronPython.Runtime.Operations.Ops.Import(myModule__py, "serial");
        finallyReturnLine = 39;
        @struct = IronPython.Runtime.Operations.Ops.Import(myModule__py, "struct");
        finallyReturnLine = 40;
        time = IronPython.Runtime.Operations.Ops.Import(myModule__py, "time");
        finallyReturnLine = 42;
        ZigBee_Node = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZigBee_Node");
        finallyReturnLine = 43;
        install_code = IronPython.Runtime.Operations.Ops.Import(myModule__py, "install_code");
        finallyReturnLine = 44;
        // Same kind of star import for SE_Constants; its names land directly in module scope
        // rather than in a field.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "SE_Constants");
        finallyReturnLine = 45;
        ZCL_Cluster = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Cluster");
        finallyReturnLine = 46;
        ZCL_Conversation = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Conversation");
        finallyReturnLine = 48;
        ZCL_Attribute = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Attribute");
        finallyReturnLine = 49;
        ZCL_Types = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Types");
        finallyReturnLine = 50;
        SE_Profile = IronPython.Runtime.Operations.Ops.Import(myModule__py, "SE_Profile");
        finallyReturnLine = 51;
        ZCL_Profile = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Profile");
        finallyReturnLine = 52;
        Misc_Types = IronPython.Runtime.Operations.Ops.Import(myModule__py, "Misc_Types");
        finallyReturnLine = 54;
        // Adds b to ZCL_Profile.ZCL_TimeCluster_server.UTC_OFFSET and writes the sum back onto
        // that shared class, so every user of the class sees the shifted offset. Running
        // Initialize again would add b a second time. The class is looked up twice, once to read
        // the attribute and once to write it.
        object timeCluster = IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, myModule__py, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server));
        object shiftedOffset = IronPython.Runtime.Operations.Ops.Add(b, IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, timeCluster, new SymbolId(symbol_UTC_OFFSET)));
        IronPython.Runtime.Operations.Ops.SetAttrStackHelper(shiftedOffset, IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, myModule__py, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_UTC_OFFSET), myModule__py);
        finallyReturnLine = 55;
        ZCL_Endpoint = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Endpoint");
        finallyReturnLine = 57;
        // Status descriptions keyed by the short-named fields; the dictionary is presized for its
        // 24 entries. If two of these fields held equal values, the later assignment would
        // overwrite the earlier text. Each text starts with its own hex status code for display.
        IronPython.Runtime.Dict dict3 = IronPython.Runtime.Operations.Ops.MakeDict(24);
        dict3[d] = "0x00 - Success: Joined or formed Network";
        dict3[g] = "0x21 - Scan found no PANs";
        dict3[h] = "0x22 - Scan found no valid PANs based on current SC and ID settings ";
        dict3[i] = "0x23 - Valid Coordinator or Routers found, but they are not allowing joining (NJ expired)";
        dict3[j] = "0x24 ? No joinable beacons were found";
        dict3[k] = "0x25 ? Unexpected state, node should not be attempting to join at this time";
        dict3[o] = "0x27 - Node Joining attempt failed (typically due to incompatible security settings)";
        dict3[q] = "0x2A - Coordinator Start attempt failed";
        dict3[r] = "0x2B - Checking for an existing coordinator";
        dict3[t] = "0x2C ? Attempt to leave the network failed";
        dict3[u] = "0x30 ? Discovering key establishment endpoint";
        dict3[v] = "0x31 ? Key establishment endpoint discovery failed";
        dict3[w] = "0x32 ? Initiate key establishment response not received";
        dict3[y] = "0x33 ? Ephemeral data response not received";
        dict3[z] = "0x34 ? Confirm key response not received";
        dict3[aa] = "0x36 ? Received terminate request";
        dict3[ab] = "0x3A ? Key establishment transmission failed";
        dict3[ac] = "0x3B ? Invalid certificate";
        dict3[ad] = "0x3C ? Key establishment not allowed";
        dict3[ae] = "0xAB - Attempted to join a device that did not respond.";
        dict3[af] = "0xAC - Secure join error - network security key received unsecured";
        dict3[ag] = "0xAD - Secure join error - network security key not received";
        dict3[ah] = "0xAF - Secure join error - joining device does not have the right preconfigured link key";
        dict3[ai] = "0xFF - Scanning for a ZigBee network (routers and end devices)";
        AI_Status_Codes = dict3;
        finallyReturnLine = 83;
        // Device descriptions keyed by two-element tuples. Every key has aj as its first element
        // and differs only in the second, so a lookup needs the exact pair, e.g. (aj, an) gives
        // "In-Premise Display".
        IronPython.Runtime.Dict dict4 = IronPython.Runtime.Operations.Ops.MakeDict(8);
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, ak)] = "Range Extender";
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, al)] = "Energy Service Portal";
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, am)] = "Metering Device";
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, an)] = "In-Premise Display";
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, ao)] = "Programmable Communicating Thermostate (PCT)";
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, ap)] = "Load Control Device";
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, aq)] = "Smart Appliance";
        dict4[IronPython.Runtime.Operations.Ops.MakeTuple(aj, ar)] = "Prepayment Terminal";
        DEVICE_NAMES = dict4;
        finallyReturnLine = 91;
        finallyReturnLine = 94;
        // Cluster names for 13 keys. Several keys (d, at, au, av) are the same fields used in
        // other tables, so one key value means different things depending on which table is
        // consulted.
        IronPython.Runtime.Dict dict5 = IronPython.Runtime.Operations.Ops.MakeDict(13);
        dict5[d] = "Basic";
        dict5[at] = "Power Configuration";
        dict5[au] = "Identify";
        dict5[av] = "Alarms";
        dict5[aw] = "Time";
        dict5[ax] = "Commissioning";
        dict5[ay] = "Price";
        dict5[az] = "Demand Response and Load Control";
        dict5[ba] = "Simple Metering";
        dict5[bb] = "Message";
        dict5[bc] = "Smart Energy Tunneling (Complex Metering)";
        dict5[bd] = "Pre-Payment";
        dict5[be] = "Key Establishment";
        CLUSTER_NAMES = dict5;
        finallyReturnLine = 107;
        finallyReturnLine = 110;
        // Unit-of-measure descriptions for metering, 20 entries: ten pure binary forms followed by
        // ten BCD forms of the same units.
        IronPython.Runtime.Dict dict6 = IronPython.Runtime.Operations.Ops.MakeDict(20);
        dict6[d] = "kW (kilo-Watts) & kWh (kilo-WattHours) in pure Binary format.";
        dict6[at] = "m3 (Cubic Meter) & m3/h (Cubic Meter per Hour) in pure Binary format.";
        dict6[bf] = "ft3 (Cubic Feet) & ft3/h (Cubic Feet per Hour) in pure Binary format.";
        dict6[au] = "ccf ((100 or Centum) Cubic Feet) & ccf/h ((100 or Centum) Cubic Feet per Hour) in pure Binary format.";
        dict6[bg] = "US gl (US Gallons) & US gl/h (US Gallons per Hour) in pure Binary format.";
        dict6[bh] = "IMP gl (Imperial Gallons) & IMP gl/h (Imperial Gallons per Hour) in pure Binary format.";
        dict6[bi] = "BTUs & BTU/h in pure Binary format.";
        dict6[bj] = "Liters & l/h (Liters per Hour) in pure Binary format";
        dict6[ak] = "kPA(gauge) in pure Binary format.";
        dict6[av] = "kPA(absolute) in pure Binary format.";
        dict6[bk] = "kW (kilo-Watts) & kWh (kilo-WattHours) in BCD format";
        dict6[bl] = "m3 (Cubic Meter) & m3/h (Cubic Meter per Hour) in BCD format";
        dict6[bm] = "ft3 (Cubic Feet) & ft3/h (Cubic Feet per Hour) in BCD format";
        dict6[bn] = "ccf ((100 or Centum) Cubic Feet) & ccf/h ((100 or Centum) Cubic Feet perHour) in BCD format";
        dict6[bo] = "US gl (US Gallons) & US gl/h (US Gallons per Hour) in BCD format";
        dict6[bp] = "IMP gl (Imperial Gallons) & IMP gl/h (Imperial Gallons per Hour) in BCDformat";
        dict6[bq] = "BTUs & BTU/h in BCD format";
        dict6[br] = "Liters & l/h (Liters per Hour) in BCD format";
        dict6[bs] = "kPA(gauge) in BCD format.";
        dict6[bt] = "kPA(absolute) in BCD format.";
        UNIT_OF_MEASURE = dict6;
        finallyReturnLine = 131;
        // Starts empty and is filled by the loop below as a reverse lookup.
        ZCL_TYPE_NAMES = IronPython.Runtime.Operations.Ops.MakeDict(0);
        finallyReturnLine = 132;
        // Reads two attributes in turn from ZCL_Types.ZCL_Type and calls the second with no
        // arguments; the result is iterated and each item is treated as a pair.
        object zclTypeClass = IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, myModule__py, "ZCL_Types"), new SymbolId(symbol_ZCL_Type));
        object itemsMethod = IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, zclTypeClass, new SymbolId(49)), new SymbolId(140));
        System.Collections.IEnumerator enumerator3 = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, itemsMethod));
        while (true) {
            if (!enumerator3.MoveNext()) {
                break;
            }
            object dictValue3 = enumerator3.Current;
            int num4 = 2;
            object[] objArray1 = new object[num4];
            // Each item must unpack into exactly two values; any other length raises a ValueError
            // that reports the expected and actual counts.
            System.Collections.IEnumerator enumerator4 = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(dictValue3);
            int num5 = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator4, ref objArray1);
            if (num4 != num5) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(num4, num5);
            // key and value are module fields, not locals, so after the loop they still hold the
            // last pair seen, and they are left untouched when the sequence is empty.
            key = objArray1[0];
            value = objArray1[1];
            finallyReturnLine = 133;
            // Only pairs whose second element is an int are kept; pairs with other values are
            // skipped.
            if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, myModule__py, "isinstance"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(value, myModule__py, "value"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int")))) {
                finallyReturnLine = 134;
                // SetIndexStackHelper takes the value first, so this stores ZCL_TYPE_NAMES[value]
                // = key: the integer becomes the key and the pair's first element the stored
                // entry. If two pairs share an integer, the one iterated later wins.
                IronPython.Runtime.Operations.Ops.SetIndexStackHelper(IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(key, myModule__py, "key"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_TYPE_NAMES, myModule__py, "ZCL_TYPE_NAMES"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(value, myModule__py, "value"));
            }
        }
        finallyReturnLine = 135;
        finallyReturnLine = 142;
        // Wraps the static method as a callable with one positional parameter, hex_string, and no
        // default values; the filename and line set on its FunctionCode let tracebacks point into
        // gui_extension.py.
        IronPython.Runtime.Calls.Function1 Function5 = new IronPython.Runtime.Calls.Function1(myModule__py, "hex_str_to_bin_str", new IronPython.Runtime.Calls.CallTarget1(hex_str_to_bin_strFunction), new string[]{"hex_string"}, new object[0]);
        IronPython.Runtime.Calls.FunctionCode funcInfo2;
        (funcInfo2 = (IronPython.Runtime.Calls.FunctionCode)Function5.FunctionCode).SetLineNumber(142);
        funcInfo2.SetFilename("gui_extension.py");
        hex_str_to_bin_str = Function5;
        finallyReturnLine = 153;
        // GUI_Extension has an empty base tuple, and its members come from GUI_ExtensionClassDict.
        // It is created before SE_SimpleMeteringCluster_client_gui, which its __init__ uses, but
        // that name is only looked up when an instance is constructed.
        GUI_Extension = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "GUI_Extension", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), GUI_ExtensionClassDict(null, null));
        finallyReturnLine = 1021;
        // Each remaining class is built the same way: a name, one base read from an imported
        // module, and a member dictionary from its ClassDict builder.
        SE_InPremiseDisplay_gui = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_InPremiseDisplay_gui", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Profile, myModule__py, "SE_Profile"), new SymbolId(symbol_SE_Endpoint))}), SE_InPremiseDisplay_guiClassDict(null, null));
        finallyReturnLine = 1035;
        // The base is Misc_Types.Record, which relies on the Misc_Types import above.
        SE_SimpleMeterSettings = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_SimpleMeterSettings", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))}), SE_SimpleMeterSettingsClassDict(null, null));
        finallyReturnLine = 1084;
        SE_SimpleMeteringCluster_client_gui = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_SimpleMeteringCluster_client_gui", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Profile, myModule__py, "SE_Profile"), new SymbolId(symbol_SE_SimpleMeteringCluster_client))}), SE_SimpleMeteringCluster_client_guiClassDict(null, null));
        finallyReturnLine = 1193;
        SE_MeteringDevice = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_MeteringDevice", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Profile, myModule__py, "SE_Profile"), new SymbolId(symbol_SE_Endpoint))}), SE_MeteringDeviceClassDict(null, null));
        finallyReturnLine = 1204;
        // Unlike the others, this class derives from ZCL_Cluster.ZCL_Cluster rather than from a
        // member of SE_Profile.
        SE_SimpleMeteringCluster_server = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_SimpleMeteringCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster))}), SE_SimpleMeteringCluster_serverClassDict(null, null));
        finallyReturnLine = 16707566;
    }
    /// <summary>
    /// Converts hex text to a string by taking slices of width bf from start to the end of
    /// hex_string, in steps of bf. Each slice is parsed with int(slice, bu), and chr of the result
    /// is appended. A leading "0x", checked on hex_string[d:bf], moves start to bf so the prefix is
    /// skipped.
    /// </summary>
    public static object hex_str_to_bin_strFunction(object hex_string) {
        // completed and stmtLine let the finally block add a traceback entry for the failing
        // statement only when an exception escapes; a normal return skips it.
        bool completed = false;
        bool inTryBlock = false;
        object retValue;
        int stmtLine = 0;
        try {
            inTryBlock = false;
            stmtLine = 143;
            object start = d;
            stmtLine = 144;
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetIndex(hex_string, IronPython.Runtime.Operations.Ops.MakeSlice(d, bf, null)), "0x")) {
                stmtLine = 145;
                start = bf;
            }
            stmtLine = 146;
            // Stays empty and is returned as is when the range below yields no positions.
            object dstHex = "";
            stmtLine = 147;
            object hexLength = IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), hex_string);
            // Equivalent to range(start, len(hex_string), bf). The stop is the full length, so
            // when the length does not line up with the step, the last slice is cut short by
            // slicing rather than failing.
            System.Collections.IEnumerator enumerator2 = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(range.CurrentValue, myModule__py, "range"), start, hexLength, bf));
            while (true) {
                if (!enumerator2.MoveNext()) {
                    break;
                }
                object iter2 = enumerator2.Current;
                stmtLine = 148;
                object hexPair = IronPython.Runtime.Operations.Ops.GetIndex(hex_string, IronPython.Runtime.Operations.Ops.MakeSlice(iter2, IronPython.Runtime.Operations.Ops.Add(iter2, bf), null));
                // Parses the slice in base bu; a slice containing characters outside that base
                // makes int raise ValueError, which propagates after the traceback update.
                object iterNum = IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), hexPair, bu);
                stmtLine = 149;
                // chr of each parsed number adds one character per step of the range, so the
                // result is one character per slice.
                dstHex = IronPython.Runtime.Operations.Ops.InPlaceAdd(dstHex, IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, myModule__py, "chr"), iterNum));
            }
            stmtLine = 150;
            retValue = dstHex;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(myModule__py, "gui_extension.py", stmtLine, "hex_str_to_bin_str", ref inTryBlock);
        }
        return retValue;
    }
    /// <summary>
    /// Sets up a GUI_Extension: it stores the form, records the time.clock() reading and resets the
    /// meter tick to d. It also clears the node and device references and registers bound methods
    /// as callbacks. The registrations write to the zigbee module and to class attributes, so they
    /// are shared by the whole process and the most recently constructed instance receives every
    /// callback.
    /// </summary>
    public static object GUI_Extension__init__Function(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary context, object self, object form) {
        bool completed = false;
        bool inTryBlock = false;
        int stmtLine = 0;
        object retValue;
        try {
            inTryBlock = false;
            stmtLine = 159;
            // Stores the form as self.form, where the instance's other members can reach it.
            object formValue = form; object obj = self; if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self"); IronPython.Runtime.Operations.Ops.SetAttrStackHelper(formValue, obj, new SymbolId(symbol_form), context);
            stmtLine = 160;
            // last_tick_sec_time starts at the time.clock() reading taken at construction, and
            // last_meter_tick starts at d.
            object clockValue = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock))); object obj2 = self; if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self"); IronPython.Runtime.Operations.Ops.SetAttrStackHelper(clockValue, obj2, new SymbolId(symbol_last_tick_sec_time), context);
            stmtLine = 161;
            object tickValue = d; object obj3 = self; if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self"); IronPython.Runtime.Operations.Ops.SetAttrStackHelper(tickValue, obj3, new SymbolId(symbol_last_meter_tick), context);
            stmtLine = 162;
            object value340 = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // zigbee_node, ipd, meter, meter_settings, range_extender and attribute_node all start
            // as None, so anything that reads them before they are assigned sees None.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, value340, new SymbolId(symbol_zigbee_node), context);
            stmtLine = 163;
            // Module-wide settings on zigbee: MESH_TRACEBACK is turned on and debug_callback is
            // pointed at this instance's _handle_zigbee_message, replacing any callback set by an
            // earlier instance.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_MESH_TRACEBACK), context);
            stmtLine = 164;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol__handle_zigbee_message)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_debug_callback), context);
            stmtLine = 165;
            object value341 = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, value341, new SymbolId(symbol_ipd), context);
            stmtLine = 166;
            object value342 = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, value342, new SymbolId(symbol_meter), context);
            stmtLine = 167;
            object value343 = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, value343, new SymbolId(symbol_meter_settings), context);
            stmtLine = 168;
            object value344 = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, value344, new SymbolId(symbol_range_extender), context);
            stmtLine = 171;
            object value345 = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, value345, new SymbolId(symbol_attribute_node), context);
            stmtLine = 174;
            // Sets default_event_update_callback on the class SE_Profile.SE_MessageCluster_client,
            // not on one object, so every message client relying on the class default reports to
            // this instance's message_update_callback.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_message_update_callback)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Profile, context, "SE_Profile"), new SymbolId(symbol_SE_MessageCluster_client)), new SymbolId(symbol_default_event_update_callback), context);
            stmtLine = 176;
            // Same pattern for the metering client class defined in this module. It must already
            // be bound by Initialize or the bound check on the name fails.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_meter_update_callback)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_SimpleMeteringCluster_client_gui, context, "SE_SimpleMeteringCluster_client_gui"), new SymbolId(symbol_default_event_update_callback), context);
            stmtLine = 178;
            // Same pattern for SE_Profile.SE_PriceCluster_client, wired to price_update_callback.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_price_update_callback)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Profile, context, "SE_Profile"), new SymbolId(symbol_SE_PriceCluster_client)), new SymbolId(symbol_default_event_update_callback), context);
            // Returns None, as a Python __init__ must.
            retValue = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", stmtLine, "__init__", ref inTryBlock);
        }
        return retValue;
    }
}
