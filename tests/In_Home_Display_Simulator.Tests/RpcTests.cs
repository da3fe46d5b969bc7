using System;
using System.IO;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>A ZigBee_Node with its RPC layer on the first stand-in radio.</summary>
    public sealed class RpcNode : IDisposable
    {
        readonly XBeeRadios radios = new XBeeRadios();
        readonly object serial;
        public readonly object Node, Manager;
        public RpcNode()
        {
            Directory.CreateDirectory("WEB/python");
            object zigbee = Py.Import("zigbee");
            serial = Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[0], 9600, 0 }, "rtscts");
            Ops.SetAttrString(Py.Attr(zigbee, "default_xbee"), "serial", serial);
            Node = Ops.Call(Py.Attr(Py.Import("ZigBee_Node"), "ZigBee_Node"), true);
            Manager = Py.Attr(Node, "RPC_Manager");
        }
        public void Dispose()
        {
            foreach (object id in Py.Items(Py.Call(Py.Attr(Node, "endpoints"), "keys"))) Py.Call(Node, "remove_endpoint", id);
            foreach (object socket in Py.Items(Py.Call(Py.Attr(Node, "sockets"), "values"))) Py.Call(socket, "close");
            Py.Call(serial, "close");
            radios.Dispose();
        }
    }

    public class RpcTests : IClassFixture<RpcNode>
    {
        readonly RpcNode rpc;
        public RpcTests(RpcNode rpc) { this.rpc = rpc; }

        /// <summary>Queues the XML request, runs it with the manager's tick and polls the responses.</summary>
        string Request(string xml)
        {
            Assert.StartsWith("<request_queued", (string)Py.Call(rpc.Manager, "process_message", xml));
            Py.Call(rpc.Manager, "tick");
            return (string)Py.Call(rpc.Manager, "handle_output_request", "<poll />");
        }

        [Fact]
        public void UnknownMethodIsAnsweredWithAnErrorMessage()
        {
            Assert.Equal("<responses remaining=\"0\"><message><description type=\"string\">Error while handling XML message: Unrecognized RPC method: no_such_method</description>"
                + "<severity>0x2</severity></message></responses>", Request("<no_such_method />"));
        }

        [Fact]
        public void MalformedRequestIsRefused()
        {
            Assert.StartsWith("Exception: Exception while parsing XML", Py.Raises(() => Py.Call(rpc.Manager, "process_message", "<xbee_AT>")));
        }

        [Fact]
        public void SeRequestReadsTheLocalPriceCluster()
        {
            object se = Py.Import("SE_Profile");
            object endpoint = Py.Call(rpc.Node, "add_endpoint", Py.Attr(se, "SE_Endpoint"), 0x21);
            Py.Call(endpoint, "add_cluster", Py.Attr(se, "SE_PriceCluster_server"));
            Py.Call(rpc.Node, "add_interface", Py.Attr(Py.Import("RPC_SE_Interface"), "RPC_SE_Interface"), rpc.Manager);
            Assert.Equal("<responses remaining=\"0\"><get_active_price_events_response><request_identifier>0x3</request_identifier><source_endpoint_id>0x21</source_endpoint_id>"
                + "<source_cluster_id>0x700</source_cluster_id><events_record_list type=\"list\" /></get_active_price_events_response></responses>",
                Request("<get_active_price_events><request_identifier>3</request_identifier><source_endpoint_id>0x21</source_endpoint_id></get_active_price_events>"));
        }

        [Fact]
        public void DeviceIsAddedWithAnInstallationCodeGivenAsText()
        {
            Assert.EndsWith("registered with XBee.</description><severity>0x1</severity></message><add_device_response><request_identifier>0x5</request_identifier>"
                + "<device_address type=\"MAC\">00:13:A2:00:40:A0:00:02</device_address></add_device_response></responses>",
                Request("<add_device><request_identifier>5</request_identifier><device_address type='MAC'>[00:13:A2:00:40:A0:00:02]!</device_address>"
                    + "<installation_code type='string'>83FED3407A939723A5C639B26916D505C3B5</installation_code></add_device>"));
        }

        [Fact]
        public void ZclRequestWithoutItsParametersIsAnsweredWithAnErrorMessage()
        {
            Py.Call(rpc.Node, "add_interface", Py.Attr(Py.Import("RPC_ZCL_Interface"), "RPC_ZCL_Interface"), rpc.Manager);
            Assert.Equal("<responses remaining=\"0\"><message><description type=\"string\">Exception in RPC_ZCL_Interface.read_attributes: Missing required parameter.</description>"
                + "<request_identifier>0x4</request_identifier><severity>0x2</severity></message></responses>",
                Request("<read_attributes><request_identifier>4</request_identifier></read_attributes>"));
        }
    }
}
