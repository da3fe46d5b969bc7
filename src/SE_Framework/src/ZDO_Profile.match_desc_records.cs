/*
 * Builds and parses device-profile messages for a Python module running on IronPython: Match_Desc
 * requests and responses, the Active_EP response's byte form, and Device_Annce construction. Each
 * message is a Python object whose attributes are set by an init method, filled from a byte string
 * by extract, or turned back into a byte string by export, using the struct module's little-endian
 * formats. Request extract appends to the cluster lists that init created, so init must run first.
 * Every method records its current source position in line, and if it leaves by an exception, it
 * adds a traceback entry naming the Python file and function.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZDO_Profile : CompiledModule
{
    /// <summary>
    /// Produces a "&lt;BHB" header of status (1 byte), nwk_addr (2 bytes) and endpoint count (1
    /// byte), then one character per endpoint; for example, status 0, nwk_addr 0x1234 and endpoints
    /// [1, 8] give 00 34 12 02 01 08, six bytes.
    /// </summary>
    public static object Active_EP_rsp_export(FunctionEnvironment8Dictionary environment, object self) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 435;
            // The count comes from len of the same list that the loop then walks, so the header
            // always matches the number of characters appended after it.
            object result = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_pack)), "<BHB", Ops.GetAttr(environment, self, new SymbolId(symbol_status)), Ops.GetAttr(environment, self, new SymbolId(symbol_nwk_addr)), Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(len.CurrentValue, environment, "len"), Ops.GetAttr(environment, self, new SymbolId(symbol_endpoint_id_list))));
            line = 436;
            IEnumerator endpointIds = Ops.GetEnumeratorForIteration(Ops.GetAttr(environment, self, new SymbolId(symbol_endpoint_id_list)));
            while (endpointIds.MoveNext()) {
                object endpointId = endpointIds.Current;
                line = 437;
                // InPlaceAdd concatenates the one-character string from chr onto the growing
                // result, so each endpoint id must fit in a single byte.
                result = Ops.InPlaceAdd(result, Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, environment, "chr"), endpointId));
            }
            line = 438;
            succeeded = true;
            return result;
        }
        finally {
            // succeeded is set only just before return, so any exception leaves it false and the
            // traceback entry gets the last position stored in line.
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "export", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Stores the request fields on self; extra_params is accepted but not used.
    /// </summary>
    public static object Match_Desc_req_init(FunctionEnvironment8Dictionary environment, object self, object nwk_addr, object profile_id, object input_cluster_id_list, object output_cluster_id_list, object extra_params) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 450;
            Ops.SetAttrStackHelper(nwk_addr, self, new SymbolId(symbol_nwk_addr), environment);
            line = 451;
            Ops.SetAttrStackHelper(profile_id, self, new SymbolId(symbol_profile_id), environment);
            line = 452;
            // A None list is replaced by a new empty list on each call, so separate instances
            // never end up sharing one list.
            if (Ops.IsRetBool(input_cluster_id_list, null)) {
                line = 453;
                input_cluster_id_list = Ops.MakeList(new object[0]);
            }
            line = 454;
            if (Ops.IsRetBool(output_cluster_id_list, null)) {
                line = 455;
                output_cluster_id_list = Ops.MakeList(new object[0]);
            }
            line = 456;
            Ops.SetAttrStackHelper(input_cluster_id_list, self, new SymbolId(symbol_input_cluster_id_list), environment);
            line = 457;
            Ops.SetAttrStackHelper(output_cluster_id_list, self, new SymbolId(symbol_output_cluster_id_list), environment);
            succeeded = true;
            return null;
        }
        finally {
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Array form of the initializer: args[0] is self, and args must hold at least six items, the
    /// last being extra_params.
    /// </summary>
    public static object Match_Desc_req_init(FunctionEnvironment8Dictionary environment, object[] args) {return Match_Desc_req_init(environment, args[0], args[1], args[2], args[3], args[4], args[5]);}
    /// <summary>
    /// Reads a "&lt;HHB" header (nwk_addr, profile_id, input count) from the slice ending at gqd,
    /// then that many 2-byte input ids, then a single count byte, then that many 2-byte output ids.
    /// </summary>
    public static object Match_Desc_req_extract(FunctionEnvironment8Dictionary environment, object self, object buffer) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 467;
            object header = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_unpack)), "<HHB", Ops.GetIndex(buffer, Ops.MakeSlice(null, gqd, null)));
            object[] values = new object[3];
            int valueCount = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(header), ref values);
            // The header tuple must unpack to exactly three values; any other count raises the
            // unpack-mismatch ValueError.
            if (valueCount != 3) throw Ops.ValueErrorForUnpackMismatch(3, valueCount);
            Ops.SetAttrStackHelper(values[0], self, new SymbolId(symbol_nwk_addr), environment);
            Ops.SetAttrStackHelper(values[1], self, new SymbolId(symbol_profile_id), environment);
            object inputCount = values[2];
            line = 468;
            // offset starts where the header slice ended and advances through the buffer as each
            // field is consumed.
            object offset = gqd;
            line = 469;
            IEnumerator inputIndexes = Ops.GetEnumeratorForIteration(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(range.CurrentValue, environment, "range"), inputCount));
            while (inputIndexes.MoveNext()) {
                line = 470;
                // Each id is unpacked with "<H" from the slice of width gpw at offset, and element
                // gps of the resulting tuple is appended to the list already on self, so
                // extracting twice, or into lists that already hold ids, accumulates entries.
                Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_input_cluster_id_list)), SymbolTable.StringToId("append")), Ops.GetIndex(Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_unpack)), "<H", Ops.GetIndex(buffer, Ops.MakeSlice(offset, Ops.Add(offset, gpw), null))), gps));
                line = 471;
                offset = Ops.InPlaceAdd(offset, gpw);
            }
            line = 472;
            // The output count is a single byte read with ord, not part of the struct header, so
            // it sits right after the last input id.
            object outputCount = Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, environment, "ord"), Ops.GetIndex(buffer, offset));
            line = 473;
            offset = Ops.InPlaceAdd(offset, gpv);
            line = 474;
            IEnumerator outputIndexes = Ops.GetEnumeratorForIteration(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(range.CurrentValue, environment, "range"), outputCount));
            while (outputIndexes.MoveNext()) {
                line = 475;
                // Same decode as the input loop, now appending to output_cluster_id_list from the
                // offset just past the count byte.
                Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_output_cluster_id_list)), SymbolTable.StringToId("append")), Ops.GetIndex(Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_unpack)), "<H", Ops.GetIndex(buffer, Ops.MakeSlice(offset, Ops.Add(offset, gpw), null))), gps));
                line = 476;
                offset = Ops.InPlaceAdd(offset, gpw);
            }
            succeeded = true;
            return null;
        }
        finally {
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "extract", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Writes the same layout that extract reads; for example, nwk_addr 0x1234, profile_id 0x0104,
    /// inputs [6] and outputs [3] give 34 12 04 01 01 | 06 00 | 01 | 03 00, ten bytes.
    /// </summary>
    public static object Match_Desc_req_export(FunctionEnvironment8Dictionary environment, object self) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 479;
            object result = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_pack)), "<HHB", Ops.GetAttr(environment, self, new SymbolId(symbol_nwk_addr)), Ops.GetAttr(environment, self, new SymbolId(symbol_profile_id)), Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(len.CurrentValue, environment, "len"), Ops.GetAttr(environment, self, new SymbolId(symbol_input_cluster_id_list))));
            line = 480;
            IEnumerator inputClusterIds = Ops.GetEnumeratorForIteration(Ops.GetAttr(environment, self, new SymbolId(symbol_input_cluster_id_list)));
            while (inputClusterIds.MoveNext()) {
                object clusterId = inputClusterIds.Current;
                line = 481;
                result = Ops.InPlaceAdd(result, Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_pack)), "<H", clusterId));
            }
            line = 482;
            // The output count is not in the header; it is written here as one chr byte between
            // the two id lists, matching the ord read in extract.
            result = Ops.InPlaceAdd(result, Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, environment, "chr"), Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(len.CurrentValue, environment, "len"), Ops.GetAttr(environment, self, new SymbolId(symbol_output_cluster_id_list)))));
            line = 483;
            IEnumerator outputClusterIds = Ops.GetEnumeratorForIteration(Ops.GetAttr(environment, self, new SymbolId(symbol_output_cluster_id_list)));
            while (outputClusterIds.MoveNext()) {
                object clusterId = outputClusterIds.Current;
                line = 484;
                result = Ops.InPlaceAdd(result, Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_pack)), "<H", clusterId));
            }
            line = 485;
            succeeded = true;
            return result;
        }
        finally {
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "export", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Stores the response fields on self; a None endpoint list becomes a fresh empty list, and
    /// extra_params is unused.
    /// </summary>
    public static object Match_Desc_rsp_init(FunctionEnvironment8Dictionary environment, object self, object status, object nwk_addr, object endpoint_id_list, object extra_params) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 492;
            Ops.SetAttrStackHelper(status, self, new SymbolId(symbol_status), environment);
            line = 493;
            Ops.SetAttrStackHelper(nwk_addr, self, new SymbolId(symbol_nwk_addr), environment);
            line = 494;
            if (Ops.IsRetBool(endpoint_id_list, null)) {
                line = 495;
                endpoint_id_list = Ops.MakeList(new object[0]);
            }
            line = 496;
            Ops.SetAttrStackHelper(endpoint_id_list, self, new SymbolId(symbol_endpoint_id_list), environment);
            succeeded = true;
            return null;
        }
        finally {
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Array form: args[0] is self, and args must hold at least five items.
    /// </summary>
    public static object Match_Desc_rsp_init(FunctionEnvironment8Dictionary environment, object[] args) {return Match_Desc_rsp_init(environment, args[0], args[1], args[2], args[3], args[4]);}
    /// <summary>
    /// Unpacks a "&lt;BHB" header of status, nwk_addr and endpoint count from the slice ending at
    /// gpu; endpoint ids are read only when status equals ZDO_Status.SUCCESS.
    /// </summary>
    public static object Match_Desc_rsp_extract(FunctionEnvironment8Dictionary environment, object self, object buffer) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 504;
            object header = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_unpack)), "<BHB", Ops.GetIndex(buffer, Ops.MakeSlice(null, gpu, null)));
            object[] values = new object[3];
            int valueCount = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(header), ref values);
            if (valueCount != 3) throw Ops.ValueErrorForUnpackMismatch(3, valueCount);
            Ops.SetAttrStackHelper(values[0], self, new SymbolId(symbol_status), environment);
            Ops.SetAttrStackHelper(values[1], self, new SymbolId(symbol_nwk_addr), environment);
            object endpointCount = values[2];
            line = 505;
            // On any other status, endpoint_id_list is left as it was, either as set by init or by
            // an earlier extract.
            if (Ops.EqualRetBool(Ops.GetAttr(environment, self, new SymbolId(symbol_status)), Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(ZDO_Status, environment, "ZDO_Status"), new SymbolId(symbol_SUCCESS)))) {
                line = 506;
                List endpointIds = Ops.MakeList();
                // Slicing stops at the end of the buffer, so a buffer shorter than the stated
                // count yields fewer ids rather than an error.
                IEnumerator rawEndpointIds = Ops.GetEnumeratorForIteration(Ops.GetIndex(buffer, Ops.MakeSlice(gpu, Ops.Add(gpu, endpointCount), null)));
                while (rawEndpointIds.MoveNext()) {
                    object endpoint_id = rawEndpointIds.Current;
                    endpointIds.Append(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, environment, "ord"), endpoint_id));
                }
                // Unlike request extract, this replaces the list on self instead of appending to
                // it.
                Ops.SetAttrStackHelper(endpointIds, self, new SymbolId(symbol_endpoint_id_list), environment);
            }
            succeeded = true;
            return null;
        }
        finally {
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "extract", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Same byte layout as the Active_EP response export: "&lt;BHB" header, then one chr per
    /// endpoint. The list is written whatever the status, so extract reads it back only when status
    /// is SUCCESS.
    /// </summary>
    public static object Match_Desc_rsp_export(FunctionEnvironment8Dictionary environment, object self) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 509;
            object result = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new SymbolId(symbol_pack)), "<BHB", Ops.GetAttr(environment, self, new SymbolId(symbol_status)), Ops.GetAttr(environment, self, new SymbolId(symbol_nwk_addr)), Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(len.CurrentValue, environment, "len"), Ops.GetAttr(environment, self, new SymbolId(symbol_endpoint_id_list))));
            line = 510;
            IEnumerator endpointIds = Ops.GetEnumeratorForIteration(Ops.GetAttr(environment, self, new SymbolId(symbol_endpoint_id_list)));
            while (endpointIds.MoveNext()) {
                object endpointId = endpointIds.Current;
                line = 511;
                result = Ops.InPlaceAdd(result, Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, environment, "chr"), endpointId));
            }
            line = 512;
            succeeded = true;
            return result;
        }
        finally {
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "export", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Stores nwk_addr, IEEE_addr and capability on self exactly as passed, with no conversion or
    /// checks; extra_params is ignored.
    /// </summary>
    public static object Device_Annce_init(FunctionEnvironment4Dictionary environment, object self, object nwk_addr, object IEEE_addr, object capability, object extra_params) {
        bool succeeded = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 519;
            Ops.SetAttrStackHelper(nwk_addr, self, new SymbolId(symbol_nwk_addr), environment);
            line = 520;
            Ops.SetAttrStackHelper(IEEE_addr, self, new SymbolId(symbol_IEEE_addr), environment);
            line = 521;
            Ops.SetAttrStackHelper(capability, self, new SymbolId(symbol_capability), environment);
            succeeded = true;
            return null;
        }
        finally {
            if (!succeeded) Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated);
        }
    }
    /// <summary>
    /// Array form: args[0] is self, and args must hold at least five items.
    /// </summary>
    public static object Device_Annce_init(FunctionEnvironment4Dictionary environment, object[] args) {return Device_Annce_init(environment, args[0], args[1], args[2], args[3], args[4]);}
}
