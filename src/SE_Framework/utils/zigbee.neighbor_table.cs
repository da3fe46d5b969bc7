/*
 * Parses and rebuilds neighbor-table management responses, and drives a paged fetch of a device's
 * neighbor table. Mgmt_Lqi_rsp_extract reads a four-byte header and then cuts the rest of the
 * buffer into fixed-size slices. Each slice goes to a new NeighborTableDescriptorRecord's extract,
 * and the result is added to neighbor_table_list. callback takes each parsed page, passes its list
 * to self.neighbor_table_descriptors, and then either requests the next page or hands the
 * collected descriptors to final_callback. Every function updates a step counter before each step,
 * so that a failure's traceback names the step that was running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using IronPython.Compiler;

public partial class zigbee : CompiledModule {

    /// <summary>
    /// Advances a paged neighbor-table fetch by one page. For example, a page with start_index 0,
    /// three list items and neighbor_table_entries 5 gives m = 3, and since 3 &lt; 5 it requests
    /// the page starting at 3. If that page has start_index 3 and two items, m = 5, which is not
    /// below 5, so final_callback gets the descriptors.
    /// </summary>
    public static object callback(FunctionEnvironment8Dictionary a, object self, object conversation, object frame, object lqi_record) {
        bool eol = false;
        bool c = false;
        int n = 0;
        object m, amt;
        try {
            c = false;
            n = 638;
            // Hands the page's records to self.neighbor_table_descriptors before deciding whether
            // to continue, so the last page is included in what final_callback receives.
            Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_neighbor_table_descriptors)), new SymbolId(147)), Ops.GetAttr(a, lqi_record, new SymbolId(symbol_neighbor_table_list)));
            n = 639;
            // The next start index is where this page began plus how many records it carried. It
            // uses the runtime's len and addition, so both values must be Python-compatible.
            m = Ops.Add(Ops.GetAttr(a, lqi_record, new SymbolId(symbol_start_index)), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), Ops.GetAttr(a, lqi_record, new SymbolId(symbol_neighbor_table_list))));
            n = 640;
            // neighbor_table_entries is the total count the device reported. While the running
            // index is still below it, more records remain to fetch.
            if (Ops.LessThanRetBool(m, Ops.GetAttr(a, lqi_record, new SymbolId(symbol_neighbor_table_entries)))) {
                n = 642;
                // Sends the next request to the same dest_address, passing m as the start index
                // for the following page.
                Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_client_lqi_cluster)), new SymbolId(symbol_send_command)), Ops.GetAttr(a, self, new SymbolId(symbol_dest_address)), m);
            } else {
                n = 644;
                // All pages are in, so the accumulated descriptors object goes to the completion
                // handler.
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_final_callback)), Ops.GetAttr(a, self, new SymbolId(symbol_neighbor_table_descriptors)));
            }
            amt = null;
            // eol becomes true only after every step has finished. Any exception raised earlier
            // leaves it false, and the finally block then adds a traceback entry at step n.
            eol = true;
        } finally {
            // Records the failure in the traceback without catching it, so the exception still
            // reaches the caller.
            if (!eol) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", n, "callback", ref c);
        }
        return amt;
    }

    /// <summary>
    /// Has the same signature as callback but does nothing and returns None. The traceback guard
    /// can only fire if setting up the return value fails.
    /// </summary>
    public static object default_callback(FunctionEnvironment8Dictionary a, object self, object conversation, object frame, object record_list) {
        bool eol = false;
        bool c = false;
        int tb = 0;
        object amt;
        try {
            c = false;
            tb = 647;
            amt = null;
            eol = true;
        } finally {
            if (!eol) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", tb, "default_callback", ref c);
        }
        return amt;
    }

    /// <summary>
    /// Stores the nine descriptor fields on self in a fixed order. Before each store it checks that
    /// self is not the uninitialized sentinel; if it is, UnboundLocalError is raised. The add
    /// counter tracks which field was being set, so a failing setter is reported at that field.
    /// </summary>
    public static object NeighborTableDescriptorRecord_init(FunctionEnvironment8Dictionary a, object self, object pan_extended, object addr_extended, object addr_short, object device_type, object rx_on_when_idle, object relationship, object permit_joining, object depth, object lqi) {
        bool on = false;
        bool ue = false;
        int add = 0;
        object amt, value, target;
        try {
            ue = false;
            add = 662;
            value = pan_extended;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_pan_extended), a);
            add = 663;
            value = addr_extended;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_addr_extended), a);
            add = 664;
            value = addr_short;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_addr_short), a);
            add = 665;
            value = device_type;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_device_type), a);
            add = 666;
            value = rx_on_when_idle;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_rx_on_when_idle), a);
            add = 667;
            value = relationship;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_relationship), a);
            add = 668;
            value = permit_joining;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_permit_joining), a);
            add = 669;
            value = depth;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_depth), a);
            add = 670;
            value = lqi;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_lqi), a);
            amt = null;
            on = true;
        } finally {
            if (!on) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", add, "__init__", ref ue);
        }
        return amt;
    }

    /// <summary>
    /// Array-based entry point. c[0] is self and c[1] to c[9] are the fields in the same order as
    /// the positional overload. An array shorter than ten items throws IndexOutOfRangeException
    /// before any field is set.
    /// </summary>
    public static object NeighborTableDescriptorRecord_init(FunctionEnvironment8Dictionary a, object[] c) {
        return NeighborTableDescriptorRecord_init(a, c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9]);
    }

    /// <summary>
    /// Fills self from one packed neighbor record. Two of the unpacked bytes are split into bit
    /// fields, and the two address integers are then replaced by their string forms.
    /// </summary>
    public static object NeighborTableListRecord_extract(FunctionEnvironment8Dictionary a, object self, object buffer) {
        bool n = false;
        bool c = false;
        int y = 0;
        object m, f, l, amt, value, target;
        int s, count;
        object[] x;
        IEnumerator by;
        object error, matched, exception;
        try {
            c = false;
            y = 673;
            try {
                y = 674;
                // The little-endian format "<QQHBBBB" reads two 8-byte, one 2-byte and four 1-byte
                // unsigned values. struct.unpack therefore needs a buffer of exactly 22 bytes and
                // raises otherwise.
                m = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new SymbolId(symbol_unpack)), "<QQHBBBB", buffer);
                s = 7;
                x = new object[s];
                by = Ops.GetEnumeratorForUnpack(m);
                count = Ops.GetEnumeratorValues(by, ref x);
                // Checks that the unpack produced exactly the seven values assigned below. Any
                // other count raises ValueError, which the handler at the bottom wraps.
                if (!(s == count)) throw Ops.ValueErrorForUnpackMismatch(s, count);
                value = x[0];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_pan_extended), a);
                value = x[1];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_addr_extended), a);
                value = x[2];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_addr_short), a);
                // The fourth and fifth bytes are kept in l and f and are not stored directly.
                // Their bit fields are split out below, after depth and lqi have been set.
                l = x[3];
                f = x[4];
                value = x[5];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_depth), a);
                value = x[6];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_lqi), a);
                y = 682;
                // device_type is the masked low part of l. rx_on_when_idle and relationship are
                // taken from l with other masks and shifts. export reverses this using the same
                // shift constants gwi and gwg.
                value = Ops.BitwiseAnd(l, gwv);
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_device_type), a);
                y = 683;
                value = Ops.RightShift(Ops.BitwiseAnd(l, gwq), gwi);
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_rx_on_when_idle), a);
                y = 684;
                value = Ops.RightShift(Ops.BitwiseAnd(l, gxt), gwg);
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_relationship), a);
                y = 685;
                // permit_joining is read from the second packed byte f, using the same mask as
                // device_type.
                value = Ops.BitwiseAnd(f, gwv);
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_permit_joining), a);
                y = 687;
                // Overwrites the raw 64-bit integer in addr_extended with whatever
                // MAC_to_address_string returns. The read must happen before the write, because
                // the helper takes the attribute's current value along with gwf.
                value = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(MAC_to_address_string, a, "MAC_to_address_string"), Ops.GetAttr(a, self, new SymbolId(symbol_addr_extended)), gwf);
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_addr_extended), a);
                y = 688;
                // addr_short is likewise replaced by the result of short_to_address_string, so
                // after extract neither address field holds the unpacked integer.
                value = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(short_to_address_string, a, "short_to_address_string"), Ops.GetAttr(a, self, new SymbolId(symbol_addr_short)));
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_addr_short), a);
            } catch (System.Exception ex) {
                // The traceback entry is recorded at the failing step y before the exception is
                // inspected.
                Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", y, "extract", ref c);
                error = Ops.ExtractException(ex, a);
                y = 689;
                matched = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                // Only exceptions that match Exception are wrapped. Anything else is rethrown
                // unchanged.
                if (matched == null) throw;
                exception = matched;
                y = 690;
                // Raises a new Exception whose message has the method name prefixed to the
                // original error text, so callers see one exception type for every parse failure.
                Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Error: NeighborTableListRecord.extract() - %s", exception)), null, null);
                Ops.ClearException(a);
                c = false;
            }
            amt = null;
            n = true;
        } finally {
            if (!n) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", y, "extract", ref c);
        }
        return amt;
    }

    /// <summary>
    /// Rebuilds the 22-byte record from self. device_type, rx_on_when_idle shifted by gwi, and
    /// relationship shifted by gwg are OR-ed into one byte, then packed with the same format that
    /// extract reads.
    /// </summary>
    public static object NeighborTableListRecord_export(FunctionEnvironment8Dictionary a, object self) {
        bool p = false;
        bool ue = false;
        int add = 0;
        object f, s0, s1;
        try {
            ue = false;
            add = 693;
            // The fields are combined without masking, so a value wider than its bit field spills
            // into the neighbouring field's bits.
            f = Ops.BitwiseOr(Ops.BitwiseOr(Ops.GetAttr(a, self, new SymbolId(symbol_device_type)), Ops.LeftShift(Ops.GetAttr(a, self, new SymbolId(symbol_rx_on_when_idle)), gwi)), Ops.LeftShift(Ops.GetAttr(a, self, new SymbolId(symbol_relationship)), gwg));
            add = 695;
            // struct.pack needs integers in range for each slot. A combined byte f above 255, or a
            // non-integer address, makes it raise, and the traceback entry is then recorded at
            // step 695.
            s0 = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new SymbolId(symbol_pack)), new object[]{"<QQHBBBB", Ops.GetAttr(a, self, new SymbolId(symbol_pan_extended)), Ops.GetAttr(a, self, new SymbolId(symbol_addr_extended)), Ops.GetAttr(a, self, new SymbolId(symbol_addr_short)), f, Ops.GetAttr(a, self, new SymbolId(symbol_permit_joining)), Ops.GetAttr(a, self, new SymbolId(symbol_depth)), Ops.GetAttr(a, self, new SymbolId(symbol_lqi))});
            add = 704;
            // The packed string is returned only after p is set, so a failed pack never reaches
            // the return.
            s1 = s0;
            p = true;
        } finally {
            if (!p) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", add, "export", ref ue);
        }
        return s1;
    }

    /// <summary>
    /// Sets the four response fields. Passing None for neighbor_table_list gives this instance its
    /// own new empty list.
    /// </summary>
    public static object Mgmt_Lqi_rsp___init__(FunctionEnvironment8Dictionary a, object self, object status, object neighbor_table_entries, object start_index, object neighbor_table_list) {
        bool @do = false;
        bool c = false;
        int tb = 0;
        object m, f7, value, target;
        try {
            @do = false;
            tb = 714;
            m = neighbor_table_list;
            // The identity test against None replaces only None, so an empty list or another
            // object passed in is kept and shared with the caller.
            if (Ops.IsRetBool(m, null)) {
                tb = 715;
                m = Ops.MakeList();
            }
            tb = 717;
            value = status;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_status), a);
            tb = 718;
            value = neighbor_table_entries;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_neighbor_table_entries), a);
            tb = 719;
            value = start_index;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_start_index), a);
            tb = 720;
            value = m;
            target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_neighbor_table_list), a);
            f7 = null;
            @do = true;
        } finally {
            if (!@do) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", tb, "__init__", ref c);
        }
        return f7;
    }

    /// <summary>
    /// Parses a whole neighbor-table response: header bytes first, then a count of fixed-size
    /// records that follow it.
    /// </summary>
    public static object Mgmt_Lqi_rsp_extract(FunctionEnvironment8Dictionary a, object self, object buffer) {
        bool eol = false;
        bool c = false;
        int fp = 0;
        object @is, p, target, or, @is0, sr, nt, on, bw, bx, exception;
        int @and, n;
        object[] and0;
        IEnumerator l, mo;
        try {
            c = false;
            fp = 723;
            try {
                fp = 724;
                // The header slice buffer[gwh:gwg] must unpack to exactly four unsigned bytes:
                // status, total entries, start index and the count of records in this buffer.
                @is = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new SymbolId(symbol_unpack)), "<BBBB", Ops.GetIndex(buffer, Ops.MakeSlice(gwh, gwg, null)));
                @and = 4;
                and0 = new object[@and];
                l = Ops.GetEnumeratorForUnpack(@is);
                n = Ops.GetEnumeratorValues(l, ref and0);
                if (!(@and == n)) throw Ops.ValueErrorForUnpackMismatch(@and, n);
                p = and0[0];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(p, target, new SymbolId(symbol_status), a);
                p = and0[1];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(p, target, new SymbolId(symbol_neighbor_table_entries), a);
                p = and0[2];
                target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(p, target, new SymbolId(symbol_start_index), a);
                // The fourth header byte, kept in or, sets how many records are read from this
                // buffer. It is not stored on self.
                or = and0[3];
                fp = 728;
                // @is0 and sr bound a sliding window. It starts right after the header at gwg and
                // spans gxu bytes; each loop iteration moves both ends forward by gxu.
                @is0 = gwg;
                fp = 729;
                sr = Ops.Add(@is0, gxu);
                fp = 730;
                // If or is zero the loop body never runs and neighbor_table_list is left as it
                // was.
                mo = Ops.GetEnumeratorForIteration(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(range.CurrentValue, a, "range"), or));
                while (mo.MoveNext()) {
                    nt = mo.Current;
                    fp = 731;
                    // Each iteration builds a fresh record object, so every entry added to the
                    // list is a distinct instance.
                    on = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(NeighborTableDescriptorRecord, a, "NeighborTableDescriptorRecord"));
                    fp = 732;
                    // Python slicing does not check bounds, so a buffer shorter than the header
                    // count says hands a short or empty slice to the record's extract.
                    Ops.CallWithContext(a, Ops.GetAttr(a, on, new SymbolId(symbol_extract)), Ops.GetIndex(buffer, Ops.MakeSlice(@is0, sr, null)));
                    fp = 733;
                    @is0 = sr;
                    fp = 734;
                    sr = Ops.Add(@is0, gxu);
                    fp = 735;
                    // Each parsed record is passed to a method of self.neighbor_table_list. The
                    // list is not reset here, so records add to whatever list self already holds,
                    // such as the empty one set up by __init__.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_neighbor_table_list)), new SymbolId(146)), on);
                }
            } catch (System.Exception @new) {
                Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", fp, "extract", ref c);
                bw = Ops.ExtractException(@new, a);
                fp = 736;
                bx = Ops.CheckException(bw, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (bx == null) throw;
                exception = bx;
                fp = 737;
                // Any Exception-derived failure, from the header unpack or from a record, is
                // re-raised as a new Exception with this method's name in the message. Records
                // added before the failure stay in the list.
                Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Error: Mgmt_Lqi_rsp.extract() - %s", exception)), null, null);
                Ops.ClearException(a);
                c = false;
            }
            eol = true;
        } finally {
            if (!eol) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", fp, "extract", ref c);
        }
        // Always returns None after a successful parse. All results are left on self.
        return null;
    }
}
