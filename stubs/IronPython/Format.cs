// Stand-in for the IronPython 1.x runtime (see README.md): Python 2's "%" string formatting.
using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;

namespace IronPython.Runtime.Operations
{
    public static class StringFormatter
    {
        public static string Format(string format, object args)
        {
            object[] values = args is Tuple ? ((Tuple)args).Items : new object[] { args };
            Dict mapping = args as Dict;
            int next = 0;
            var sb = new StringBuilder();
            Func<object> take = () =>
            {
                if (next >= values.Length) throw Ops.TypeError("not enough arguments for format string");
                return values[next++];
            };
            for (int i = 0; i < format.Length; i++)
            {
                char c = format[i];
                if (c != '%') { sb.Append(c); continue; }
                i++;
                if (i >= format.Length) throw Ops.ValueError("incomplete format");
                object mapped = null; bool hasMapped = false;
                if (format[i] == '(')
                {
                    int end = format.IndexOf(')', i);
                    mapped = mapping[format.Substring(i + 1, end - i - 1)]; hasMapped = true;
                    i = end + 1;
                }
                string flags = "";
                while ("-+ #0".IndexOf(format[i]) >= 0) flags += format[i++];
                int width = -1, precision = -1;
                if (format[i] == '*') { width = Ops.ToInt32(take()); i++; }
                else { int s = i; while (char.IsDigit(format[i])) i++; if (i > s) width = int.Parse(format.Substring(s, i - s)); }
                if (format[i] == '.')
                {
                    i++;
                    if (format[i] == '*') { precision = Ops.ToInt32(take()); i++; }
                    else { int s = i; while (char.IsDigit(format[i])) i++; precision = i > s ? int.Parse(format.Substring(s, i - s)) : 0; }
                }
                while ("hlL".IndexOf(format[i]) >= 0) i++;
                char conv = format[i];
                if (conv == '%') { sb.Append('%'); continue; }
                object v = hasMapped ? mapped : take();
                string body;
                bool numeric = false; bool negative = false;
                switch (conv)
                {
                    case 's': body = Ops.Str(v); if (precision >= 0 && body.Length > precision) body = body.Substring(0, precision); break;
                    case 'r': body = Ops.Repr(v); break;
                    case 'c': body = v is string ? (string)v : ((char)Ops.ToInt32(v)).ToString(); break;
                    case 'd': case 'i': case 'u':
                        {
                            BigInteger n = v is double ? new BigInteger((double)v) : Ops.ToBig(v);
                            negative = n.Sign < 0; body = BigInteger.Abs(n).ToString(); numeric = true;
                            if (precision > 0) body = body.PadLeft(precision, '0');
                            break;
                        }
                    case 'x': case 'X': case 'o':
                        {
                            BigInteger n = Ops.ToBig(v);
                            negative = n.Sign < 0; n = BigInteger.Abs(n);
                            body = conv == 'o' ? ToBase(n, 8) : ToBase(n, 16);
                            if (conv == 'X') body = body.ToUpperInvariant();
                            if (precision > 0) body = body.PadLeft(precision, '0');
                            if (flags.Contains('#')) body = (conv == 'o' ? "0" : conv == 'x' ? "0x" : "0X") + body;
                            numeric = true;
                            break;
                        }
                    case 'f': case 'F': case 'e': case 'E': case 'g': case 'G':
                        {
                            double d = Ops.ToDouble(v);
                            negative = d < 0 || (d == 0 && 1 / d < 0); d = Math.Abs(d);
                            if (precision < 0) precision = 6;
                            switch (char.ToLower(conv))
                            {
                                case 'f': body = d.ToString("F" + precision, CultureInfo.InvariantCulture); break;
                                case 'e': body = ExpForm(d, precision, conv); break;
                                default: body = d.ToString("G" + Math.Max(1, precision), CultureInfo.InvariantCulture); break;
                            }
                            numeric = true;
                            break;
                        }
                    default: throw Ops.ValueError("unsupported format character '" + conv + "'");
                }
                if (numeric)
                {
                    string sign = negative ? "-" : flags.Contains('+') ? "+" : flags.Contains(' ') ? " " : "";
                    if (flags.Contains('0') && !flags.Contains('-') && width > 0) body = body.PadLeft(width - sign.Length, '0');
                    body = sign + body;
                }
                if (width > body.Length) body = flags.Contains('-') ? body.PadRight(width) : body.PadLeft(width);
                sb.Append(body);
            }
            if (next < values.Length && mapping == null) throw Ops.TypeError("not all arguments converted during string formatting");
            return sb.ToString();
        }

        static string ToBase(BigInteger n, int b)
        {
            if (n.IsZero) return "0";
            var sb = new StringBuilder();
            while (!n.IsZero) { sb.Insert(0, "0123456789abcdef"[(int)(n % b)]); n /= b; }
            return sb.ToString();
        }

        static string ExpForm(double d, int precision, char conv)
        {
            string s = d.ToString((conv == 'E' ? "E" : "e") + precision, CultureInfo.InvariantCulture);
            int e = s.IndexOfAny(new[] { 'e', 'E' });
            int exp = int.Parse(s.Substring(e + 1), CultureInfo.InvariantCulture);
            return s.Substring(0, e + 1) + (exp < 0 ? "-" : "+") + Math.Abs(exp).ToString("00");
        }
    }
}
