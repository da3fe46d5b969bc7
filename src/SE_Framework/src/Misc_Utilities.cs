/*
 * Provides a Python module, registered as Misc_Utilities by the assembly attribute, that holds
 * small helpers: recursive folder deletion, conversion between integers and bracketed hex address
 * strings, and conversion between integers and big-endian byte strings. Initialize must run first.
 * It imports os, sys, time and struct, and binds each helper name to a Function1 or Function2
 * object that wraps the matching static impl method. The impl methods read module state (os, sys,
 * time, hex_chars and builtins such as range, int and len) from the static fields on every call,
 * so a value rebound through TrySetExtraValue is seen by later calls. Each impl method keeps its
 * current Python line in a local, and on any exception it adds a traceback frame naming the .py
 * file and function before rethrowing.
 */
using System;
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using Ops = IronPython.Runtime.Operations.Ops;
using IronPython;

[assembly: PythonModule("Misc_Utilities", typeof(Misc_Utilities))]
[PythonType(typeof(IronPython.Runtime.Dict))]
public class Misc_Utilities : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module context passed to every Ops call. Imports, attribute lookups and printing all go
    /// through it, so it has to be set before any helper runs.
    /// </summary>
    [PythonHiddenField()]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object os;
    public static object sys;
    public static object time;
    public static object @struct;
    public static object delete_folder;
    public static object hex_chars;
    public static object MAC_to_address_string;
    public static object address_string_to_MAC;
    public static object short_to_address_string;
    public static object address_string_to_short;
    public static object binstring_to_int;
    public static object int_to_binstring;
    /// <summary>
    /// Builtins are held in BuiltinWrapper fields and read through CurrentValue, so a module-level
    /// assignment to a name such as range or len replaces that builtin for these helpers.
    /// </summary>
    public static BuiltinWrapper False;
    public static BuiltinWrapper range;
    public static BuiltinWrapper @int;
    public static BuiltinWrapper len;
    public static BuiltinWrapper ord;
    public static BuiltinWrapper divmod;
    public static BuiltinWrapper chr;
    /// <summary>
    /// Interned symbol ids for attribute lookups such as os.path.exists and str.replace. They are
    /// computed once so that each call skips a string lookup.
    /// </summary>
    static int symbol_path = SymbolTable.StringToId("path").Id;
    static int symbol_exists = SymbolTable.StringToId("exists").Id;
    static int symbol_walk = SymbolTable.StringToId("walk").Id;
    static int symbol_remove = SymbolTable.StringToId("remove").Id;
    static int symbol_ctime = SymbolTable.StringToId("ctime").Id;
    static int symbol_time = SymbolTable.StringToId("time").Id;
    static int symbol_replace = SymbolTable.StringToId("replace").Id;
    static int symbol_platform = SymbolTable.StringToId("platform").Id;
    static int symbol_startswith = SymbolTable.StringToId("startswith").Id;
    static int symbol_rmdir = SymbolTable.StringToId("rmdir").Id;
    /// <summary>
    /// Boxed integer constants reused by the arithmetic Ops calls. const_nibble_mask (15) keeps one
    /// hex digit, const_byte_mask (255) keeps one byte, and const_byte_base (256) is the radix of
    /// the byte-string helpers.
    /// </summary>
    internal static readonly object const_one = 1;
    internal static readonly object const_nibble_mask = 15;
    internal static readonly object const_eight = 8;
    internal static readonly object const_four = 4;
    static int symbol_upper = SymbolTable.StringToId("upper").Id;
    internal static readonly object const_zero = 0;
    internal static readonly object const_two = 2;
    internal static readonly object const_sixteen = 16;
    internal static readonly object const_byte_mask = 255;
    internal static readonly object const_byte_base = 256;
    /// <summary>
    /// Ids of the module-level names that TryGetExtraValue and TrySetExtraValue map onto the static
    /// fields.
    /// </summary>
    static int symbol___version__ = SymbolTable.StringToId("__version__").Id;
    static int symbol_os = SymbolTable.StringToId("os").Id;
    static int symbol_sys = SymbolTable.StringToId("sys").Id;
    static int symbol_struct = SymbolTable.StringToId("struct").Id;
    static int symbol_delete_folder = SymbolTable.StringToId("delete_folder").Id;
    static int symbol_hex_chars = SymbolTable.StringToId("hex_chars").Id;
    static int symbol_MAC_to_address_string = SymbolTable.StringToId("MAC_to_address_string").Id;
    static int symbol_address_string_to_MAC = SymbolTable.StringToId("address_string_to_MAC").Id;
    static int symbol_short_to_address_string = SymbolTable.StringToId("short_to_address_string").Id;
    static int symbol_address_string_to_short = SymbolTable.StringToId("address_string_to_short").Id;
    static int symbol_binstring_to_int = SymbolTable.StringToId("binstring_to_int").Id;
    static int symbol_int_to_binstring = SymbolTable.StringToId("int_to_binstring").Id;
    static int symbol_False = SymbolTable.StringToId("False").Id;
    static int symbol_range = SymbolTable.StringToId("range").Id;
    static int symbol_int = SymbolTable.StringToId("int").Id;
    static int symbol_len = SymbolTable.StringToId("len").Id;
    static int symbol_ord = SymbolTable.StringToId("ord").Id;
    static int symbol_divmod = SymbolTable.StringToId("divmod").Id;
    static int symbol_chr = SymbolTable.StringToId("chr").Id;

    public static SymbolId[] ExtraKeysCache = new SymbolId[0];

    public Misc_Utilities() {
    }

    /// <summary>
    /// Binds the module globals in source order. The lineNumber assignments mirror the Python
    /// lines, but nothing in this method reads them.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        int lineNumber = 21;
        __version__ = "1.0.0";

        lineNumber = 23;
        os = Ops.Import(myModule__py, "os");

        lineNumber = 24;
        sys = Ops.Import(myModule__py, "sys");

        lineNumber = 25;
        time = Ops.Import(myModule__py, "time");

        lineNumber = 26;
        @struct = Ops.Import(myModule__py, "struct");

        lineNumber = 29;
        // Each helper becomes a Function1 or Function2 that carries its parameter names and
        // default values. Setting the line number and .py file name makes tracebacks and
        // introspection point at the Python source.
        Function1 f2 = new Function1(myModule__py, "delete_folder", delete_folder_impl, new string[] {"folder_name"}, new object[0]);
        ((FunctionCode)f2.FunctionCode).SetLineNumber(29);
        ((FunctionCode)f2.FunctionCode).SetFilename("SE Framework\\src\\Misc_Utilities.py");
        delete_folder = f2;

        lineNumber = 53;
        // Uppercase hex digits indexed by nibble value 0 to 15; MAC_to_address_string looks its
        // digits up here.
        hex_chars = Ops.MakeList(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" });

        lineNumber = 55;
        // num_bytes defaults to 8, so without an argument the low 64 bits of the address are
        // formatted.
        Function2 f3 = new Function2(myModule__py, "MAC_to_address_string", MAC_to_address_string_impl, new string[] {"MAC_address", "num_bytes"}, new object[] { const_eight });
        f3.Documentation = (object)"Convert a MAC address to a string with \"[\" and \"]\" ";
        ((FunctionCode)f3.FunctionCode).SetLineNumber(55);
        ((FunctionCode)f3.FunctionCode).SetFilename("SE Framework\\src\\Misc_Utilities.py");
        MAC_to_address_string = f3;

        lineNumber = 67;
        Function1 f4 = new Function1(myModule__py, "address_string_to_MAC", address_string_to_MAC_impl, new string[] {"address_string"}, new object[0]);
        f4.Documentation = (object)"Convert an address string to a MAC address";
        ((FunctionCode)f4.FunctionCode).SetLineNumber(67);
        ((FunctionCode)f4.FunctionCode).SetFilename("SE Framework\\src\\Misc_Utilities.py");
        address_string_to_MAC = f4;

        lineNumber = 78;
        Function1 f5 = new Function1(myModule__py, "short_to_address_string", short_to_address_string_impl, new string[] {"short_address"}, new object[0]);
        f5.Documentation = (object)"Convert a short (network) address to a string";
        ((FunctionCode)f5.FunctionCode).SetLineNumber(78);
        ((FunctionCode)f5.FunctionCode).SetFilename("SE Framework\\src\\Misc_Utilities.py");
        short_to_address_string = f5;

        lineNumber = 82;
        Function1 f6 = new Function1(myModule__py, "address_string_to_short", address_string_to_short_impl, new string[] {"address_string"}, new object[0]);
        f6.Documentation = (object)"Convert an address string to a short (network) address";
        ((FunctionCode)f6.FunctionCode).SetLineNumber(82);
        ((FunctionCode)f6.FunctionCode).SetFilename("SE Framework\\src\\Misc_Utilities.py");
        address_string_to_short = f6;

        lineNumber = 87;
        Function1 f7 = new Function1(myModule__py, "binstring_to_int", binstring_to_int_impl, new string[] {"string"}, new object[0]);
        f7.Documentation = (object)"Helper function to convert big-endian binary string into a value.";
        ((FunctionCode)f7.FunctionCode).SetLineNumber(87);
        ((FunctionCode)f7.FunctionCode).SetFilename("SE Framework\\src\\Misc_Utilities.py");
        binstring_to_int = f7;

        lineNumber = 95;
        // min_num_bytes defaults to 1, so int_to_binstring(0) yields a single NUL character rather
        // than an empty string.
        Function2 f8 = new Function2(myModule__py, "int_to_binstring", int_to_binstring_impl, new string[] {"value", "min_num_bytes"}, new object[] { const_one });
        f8.Documentation = (object)"Helper function to convert a value into a big-endian binary string.";
        ((FunctionCode)f8.FunctionCode).SetLineNumber(95);
        ((FunctionCode)f8.FunctionCode).SetFilename("SE Framework\\src\\Misc_Utilities.py");
        int_to_binstring = f8;
    }

    /// <summary>
    /// Deletes folder_name and everything under it, printing a timestamped DEBUG line for each
    /// removed entry. A path that does not exist is skipped without output, and None is returned
    /// either way.
    /// </summary>
    public static object delete_folder_impl(object folder_name) {
      int lineNumber = 30;
      bool __backEdge = false;
      object __temp;
      try {
        __backEdge = false;
        lineNumber = 30;
        // os.path.exists guards the whole body; nothing is walked or removed unless the path is
        // present.
        if (Ops.IsTrue(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(os, myModule__py, "os"), new SymbolId(symbol_path)), new SymbolId(symbol_exists)), folder_name))) {

          lineNumber = 31;
          // os.walk with topdown=False yields the deepest directories first. By the time a
          // directory is removed, its files and subdirectories have already been handled.
          IEnumerator walk = Ops.GetEnumeratorForIteration((object)Ops.Call(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(os, myModule__py, "os"), new SymbolId(symbol_walk)), new object[] { folder_name, Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") }, new string[] { "topdown" }));
          while (walk.MoveNext()) {
            object[] entry = new object[3];
            int count = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(walk.Current), ref entry);
            // Each walk entry must unpack to exactly (root, dirs, files); any other length raises
            // ValueError.
            if (count != 3) throw Ops.ValueErrorForUnpackMismatch(3, count);
            object rootDir = entry[0];
            object dirs = entry[1];
            object files = entry[2];

            lineNumber = 32;
            IEnumerator fileEnum = Ops.GetEnumeratorForIteration(files);
            while (fileEnum.MoveNext()) {
              object file = fileEnum.Current;

              lineNumber = 33;
              // File paths are built as root + "/" + name.
              object filename = Ops.Add(Ops.Add(rootDir, (object)"/"), file);

              lineNumber = 34;
              Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(os, myModule__py, "os"), new SymbolId(symbol_remove)), filename);

              lineNumber = 35;
              // The timestamp is time.ctime(time.time()), a readable local-time string.
              Ops.Print(myModule__py.SystemState, Ops.Mod((object)"[%s] DEBUG: Deleted file %s", (object)Ops.MakeTuple(new object[] { Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_ctime)), (object)Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_time)))), filename })));
            }

            lineNumber = 36;
            IEnumerator dirEnum = Ops.GetEnumeratorForIteration(dirs);
            while (dirEnum.MoveNext()) {
              object dirname = dirEnum.Current;

              lineNumber = 37;
              // The directory path has its backslashes turned into forward slashes before removal.
              object new_dirname = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.Add(Ops.Add(rootDir, (object)"/"), dirname), new SymbolId(symbol_replace)), (object)"\\", (object)"/");

              lineNumber = 38;
              // When sys.platform starts with "digi", directories are removed with os.remove;
              // elsewhere os.rmdir is used. The same check is repeated for the top folder below.
              if (Ops.IsTrue(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(sys, myModule__py, "sys"), new SymbolId(symbol_platform)), new SymbolId(symbol_startswith)), (object)"digi"))) {

                lineNumber = 39;
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(os, myModule__py, "os"), new SymbolId(symbol_remove)), new_dirname);
              } else {

                lineNumber = 41;
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(os, myModule__py, "os"), new SymbolId(symbol_rmdir)), new_dirname);
              }

              lineNumber = 42;
              Ops.Print(myModule__py.SystemState, Ops.Mod((object)"[%s] DEBUG: Deleted folder %s", (object)Ops.MakeTuple(new object[] { Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_ctime)), (object)Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_time)))), new_dirname })));
            }
          }
          lineNumber = 43;
          // The top folder itself is removed last, after the walk has gone through everything
          // beneath it.
          if (Ops.IsTrue(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(sys, myModule__py, "sys"), new SymbolId(symbol_platform)), new SymbolId(symbol_startswith)), (object)"digi"))) {

            lineNumber = 44;
            Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(os, myModule__py, "os"), new SymbolId(symbol_remove)), folder_name);
          } else {

            lineNumber = 46;
            Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(os, myModule__py, "os"), new SymbolId(symbol_rmdir)), folder_name);
          }

          lineNumber = 47;
          Ops.Print(myModule__py.SystemState, Ops.Mod((object)"[%s] DEBUG: Deleted folder %s", (object)Ops.MakeTuple(new object[] { Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_ctime)), (object)Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_time)))), folder_name })));
        }
        __temp = null;
        return __temp;
        } catch(Exception e) {
          // Any failure stops the deletion partway. The traceback gets this function's current
          // Python line, and the exception is then rethrown unchanged.
          Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\Misc_Utilities.py", lineNumber, "delete_folder", ref __backEdge);
          throw;
        }
      }

    /// <summary>
    /// Formats the low num_bytes bytes of MAC_address as two hex digits per byte, most significant
    /// byte first, with colons between bytes and the whole wrapped as "[..]!". Example with
    /// MAC_address 0x0011 and num_bytes 2: i=1 gives digits 0 and 0 plus ":", and i=0 gives 1 and 1
    /// plus "]!", so the result is "[00:11]!". Bytes above num_bytes are ignored.
    /// </summary>
    public static object MAC_to_address_string_impl(object MAC_address, object num_bytes) {
      int lineNumber = 56;
      bool __backEdge = false;
      object __temp;
      try {
        __backEdge = false;
        lineNumber = 57;
        object result;
        result = (object) "[";

        lineNumber = 58;
        // range(num_bytes-1, -1, -1) walks the byte indexes from most to least significant.
        IEnumerator indexes = Ops.GetEnumeratorForIteration((object)Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(range.CurrentValue, myModule__py, "range"), Ops.Subtract(num_bytes, const_one), Ops.Negate(const_one), Ops.Negate(const_one)));
        while (indexes.MoveNext()) {
          object i = indexes.Current;

          lineNumber = 59;
          // The high nibble of byte i starts at bit i*8+4 and the low nibble at bit i*8; masking
          // with 15 picks out one hex digit.
          result = Ops.InPlaceAdd(result, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(hex_chars, myModule__py, "hex_chars"), Ops.BitwiseAnd(const_nibble_mask, Ops.RightShift(MAC_address, Ops.Add(Ops.Multiply(i, const_eight), const_four)))));

          lineNumber = 60;
          result = Ops.InPlaceAdd(result, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(hex_chars, myModule__py, "hex_chars"), Ops.BitwiseAnd(const_nibble_mask, Ops.RightShift(MAC_address, Ops.Multiply(i, const_eight)))));

          lineNumber = 61;
          // A nonzero i gets a colon; only the last byte (i == 0) is followed by "]!".
          if (Ops.IsTrue(i)) {

            lineNumber = 62;
            result = Ops.InPlaceAdd(result, (object)":");
            continue;
          }

          lineNumber = 64;
          result = Ops.InPlaceAdd(result, (object)"]!");
        }

        lineNumber = 65;
        // upper() uppercases any letters; the digits from hex_chars are already uppercase.
        __temp = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, result, new SymbolId(symbol_upper)));
        return __temp;
        } catch(Exception e) {
          Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\Misc_Utilities.py", lineNumber, "MAC_to_address_string", ref __backEdge);
          throw;
        }
      }

    /// <summary>
    /// Parses the forms MAC_to_address_string produces back to an integer in base 16, after
    /// removing colons. "[00:11]!" starts with "[", so the [1:-2] slice strips the bracket and
    /// "]!", leaving "0011", which is 17. A string that only ends in "!" loses that one character,
    /// and anything else is parsed whole.
    /// </summary>
    public static object address_string_to_MAC_impl(object address_string) {
      int lineNumber = 68;
      bool __backEdge = false;
      object __temp;
      try {
        lineNumber = 69;

        lineNumber = 70;
        // The first character is checked before the last, so a string carrying both "[" and "!"
        // takes this branch.
        if (Ops.EqualRetBool(Ops.GetIndex(address_string, const_zero), (object)"[")) {

          lineNumber = 71;
          __temp = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), (object)Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(address_string, (object)Ops.MakeSlice(const_one, Ops.Negate(const_two), null)), new SymbolId(symbol_replace)), (object)":", (object)""), const_sixteen);
          return __temp;
        }

        lineNumber = 73;
        if (Ops.EqualRetBool(Ops.GetIndex(address_string, (object)Ops.Negate(const_one)), (object)"!")) {

          lineNumber = 74;
          __temp = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), (object)Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(address_string, (object)Ops.MakeSlice(const_zero, (object)Ops.Negate(const_one), null)), new SymbolId(symbol_replace)), (object)":", (object)""), const_sixteen);
          return __temp;
        }

        lineNumber = 76;
        __temp = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), (object)Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, address_string, new SymbolId(symbol_replace)), (object)":", (object)""), const_sixteen);
        return __temp;
        } catch(Exception e) {
          Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\Misc_Utilities.py", lineNumber, "address_string_to_MAC", ref __backEdge);
          throw;
        }
      }

    /// <summary>
    /// Formats the low 16 bits as "[HHLL]!" with two uppercase hex digits per byte. Example: 4660
    /// (0x1234) gives a high byte of 0x12 and a low byte of 0x34, so the result is "[1234]!". The
    /// byte masks drop any bits above 16.
    /// </summary>
    public static object short_to_address_string_impl(object short_address) {
      int lineNumber = 79;
      bool __backEdge = false;
      object __temp;
      try {
        lineNumber = 80;
        __temp = Ops.Mod((object)"[%02X%02X]!", (object)Ops.MakeTuple(new object[] { Ops.BitwiseAnd(Ops.RightShift(short_address, const_eight), const_byte_mask), Ops.BitwiseAnd(short_address, const_byte_mask) }));
        return __temp;
        } catch(Exception e) {
          Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\Misc_Utilities.py", lineNumber, "short_to_address_string", ref __backEdge);
          throw;
        }
      }

    /// <summary>
    /// Inverse of short_to_address_string. It drops the first character and the last two, then
    /// parses the rest in base 16, so "[1234]!" becomes "1234", which is 4660. No colons are
    /// removed, so the input needs exactly one leading and two trailing characters around bare hex
    /// digits.
    /// </summary>
    public static object address_string_to_short_impl(object address_string) {
      int lineNumber = 83;
      bool __backEdge = false;
      object __temp;
      try {
        lineNumber = 84;

        lineNumber = 85;
        __temp = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), Ops.GetIndex(address_string, (object)Ops.MakeSlice(const_one, Ops.Negate(const_two), null)), const_sixteen);
        return __temp;
        } catch(Exception e) {
          Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\Misc_Utilities.py", lineNumber, "address_string_to_short", ref __backEdge);
          throw;
        }
      }

    /// <summary>
    /// Reads the string as big-endian base-256 digits, one per character via ord. Example:
    /// "\x01\x02" gives 0*256+1 = 1, then 1*256+2 = 258. An empty string returns 0.
    /// </summary>
    public static object binstring_to_int_impl(object @string) {
      int lineNumber = 88;
      bool __backEdge = false;
      object __temp;
      try {
        lineNumber = 89;
        object result;
        result = const_zero;

        lineNumber = 91;
        IEnumerator indexes = Ops.GetEnumeratorForIteration((object)Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(range.CurrentValue, myModule__py, "range"), Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), @string)));
        while (indexes.MoveNext()) {
          object i = indexes.Current;

          lineNumber = 92;
          result = Ops.Add(Ops.Multiply(result, const_byte_base), Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, myModule__py, "ord"), Ops.GetIndex(@string, i)));
        }

        lineNumber = 93;
        __temp = result;
        return __temp;
        } catch(Exception e) {
          Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\Misc_Utilities.py", lineNumber, "binstring_to_int", ref __backEdge);
          throw;
        }
      }

    /// <summary>
    /// Inverse of binstring_to_int. It repeatedly applies divmod by 256, prepending chr(remainder)
    /// each time, until value is no longer positive, then left-pads with chr(0) up to
    /// min_num_bytes. Example: 258 gives (1, 2) and then (0, 1), so the result is chr(1)+chr(2);
    /// with min_num_bytes 4, two NULs are prepended. A value of zero or below skips the loop and
    /// yields only padding.
    /// </summary>
    public static object int_to_binstring_impl(object value, object min_num_bytes) {
      int lineNumber = 96;
      bool __backEdge = false;
      object __temp;
      try {
        lineNumber = 98;
        object result;
        result = (object) "";

        lineNumber = 100;
        while (Ops.IsTrue(Ops.GreaterThanRetBool(value, const_zero))) {

          lineNumber = 101;
          object[] quotient_remainder = new object[2];
          int count = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(divmod.CurrentValue, myModule__py, "divmod"), value, const_byte_base)), ref quotient_remainder);
          // The divmod result must unpack to two items; otherwise ValueError is raised.
          if (count != 2) throw Ops.ValueErrorForUnpackMismatch(2, count);
          value = quotient_remainder[0];
          object remainder = quotient_remainder[1];

          lineNumber = 102;
          // Prepending keeps the most significant byte first, because the remainders come out
          // least significant first.
          result = Ops.Add(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, myModule__py, "chr"), remainder), result);
          lineNumber = 100;
        }

        lineNumber = 104;
        if (Ops.IsTrue(Ops.LessThanRetBool(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), result), min_num_bytes))) {

          lineNumber = 105;
          // The padding count is min_num_bytes minus the current length. Results already at or
          // above min_num_bytes are left as they are, never truncated.
          result = Ops.Add(Ops.Multiply(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, myModule__py, "chr"), const_zero), Ops.Subtract(min_num_bytes, Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), result))), result);
        }

        lineNumber = 106;
        __temp = result;
        return __temp;
        } catch(Exception e) {
          Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\Misc_Utilities.py", lineNumber, "int_to_binstring", ref __backEdge);
          throw;
        }
      }

    /// <summary>
    /// Resolves a module-level name by comparing its id against each known global in turn; wrapped
    /// builtins return their current value. For an unknown name, value is set to null and false is
    /// returned.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value) {
      if(key.Id == SymbolTable.StringToId("__doc__").Id) { value = __doc__.currentValue; return true; }
      if(key.Id == SymbolTable.StringToId("__name__").Id) { value = __name__; return true; }
      if(key.Id == symbol___version__) { value = __version__; return true; }
      if(key.Id == symbol_os) { value = os; return true; }
      if(key.Id == symbol_sys) { value = sys; return true; }
      if(key.Id == symbol_time) { value = time; return true; }
      if(key.Id == symbol_struct) { value = @struct; return true; }
      if(key.Id == symbol_delete_folder) { value = delete_folder; return true; }
      if(key.Id == symbol_hex_chars) { value = hex_chars; return true; }
      if(key.Id == symbol_MAC_to_address_string) { value = MAC_to_address_string; return true; }
      if(key.Id == symbol_address_string_to_MAC) { value = address_string_to_MAC; return true; }
      if(key.Id == symbol_short_to_address_string) { value = short_to_address_string; return true; }
      if(key.Id == symbol_address_string_to_short) { value = address_string_to_short; return true; }
      if(key.Id == symbol_binstring_to_int) { value = binstring_to_int; return true; }
      if(key.Id == symbol_int_to_binstring) { value = int_to_binstring; return true; }
      if(key.Id == symbol_False) { value = False.currentValue; return true; }
      if(key.Id == symbol_range) { value = range.currentValue; return true; }
      if(key.Id == symbol_int) { value = @int.currentValue; return true; }
      if(key.Id == symbol_len) { value = len.currentValue; return true; }
      if(key.Id == symbol_ord) { value = ord.currentValue; return true; }
      if(key.Id == symbol_divmod) { value = divmod.currentValue; return true; }
      if(key.Id == symbol_chr) { value = chr.currentValue; return true; }
      value = null;
      return false;
    }

    /// <summary>
    /// Rebinds a module global. __doc__ and the wrapped builtins are updated through CurrentValue,
    /// so later helper calls see the new value. For names it does not own, it stores nothing and
    /// returns false.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
      object val;
      if(key.Id == SymbolTable.StringToId("__doc__").Id) { val = value; __doc__.CurrentValue = val; return true; }
      if(key.Id == SymbolTable.StringToId("__name__").Id) { __name__ = value; return true; }
      if(key.Id == symbol___version__) { __version__ = value; return true; }
      if(key.Id == symbol_os) { os = value; return true; }
      if(key.Id == symbol_sys) { sys = value; return true; }
      if(key.Id == symbol_time) { time = value; return true; }
      if(key.Id == symbol_struct) { @struct = value; return true; }
      if(key.Id == symbol_delete_folder) { delete_folder = value; return true; }
      if(key.Id == symbol_hex_chars) { hex_chars = value; return true; }
      if(key.Id == symbol_MAC_to_address_string) { MAC_to_address_string = value; return true; }
      if(key.Id == symbol_address_string_to_MAC) { address_string_to_MAC = value; return true; }
      if(key.Id == symbol_short_to_address_string) { short_to_address_string = value; return true; }
      if(key.Id == symbol_address_string_to_short) { address_string_to_short = value; return true; }
      if(key.Id == symbol_binstring_to_int) { binstring_to_int = value; return true; }
      if(key.Id == symbol_int_to_binstring) { int_to_binstring = value; return true; }
      if(key.Id == symbol_False) { val = value; False.CurrentValue = val; return true; }
      if(key.Id == symbol_range) { val = value; range.CurrentValue = val; return true; }
      if(key.Id == symbol_int) { val = value; @int.CurrentValue = val; return true; }
      if(key.Id == symbol_len) { val = value; len.CurrentValue = val; return true; }
      if(key.Id == symbol_ord) { val = value; ord.CurrentValue = val; return true; }
      if(key.Id == symbol_divmod) { val = value; divmod.CurrentValue = val; return true; }
      if(key.Id == symbol_chr) { val = value; chr.CurrentValue = val; return true; }
      return false;
    }

    /// <summary>
    /// Returns the shared zero-length ExtraKeysCache, so no names are listed here even though
    /// TryGetExtraValue resolves them.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
      return ExtraKeysCache;
    }
}
