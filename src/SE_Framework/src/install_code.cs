using System.Security.Cryptography;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

// ZigBee Smart Energy installation codes: the link key that an install code (with its CRC-16) stands for.
[PythonType(typeof(Dict))]
public class install_code : CompiledModule
{
    [PythonHiddenField]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object binascii;
    public static object @struct;
    public static object decode;
    public static BuiltinWrapper len;
    public static BuiltinWrapper Exception;
    internal static readonly object CodeLengths = Ops.MakeTuple(new object[] { 8, 10, 14, 18 });
    internal static readonly object CrcStart = -2;
    internal static readonly object Int0 = 0;
    private static int symbol_unhexlify;
    private static int symbol_unpack;
    private static int symbol_split;
    private static int symbol_join;

    public override void Initialize()
    {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        binascii = Ops.Import(myModule__py, "binascii");
        @struct = Ops.Import(myModule__py, "struct");
        decode = new Function1(myModule__py, "decode", new CallTarget1(Decode), new string[] { "install_string" }, new object[0]);
    }

    // def decode(install_string): hex digits of the code and its CRC-16 -> the 16-byte link key (a binary string)
    public static object Decode(object install_string)
    {
        ICallerContext context = myModule__py;
        bool completed = false, traceBackUpdated = false;
        int line = 30;
        try {
            object digits = Ops.CallWithContext(context, Ops.GetAttr(context, "", new SymbolId(symbol_join)), Ops.CallWithContext(context, Ops.GetAttr(context, install_string, new SymbolId(symbol_split))));
            line = 31;
            object code = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(binascii, context, "binascii"), new SymbolId(symbol_unhexlify)), digits);
            line = 32;
            if (Ops.NotInRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), code), CodeLengths)) {
                line = 33;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Install code must be 6, 8, 12 or 16 bytes followed by its CRC, not %s", digits)), null, null);
            }
            line = 34;
            object crc = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<H", Ops.GetIndex(code, Ops.MakeSlice(CrcStart, null, null))), Int0);
            line = 35;
            if (Ops.NotEqualRetBool(crc, Crc16((string)Ops.GetIndex(code, Ops.MakeSlice(null, CrcStart, null))))) {
                line = 36;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Install code CRC does not match: %s", digits)), null, null);
            }
            line = 37;
            object result = MmoHash((string)code);
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\install_code.py", line, "decode", ref traceBackUpdated);
        }
    }

    // CRC-16/X-25 (poly 0x1021 reflected, init and xorout 0xFFFF), as the SE specification checks install codes.
    private static int Crc16(string data)
    {
        int crc = 0xFFFF;
        foreach (char c in data) {
            crc ^= c;
            for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1;
        }
        return crc ^ 0xFFFF;
    }

    // Matyas-Meyer-Oseas hash on AES-128: pad with 0x80, zeros and the 16-bit bit length; H = E(H, M) ^ M per block.
    private static string MmoHash(string data)
    {
        int padded = (data.Length + 3 + 15) / 16 * 16;
        byte[] message = new byte[padded], hash = new byte[16], block = new byte[16];
        for (int i = 0; i < data.Length; i++) message[i] = (byte)data[i];
        message[data.Length] = 0x80;
        message[padded - 2] = (byte)(data.Length * 8 >> 8);
        message[padded - 1] = (byte)(data.Length * 8);
        using (Aes aes = Aes.Create()) {
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.None;
            for (int offset = 0; offset < padded; offset += 16) {
                aes.Key = hash;
                using (ICryptoTransform encryptor = aes.CreateEncryptor()) encryptor.TransformBlock(message, offset, 16, block, 0);
                for (int i = 0; i < 16; i++) hash[i] = (byte)(block[i] ^ message[offset + i]);
            }
        }
        char[] key = new char[16];
        for (int i = 0; i < 16; i++) key[i] = (char)hash[i];
        return new string(key);
    }
}
