/*
 * Builds, parses and serializes two ZDO response records kept as Python-style objects: a simple
 * descriptor response and an active endpoint response. Each init stores its arguments as
 * attributes on self and replaces a None list with a new empty list. Each extract unpacks a
 * little-endian byte buffer into those same attributes, and reads the body only when the status
 * equals ZDO_Status.SUCCESS. Simple_Desc_rsp_export packs the descriptor attributes back into
 * bytes. Every method records its current source line so that UpdateTraceBack in the finally block
 * can report the file, line and function of any failure.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZDO_Profile : IronPython.Compiler.CompiledModule {
/// <summary>
/// Stores the arguments as attributes on self in parameter order, one SetAttrStackHelper call per
/// attribute, and returns null as a Python __init__ does.
/// </summary>
public static object Simple_Desc_rsp_init(FunctionEnvironment8Dictionary context, object self, object status, object nwk_addr, object endpoint_id, object profile_id, object device_id, object device_version, object input_cluster_id_list, object output_cluster_id_list, object extra_params) {
// completed becomes true only just before a normal return, so the finally block sees false exactly
// when a statement threw.
bool completed = false;
bool traceBackUpdated = false;
// line is updated before each Python statement, so the traceback names the statement that was
// running when an exception escaped.
int line = 336;
try {
traceBackUpdated = false;
line = 336;
object statusValue = status;
object statusOwner = self;
// Raises UnboundLocalError if self is still the Uninitialized marker, before any attribute is
// written.
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(statusValue, statusOwner, new SymbolId(symbol_status), context);
line = 337;
object nwkAddrValue = nwk_addr;
object nwkAddrOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(nwkAddrValue, nwkAddrOwner, new SymbolId(symbol_nwk_addr), context);
line = 338;
object endpointIdValue = endpoint_id;
object endpointIdOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(endpointIdValue, endpointIdOwner, new SymbolId(symbol_endpoint_id), context);
line = 339;
object profileIdValue = profile_id;
object profileIdOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(profileIdValue, profileIdOwner, new SymbolId(symbol_profile_id), context);
line = 340;
object deviceIdValue = device_id;
object deviceIdOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(deviceIdValue, deviceIdOwner, new SymbolId(symbol_device_id), context);
line = 341;
object deviceVersionValue = device_version;
object deviceVersionOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(deviceVersionValue, deviceVersionOwner, new SymbolId(symbol_device_version), context);
line = 343;
// A None list becomes a new empty list on each call, so separate instances never share one list
// object.
if (Ops.IsRetBool(input_cluster_id_list, null)) {
line = 344;
input_cluster_id_list = Ops.MakeList();
}
line = 345;
if (Ops.IsRetBool(output_cluster_id_list, null)) {
line = 346;
output_cluster_id_list = Ops.MakeList();
}
line = 347;
object inputClustersValue = input_cluster_id_list;
object inputClustersOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(inputClustersValue, inputClustersOwner, new SymbolId(symbol_input_cluster_id_list), context);
line = 348;
object outputClustersValue = output_cluster_id_list;
object outputClustersOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(outputClustersValue, outputClustersOwner, new SymbolId(symbol_output_cluster_id_list), context);
completed = true;
return null;
} finally {
if (!completed) {
Ops.UpdateTraceBack(context, @"SE Framework\src\ZDO_Profile.py", line, "__init__", ref traceBackUpdated);
}
}
}
/// <summary>
/// Positional-array entry point; args needs at least ten elements, self first, or the indexing
/// throws IndexOutOfRangeException.
/// </summary>
public static object Simple_Desc_rsp_init(FunctionEnvironment8Dictionary context, object[] args) => Simple_Desc_rsp_init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9]);
/// <summary>
/// Parses a byte buffer into self. Cluster ids are appended to input_cluster_id_list and
/// output_cluster_id_list as they already exist on self, so init must have set them, and any
/// entries already present are kept.
/// </summary>
public static object Simple_Desc_rsp_extract(FunctionEnvironment8Dictionary context, object self, object buffer) {
bool completed = false;
bool traceBackUpdated = false;
object descriptorLength, inputClusterCount, clusterIndex, offset, outputClusterCount;
int line = 364;
object[] values;
System.Collections.IEnumerator enumerator;
int valueCount;
try {
traceBackUpdated = false;
line = 364;
// struct.unpack needs the slice length to match "<BH" exactly (1-byte status plus 2-byte
// little-endian address), otherwise it raises struct.error.
object header = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<BH", Ops.GetIndex(buffer, Ops.MakeSlice(null, gpt, null)));
values = new object[2];
enumerator = Ops.GetEnumeratorForUnpack(header);
valueCount = Ops.GetEnumeratorValues(enumerator, ref values);
// Guards the tuple-unpack: any count other than two raises ValueError, as Python unpacking would.
if (2 != valueCount) {
throw Ops.ValueErrorForUnpackMismatch(2, valueCount);
}
object statusValue = values[0];
object statusOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(statusValue, statusOwner, new SymbolId(symbol_status), context);
object nwkAddrValue = values[1];
object nwkAddrOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(nwkAddrValue, nwkAddrOwner, new SymbolId(symbol_nwk_addr), context);
line = 365;
// Only a successful status has a descriptor body; otherwise the endpoint, profile and device
// attributes keep whatever values init gave them.
if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_status)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Status, context, "ZDO_Status"), new SymbolId(symbol_SUCCESS)))) {
line = 366;
// "<BBHHBB" is 8 bytes: descriptor length, endpoint, profile id, device id, device version and
// input cluster count, so this slice must be exactly 8 bytes long.
object descriptor = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<BBHHBB", Ops.GetIndex(buffer, Ops.MakeSlice(gpt, gqc, null)));
values = new object[6];
enumerator = Ops.GetEnumeratorForUnpack(descriptor);
valueCount = Ops.GetEnumeratorValues(enumerator, ref values);
if (6 != valueCount) {
throw Ops.ValueErrorForUnpackMismatch(6, valueCount);
}
descriptorLength = values[0];
object endpointIdValue = values[1];
object endpointIdOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(endpointIdValue, endpointIdOwner, new SymbolId(symbol_endpoint_id), context);
object profileIdValue = values[2];
object profileIdOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(profileIdValue, profileIdOwner, new SymbolId(symbol_profile_id), context);
object deviceIdValue = values[3];
object deviceIdOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(deviceIdValue, deviceIdOwner, new SymbolId(symbol_device_id), context);
object deviceVersionValue = values[4];
object deviceVersionOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(deviceVersionValue, deviceVersionOwner, new SymbolId(symbol_device_version), context);
inputClusterCount = values[5];
line = 373;
// offset starts just past the fixed fields and is then advanced past each variable-length item in
// order.
offset = gqc;
line = 374;
enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)range.CurrentValue, context, "range"), inputClusterCount));
while (true) {
if (!enumerator.MoveNext()) {
break;
}
clusterIndex = enumerator.Current;
line = 375;
// Each cluster id is two little-endian bytes, so bytes 0x02 0x07 become 0x0702. A slice that runs
// past the end of the buffer comes back short and makes unpack raise.
Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_input_cluster_id_list)), SymbolTable.StringToId("append")), Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<H", Ops.GetIndex(buffer, Ops.MakeSlice(offset, Ops.Add(offset, gpw), null))), gps));
line = 376;
offset = Ops.InPlaceAdd(offset, gpw);
}
line = 378;
// The output cluster count is the single byte at offset, read with ord, so buffer must be a byte
// string indexable per character.
outputClusterCount = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, offset));
line = 379;
offset = Ops.InPlaceAdd(offset, gpv);
line = 380;
enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)range.CurrentValue, context, "range"), outputClusterCount));
while (true) {
if (!enumerator.MoveNext()) {
break;
}
clusterIndex = enumerator.Current;
line = 381;
Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_output_cluster_id_list)), SymbolTable.StringToId("append")), Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<H", Ops.GetIndex(buffer, Ops.MakeSlice(offset, Ops.Add(offset, gpw), null))), gps));
line = 382;
offset = Ops.InPlaceAdd(offset, gpw);
}
}
completed = true;
return null;
} finally {
if (!completed) {
Ops.UpdateTraceBack(context, @"SE Framework\src\ZDO_Profile.py", line, "extract", ref traceBackUpdated);
}
}
}
/// <summary>
/// Serializes self into the same layout that extract reads. The returned byte string is built by
/// repeated concatenation.
/// </summary>
public static object Simple_Desc_rsp_export(FunctionEnvironment8Dictionary context, object self) {
bool completed = false;
bool traceBackUpdated = false;
object result, descriptor, clusterId, exported;
int line = 385;
System.Collections.IEnumerator enumerator;
try {
traceBackUpdated = false;
line = 385;
// Status and network address are always written, whatever the status.
result = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<BH", Ops.GetAttr(context, self, new SymbolId(symbol_status)), Ops.GetAttr(context, self, new SymbolId(symbol_nwk_addr)));
line = 386;
if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_status)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Status, context, "ZDO_Status"), new SymbolId(symbol_SUCCESS)))) {
line = 388;
// "<BHHBB" packs 7 bytes: endpoint, profile, device, version and the input cluster count. The
// descriptor length byte is left out here because it is prepended later, once the whole descriptor
// size is known.
descriptor = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), new object[] { "<BHHBB", Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), Ops.GetAttr(context, self, new SymbolId(symbol_profile_id)), Ops.GetAttr(context, self, new SymbolId(symbol_device_id)), Ops.GetAttr(context, self, new SymbolId(symbol_device_version)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)len.CurrentValue, context, "len"), Ops.GetAttr(context, self, new SymbolId(symbol_input_cluster_id_list))) });
line = 395;
// Ids are written in ascending order. extract keeps wire order, so a round trip can reorder the
// lists.
enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)sorted.CurrentValue, context, "sorted"), Ops.GetAttr(context, self, new SymbolId(symbol_input_cluster_id_list))));
while (true) {
if (!enumerator.MoveNext()) {
break;
}
clusterId = enumerator.Current;
line = 396;
descriptor = Ops.InPlaceAdd(descriptor, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<H", clusterId));
}
line = 397;
// chr accepts only 0 to 255, so more than 255 output clusters raise ValueError; struct.pack "<H"
// likewise rejects ids outside 0 to 65535.
descriptor = Ops.InPlaceAdd(descriptor, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)len.CurrentValue, context, "len"), Ops.GetAttr(context, self, new SymbolId(symbol_output_cluster_id_list)))));
line = 398;
enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)sorted.CurrentValue, context, "sorted"), Ops.GetAttr(context, self, new SymbolId(symbol_output_cluster_id_list))));
while (true) {
if (!enumerator.MoveNext()) {
break;
}
clusterId = enumerator.Current;
line = 399;
descriptor = Ops.InPlaceAdd(descriptor, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<H", clusterId));
}
line = 401;
// Example: 2 input and 1 output cluster give 7 + 4 + 1 + 2 = 14 descriptor bytes, so chr(14) is
// appended, and the result is 3 + 1 + 14 = 18 bytes.
result = Ops.InPlaceAdd(result, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)len.CurrentValue, context, "len"), descriptor)));
line = 402;
result = Ops.InPlaceAdd(result, descriptor);
} else {
line = 404;
// A non-success response carries no descriptor, only one trailing byte built from gps.
result = Ops.InPlaceAdd(result, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), gps));
}
line = 405;
exported = result;
completed = true;
return exported;
} finally {
if (!completed) {
Ops.UpdateTraceBack(context, @"SE Framework\src\ZDO_Profile.py", line, "export", ref traceBackUpdated);
}
}
}
/// <summary>
/// Stores status, address and endpoint list on self. Like Simple_Desc_rsp_init, a None list becomes
/// a new empty list.
/// </summary>
public static object Active_EP_rsp_init(FunctionEnvironment8Dictionary context, object self, object status, object nwk_addr, object endpoint_id_list, object extra_params) {
bool completed = false;
bool traceBackUpdated = false;
int line = 417;
try {
traceBackUpdated = false;
line = 417;
object statusValue = status;
object statusOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(statusValue, statusOwner, new SymbolId(symbol_status), context);
line = 418;
object nwkAddrValue = nwk_addr;
object nwkAddrOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(nwkAddrValue, nwkAddrOwner, new SymbolId(symbol_nwk_addr), context);
line = 419;
// A new list per call keeps instances from sharing one default list.
if (Ops.IsRetBool(endpoint_id_list, null)) {
line = 420;
endpoint_id_list = Ops.MakeList();
}
line = 421;
object endpointListValue = endpoint_id_list;
object endpointListOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(endpointListValue, endpointListOwner, new SymbolId(symbol_endpoint_id_list), context);
completed = true;
return null;
} finally {
if (!completed) {
Ops.UpdateTraceBack(context, @"SE Framework\src\ZDO_Profile.py", line, "__init__", ref traceBackUpdated);
}
}
}
/// <summary>
/// Positional-array entry point; args needs at least five elements.
/// </summary>
public static object Active_EP_rsp_init(FunctionEnvironment8Dictionary context, object[] args) => Active_EP_rsp_init(context, args[0], args[1], args[2], args[3], args[4]);
/// <summary>
/// Parses an active endpoint response. Unlike Simple_Desc_rsp_extract, it builds a new list and
/// assigns it, replacing the existing endpoint_id_list instead of appending to it.
/// </summary>
public static object Active_EP_rsp_extract(FunctionEnvironment8Dictionary context, object self, object buffer) {
bool completed = false;
bool traceBackUpdated = false;
object endpointCount, endpointId;
int line = 429;
object[] values;
System.Collections.IEnumerator enumerator;
int valueCount;
List endpointIds;
try {
traceBackUpdated = false;
// Starting at Uninitialized lets the check inside the loop detect an unbound endpoint_id, as
// Python would.
endpointId = Uninitialized.instance;
line = 429;
object header = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<BH", Ops.GetIndex(buffer, Ops.MakeSlice(null, gpt, null)));
values = new object[2];
enumerator = Ops.GetEnumeratorForUnpack(header);
valueCount = Ops.GetEnumeratorValues(enumerator, ref values);
if (2 != valueCount) {
throw Ops.ValueErrorForUnpackMismatch(2, valueCount);
}
object statusValue = values[0];
object statusOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(statusValue, statusOwner, new SymbolId(symbol_status), context);
object nwkAddrValue = values[1];
object nwkAddrOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
Ops.SetAttrStackHelper(nwkAddrValue, nwkAddrOwner, new SymbolId(symbol_nwk_addr), context);
line = 430;
if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_status)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Status, context, "ZDO_Status"), new SymbolId(symbol_SUCCESS)))) {
line = 431;
// The endpoint count is the single byte at index gpt, read with ord.
endpointCount = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, gpt));
line = 432;
endpointIds = Ops.MakeList();
// Python slicing truncates at the end of the buffer, so a short buffer yields fewer endpoints than
// the count says, with no error. Example: a count of 3 takes three characters from gpu and maps
// each through ord to an integer.
enumerator = Ops.GetEnumeratorForIteration(Ops.GetIndex(buffer, Ops.MakeSlice(gpu, Ops.Add(gpu, endpointCount), null)));
while (true) {
if (!enumerator.MoveNext()) {
break;
}
endpointId = enumerator.Current;
object ordFunction = Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord");
object endpointValue = endpointId;
if (endpointId == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("endpoint_id");
endpointIds.Append(Ops.CallWithContext(context, ordFunction, endpointValue));
}
object endpointListOwner = self;
if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
// Assigned only on success; a failed status leaves the list that init set.
Ops.SetAttrStackHelper(endpointIds, endpointListOwner, new SymbolId(symbol_endpoint_id_list), context);
}
completed = true;
return null;
} finally {
// Runs for normal and exceptional exits alike, but adds a traceback entry only when the body did
// not complete.
if (!completed) {
Ops.UpdateTraceBack(context, @"SE Framework\src\ZDO_Profile.py", line, "extract", ref traceBackUpdated);
}
}
}
}
