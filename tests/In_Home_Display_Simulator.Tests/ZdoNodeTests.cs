using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    public class InstallCodeTests
    {
        [Fact]
        public void DecodeGivesTheSpecificationsLinkKeyAndRefusesBadCodes()
        {
            object ic = Py.Import("install_code");
            string key = (string)Py.Call(ic, "decode", "83FED3407A939723A5C639B26916D505 C3B5");
            Assert.Equal("66B6900981E1EE3CA4206B6B861C02BB", string.Concat(System.Linq.Enumerable.Select(key, c => ((int)c).ToString("X2"))));
            Assert.StartsWith("Exception: Install code CRC", Py.Raises(() => Py.Call(ic, "decode", "83FED3407A939723A5C639B26916D505C3B6")));
            Assert.StartsWith("Exception: Install code must be", Py.Raises(() => Py.Call(ic, "decode", "83FED3407A939723A5C639B26916D5C3B5")));
        }
    }
}
