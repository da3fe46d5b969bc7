using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    public class KeywordDictTests
    {
        // def __init__(self, endpoint, **extra_params), as SE_Profile's cluster classes declare it
        static readonly FunctionN init = new FunctionN(null, "__init__", new CallTargetWithContextN((e, a) => Ops.MakeTuple(a)),
            new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);

        [Fact]
        public void UnmatchedKeywordsGoToTheDict()
        {
            object[] r = Py.Items(Ops.Call(init, new object[] { "s", 5, 0x0700, true }, new[] { "cluster_id", "dynamically_added" }));
            Assert.Equal(new object[] { "s", 5 }, new[] { r[0], r[1] });
            Dict kw = (Dict)r[2];
            Assert.Equal(2, kw.Count);
            Assert.Equal(0x0700, kw["cluster_id"]);

            r = Py.Items(Ops.Call(init, new object[] { "s", 7 }, new[] { "endpoint" }));
            Assert.Equal(7, r[1]);
            Assert.Empty(((Dict)r[2]).keys().ToArray());
            Assert.Contains("TypeError", Py.Raises(() => Ops.Call(init, "s")));
        }
    }
}
