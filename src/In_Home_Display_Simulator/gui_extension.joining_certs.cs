/*
 * Drives the attached radio through the zigbee module's ddo_set_param and ddo_get_param calls,
 * each passing None first and then a two-letter parameter name such as CB, ZU or ID. join_network
 * and enable_joining each make a single CB write. get_cert_from_file fills three text boxes on the
 * form from a certificate file. write_cert stores three hex strings on the radio, then runs a
 * fixed write, reset and ID sequence and refreshes settings through get_xbee_settings; remove_cert
 * reuses it, so both follow the same order of radio calls and every method returns None.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Writes the CB parameter with the value held in at and returns None; a failure from
    /// ddo_set_param propagates to the caller after the traceback update below.
    /// </summary>
    public static object join_network(FunctionEnvironmentNDictionary environment, object self) {
        ICallerContext context = environment;
        // The flag becomes true only as the last statement of the try block, so the finally block
        // sees false only when an exception left the body early; then UpdateTraceBack reports the
        // position last stored in __log_exception_handler_line under gui_extension.py and this
        // function's name.
        bool __listener_catches_any_exception = false;
        bool __log_exception_handler_line_ = false;
        int __log_exception_handler_line = 0;
        object return3;
        try {
            __log_exception_handler_line_ = false;
            __log_exception_handler_line = 445;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "CB", at);
            return3 = null;
            __listener_catches_any_exception = true;
        }
        finally {
            if (!__listener_catches_any_exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", __log_exception_handler_line, "join_network", ref __log_exception_handler_line_);
            }
        }
        return return3;
    }

    /// <summary>
    /// Makes the same CB write as join_network, differing only in passing bf as the value.
    /// </summary>
    public static object enable_joining(FunctionEnvironmentNDictionary environment, object self) {
        ICallerContext context = environment;
        bool __listener_catches_any_exception = false;
        bool __log_exception_handler_line_ = false;
        int __log_exception_handler_line = 0;
        object return4;
        try {
            __log_exception_handler_line_ = false;
            __log_exception_handler_line = 448;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "CB", bf);
            return4 = null;
            __listener_catches_any_exception = true;
        }
        finally {
            if (!__listener_catches_any_exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", __log_exception_handler_line, "enable_joining", ref __log_exception_handler_line_);
            }
        }
        return return4;
    }

    /// <summary>
    /// Reads a certificate file and copies three of its values into the CA public key, implicit
    /// certificate and private key text boxes on self.form, without touching the radio.
    /// </summary>
    public static object get_cert_from_file(FunctionEnvironmentNDictionary environment, object self, object filename) {
        ICallerContext context = environment;
        bool __listener_catches_any_exception = false;
        bool __log_exception_handler_line_ = false;
        int __log_exception_handler_line = 0;
        object return5;
        try {
            __log_exception_handler_line_ = false;
            __log_exception_handler_line = 452;
            // The file is opened in read mode and read in full with readlines; if open raises, no
            // text box changes.
            object cert_file = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), filename, "r");
            __log_exception_handler_line = 454;
            object lines = Ops.MakeList(new object[0]);
            __log_exception_handler_line = 455;
            // Every line read from the file yields one entry in lines, in file order, so the
            // indices used below count lines from the top of the file.
            IEnumerator line_enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, cert_file, new SymbolId(symbol_readlines))));
            while (line_enumerator.MoveNext()) {
                object line = line_enumerator.Current;
                __log_exception_handler_line = 456;
                // Each entry is the line sliced from its last space to the end and then stripped,
                // which keeps only the final word; for "Private key: 0A1B\n", rfind gives 11, the
                // slice is " 0A1B\n" and strip leaves "0A1B".
                Ops.CallWithContext(context, Ops.GetAttr(context, lines, SymbolTable.StringToId("append")), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(line, Ops.MakeSlice(Ops.CallWithContext(context, Ops.GetAttr(context, line, new SymbolId(symbol_rfind)), " "), null, null)), new SymbolId(symbol_strip))));
            }
            __log_exception_handler_line = 465;
            // Three entries are picked from lines by the indices d, at and bf; if the file has too
            // few lines the indexing raises, and text boxes already assigned keep their new text
            // while later ones stay unchanged.
            object cert_ca_public_key_str = Ops.GetIndex(lines, d);
            // SetAttrStackHelper assigns the string to the Text property of the named text box
            // found on self.form.
            Ops.SetAttrStackHelper(cert_ca_public_key_str, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__ca_public_key_textBox)), new SymbolId(symbol_Text), context);
            __log_exception_handler_line = 466;
            object cert_implicit_cert_str = Ops.GetIndex(lines, at);
            Ops.SetAttrStackHelper(cert_implicit_cert_str, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__implicit_cert_textBox)), new SymbolId(symbol_Text), context);
            __log_exception_handler_line = 467;
            object cert_private_key_str = Ops.GetIndex(lines, bf);
            Ops.SetAttrStackHelper(cert_private_key_str, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__private_key_textBox)), new SymbolId(symbol_Text), context);
            return5 = null;
            __listener_catches_any_exception = true;
        }
        finally {
            if (!__listener_catches_any_exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", __log_exception_handler_line, "get_cert_from_file", ref __log_exception_handler_line_);
            }
        }
        return return5;
    }

    /// <summary>
    /// Takes the three certificate values as hex strings; all three are converted with
    /// hex_str_to_bin_str before any radio call, so a conversion error raises while the radio is
    /// still unchanged.
    /// </summary>
    public static object write_cert(FunctionEnvironmentNDictionary environment, object self, object ca_public_key_str, object implicit_cert_str, object private_key_str) {
        ICallerContext context = environment;
        bool __listener_catches_any_exception = false;
        bool __log_exception_handler_line_ = false;
        int __log_exception_handler_line = 0;
        object return6;
        try {
            __log_exception_handler_line_ = false;
            __log_exception_handler_line = 471;
            object ca_public_key_bin = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(hex_str_to_bin_str, context, "hex_str_to_bin_str"), ca_public_key_str);
            __log_exception_handler_line = 472;
            object implicit_cert_bin = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(hex_str_to_bin_str, context, "hex_str_to_bin_str"), implicit_cert_str);
            __log_exception_handler_line = 473;
            object private_key_bin = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(hex_str_to_bin_str, context, "hex_str_to_bin_str"), private_key_str);
            __log_exception_handler_line = 476;
            // The binary values go to ZU, ZT and ZV in that order, and only afterwards is WR
            // written with at.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "ZU", ca_public_key_bin);
            __log_exception_handler_line = 477;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "ZT", implicit_cert_bin);
            __log_exception_handler_line = 478;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "ZV", private_key_bin);
            __log_exception_handler_line = 481;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "WR", at);
            __log_exception_handler_line = 484;
            // sleep(bh) runs once after the WR write and again after the FR write, so each
            // following command waits that long.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_sleep)), bh);
            __log_exception_handler_line = 487;
            // FR is written with at between the two sleeps, before the ID sequence starts.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "FR", at);
            __log_exception_handler_line = 490;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_sleep)), bh);
            __log_exception_handler_line = 493;
            // The current ID is read before it is overwritten so the final ID write can restore
            // it; in between, ID takes q and then d, and each of the three ID writes is followed
            // by its own WR write.
            object old_id = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, "ID");
            __log_exception_handler_line = 494;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "ID", q);
            __log_exception_handler_line = 495;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "WR", at);
            __log_exception_handler_line = 496;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "ID", d);
            __log_exception_handler_line = 497;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "WR", at);
            __log_exception_handler_line = 498;
            // After this write and its WR, ID holds the value it had when write_cert started.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "ID", old_id);
            __log_exception_handler_line = 499;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "WR", at);
            __log_exception_handler_line = 502;
            // get_xbee_settings on self runs last, after the radio has its final ID, so whatever
            // it reads reflects the state this sequence left.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_xbee_settings)));
            return6 = null;
            __listener_catches_any_exception = true;
        }
        finally {
            if (!__listener_catches_any_exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", __log_exception_handler_line, "write_cert", ref __log_exception_handler_line_);
            }
        }
        return return6;
    }

    /// <summary>
    /// Clears the stored certificate by overwriting it rather than through a separate radio
    /// command.
    /// </summary>
    public static object remove_cert(FunctionEnvironmentNDictionary environment, object self) {
        ICallerContext context = environment;
        bool __listener_catches_any_exception = false;
        bool __log_exception_handler_line_ = false;
        int __log_exception_handler_line = 0;
        object return7;
        try {
            __log_exception_handler_line_ = false;
            __log_exception_handler_line = 505;
            // Passes "00" for all three values, so ZU, ZT and ZV each receive the conversion of
            // "00", and the whole WR, FR, ID and refresh sequence in write_cert runs as well.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_write_cert)), "00", "00", "00");
            return7 = null;
            __listener_catches_any_exception = true;
        }
        finally {
            if (!__listener_catches_any_exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", __log_exception_handler_line, "remove_cert", ref __log_exception_handler_line_);
            }
        }
        return return7;
    }
}
