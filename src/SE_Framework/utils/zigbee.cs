/*
 * Provides a Python module on the IronPython runtime that converts node addresses between integers
 * and bracketed text, defines classes that turn received byte strings into objects by rx_id, and
 * replaces the standard socket and select entry points. Initialize runs the module body once: it
 * imports five modules, adds constants to socket, builds each class after any class it inherits
 * from or reads, creates default_xbee, and only then installs zigbee_socket and zigbee_select.
 * Globals live in static fields that TryGetExtraValue and TrySetExtraValue expose by symbol id,
 * and each function tracks its Python line so failures are reported under zigbee.py.
 */
using System;
using System.Collections.Generic;
using IronPython.Compiler;
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

public partial class zigbee: IronPython.Compiler.CompiledModule
	{
		
		// Function Definitions
		public static object RegisterWithSocketModule(object object_name) {
			// Backs the Python function __register_with_socket_module. If the socket module's
			// attribute with symbol id 97 is not None and does not already contain object_name, it
			// calls that attribute's symbol-146 method with the name, so registering the same name
			// twice does nothing the second time. The done, traceback_flag and line locals follow
			// the pattern every function here uses: line is updated before each step so the
			// finally block can report the failing Python line, and done is set just before a
			// normal return so no frame is added then.
			bool done=false;
			bool traceback_flag=false;
			int line=76;
			try {
				try {
					line=77;
					// Reading the attribute raises if the socket module lacks it; that, like any
					// other exception in this block, is handled by the catch below rather than
					// propagated.
					if (Ops.IsNotRetBool(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(97)), null)) {
						line=78;
						if (Ops.NotInRetBool(object_name, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(97)))) {
							line=79;
							// The name is the only argument; nothing is returned or stored here.
							Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(97)), new SymbolId(146)), object_name);
						}
					}
				}
				catch (System.Exception error) {
					// Every exception is swallowed: the frame is recorded, the exception is
					// extracted and then cleared, and the function still returns None, so a failed
					// registration never stops Initialize from adding the remaining constants.
					Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "__register_with_socket_module", ref traceback_flag);
					Ops.ExtractException(error, myModule__py);
					line=82;
					Ops.ClearException(myModule__py);
					traceback_flag=false;
				}
				done=true;
				return null;
			}
			finally {
				// With the inner catch taking every exception, done stays false here only when
				// something fails inside the catch block itself.
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "__register_with_socket_module", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Backs MAC_to_address_string, whose num_bytes defaults to 8 in Initialize. It formats the
		/// low num_bytes bytes of MAC_address, most significant first, as two hex digits per byte
		/// separated by colons and wrapped as '[...]!'. Digits come from string.hexdigits indexed 0
		/// to 15, so letters are lowercase, and bits above num_bytes * 8 are ignored. Example:
		/// MAC_address 0x1234 with num_bytes 2 gives '[12:34]!'.
		/// </summary>
		public static object MacToAddressString(object MAC_address, object num_bytes) {
			bool done=false;
			bool traceback_flag=false;
			int line=86;
			try {
				// text grows by in-place additions, starting from the opening bracket.
				object text=@"[";
				line=87;
				// range(num_bytes - 1, -1, -1) walks byte indices downward to 0; with num_bytes 0
				// or less the range is empty and the result is just '['.
				IEnumerator byte_indices=Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(range.CurrentValue, myModule__py, "range"), Ops.Subtract(num_bytes, gwd), Ops.Negate(gwd), Ops.Negate(gwd)));
				while (byte_indices.MoveNext()) {
					object byte_index=byte_indices.Current;
					line=88;
					// High nibble of the current byte: shift by index * 8 + 4 and mask with 15.
					// For 0x1234 at index 1, (0x1234 >> 12) & 15 is 1.
					text=Ops.InPlaceAdd(text, Ops.GetIndex(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@string, myModule__py, "string"), new SymbolId(symbol_hexdigits)), Ops.BitwiseAnd(gwe, Ops.RightShift(MAC_address, Ops.Add(Ops.Multiply(byte_index, gwf), gwg)))));
					line=89;
					// Low nibble: shift by index * 8 only. For 0x1234 at index 1, (0x1234 >> 8) &
					// 15 is 2, so this byte prints as '12'.
					text=Ops.InPlaceAdd(text, Ops.GetIndex(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@string, myModule__py, "string"), new SymbolId(symbol_hexdigits)), Ops.BitwiseAnd(gwe, Ops.RightShift(MAC_address, Ops.Multiply(byte_index, gwf)))));
					line=90;
					// Index 0 is the last byte, so every earlier byte is followed by ':' and only
					// the last one closes the text with ']!'.
					if ((bool)Ops.IsTrue(byte_index)) {
						line=91;
						text=Ops.InPlaceAdd(text, ":");
					}
					else {
						line=93;
						text=Ops.InPlaceAdd(text, @"]!");
					}
				}
				line=94;
				done=true;
				return text;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "MAC_to_address_string", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Backs address_string_to_MAC, the inverse of MAC_to_address_string. It strips the
		/// wrapper, removes every ':' with the string module's replace, and parses the rest with
		/// int(..., 16) after a '0x' prefix, which int accepts for base 16. Example: '[12:34]!'
		/// becomes '12:34', then '1234', then 4660 (0x1234). Hex letters of either case parse, and
		/// anything left that is not hex raises ValueError, reported under address_string_to_MAC.
		/// </summary>
		public static object AddressStringToMac(object address_string) {
			bool done=false;
			bool traceback_flag=false;
			int line=99;
			try {
				object mac;
				// A leading '[' marks the full '[...]!' form, so the slice [1:-2] drops the
				// bracket and the two closing characters; an empty string makes the index [0]
				// raise.
				if ((bool)Ops.EqualRetBool(Ops.GetIndex(address_string, gwh), @"[")) {
					line=100;
					mac = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), Ops.Add("0x", Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@string, myModule__py, "string"), new SymbolId(symbol_replace)), Ops.GetIndex(address_string, Ops.MakeSlice(gwd, Ops.Negate(gwi), null)), ":", "")), gwj);
				}
				else {
					// Without a leading '[' the slice [0:-1] keeps all but the last character, so
					// '12:34!' also gives 4660.
					line=102;
					mac = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), Ops.Add("0x", Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@string, myModule__py, "string"), new SymbolId(symbol_replace)), Ops.GetIndex(address_string, Ops.MakeSlice(gwh, Ops.Negate(gwd), null)), ":", "")), gwj);
				}
				done=true;
				return mac;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "address_string_to_MAC", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Backs short_to_address_string: splits a 16-bit value into its high and low byte and
		/// prints each as two uppercase hex digits inside '[...]!', with no colon. Example: 0x1A2B
		/// gives (0x1A, 0x2B) and so '[1A2B]!'; 0xFFFE gives '[FFFE]!', the default remote address
		/// of ZigBee_Tx_Status_Data. The &amp; 0xFF on the high byte drops higher bits, so 0x11A2B
		/// also gives '[1A2B]!'. Letters are uppercase here but lowercase in MAC text, and Python
		/// string equality is case sensitive.
		/// </summary>
		public static object ShortToAddressString(object short_address) {
			bool done=false;
			bool traceback_flag=false;
			int line=106;
			try {
				object text=Ops.Mod("[%02X%02X]!", Ops.MakeTuple(new object[] {Ops.BitwiseAnd(Ops.RightShift(short_address, gwf), gwk), Ops.BitwiseAnd(short_address, gwk)}));
				done=true;
				return text;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "short_to_address_string", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Backs address_string_to_short: parses the characters between the first one and the last
		/// two ([1:-2]) as base 16, so '[1A2B]!' gives 6699 (0x1A2B). It neither checks for '[' nor
		/// removes ':', so colon-separated MAC text raises ValueError here.
		/// </summary>
		public static object AddressStringToShort(object address_string) {
			bool done=false;
			bool traceback_flag=false;
			int line=111;
			try {
				// The '0x' prefix is accepted by int when the base is 16, so the sliced digits
				// parse as they are.
				object short_address=Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), Ops.Add("0x", Ops.GetIndex(address_string, Ops.MakeSlice(gwd, Ops.Negate(gwi), null))), gwj);
				done=true;
				return short_address;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "address_string_to_short", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// __init__ of API_Data: gives each instance an empty data string and a frame_id of 0.
		/// frame_id belongs to the instance and is separate from the class attribute xbee_frame_id
		/// that next_frame advances.
		/// </summary>
		public static object ApiDataInit(FunctionEnvironment16Dictionary context, object self) {
			bool done=false;
			bool traceback_flag=false;
			int line=127;
			try {
				Ops.SetAttrStackHelper("", self, new SymbolId(symbol_data), context);
				line=128;
				// A fresh instance's frame_id is 0, a value next_frame never returns.
				Ops.SetAttrStackHelper(gwh, self, new SymbolId(symbol_frame_id), context);
				done=true;
				return null;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "__init__", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Static next_frame: advances the counter kept on the API_Data class object, not on an
		/// instance, so every caller and subclass draws from one sequence. The counter is
		/// incremented first and then wrapped, so starting from the class value 0 the results run
		/// 1, 2, ..., 255, then 1 again, and 0 is never returned.
		/// </summary>
		public static object ApiDataNextFrame(FunctionEnvironment16Dictionary context) {
			bool done=false;
			bool traceback_flag=false;
			int line=133;
			try {
				// Read, add 1 and write back on the object held by the API_Data global, so
				// replacing that global changes which object holds the counter.
				Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id)), gwd), Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id), context);
				line=134;
				// Example: after 255 the increment gives 256, which meets the bound gwl, so the
				// counter is set back to 1.
				if ((bool)Ops.GreaterThanOrEqualRetBool(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id)), gwl)) {
					line=135;
					Ops.SetAttrStackHelper(gwd, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id), context);
				}
				line=136;
				// Re-reads the stored value, so the result always equals what the class now holds.
				object frame_id=Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id));
				done=true;
				return frame_id;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "next_frame", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Base extract keeps the raw command bytes unchanged as self.data, and export returns that
		/// same object, so for plain API_Data a frame body passes through extract and export
		/// untouched. It returns None, while ZB_Data's extract returns 0 or -1.
		/// </summary>
		public static object ApiDataExtract(FunctionEnvironment16Dictionary context, object self, object cmd_data) {
			bool done=false;
			bool traceback_flag=false;
			int line=140;
			try {
				Ops.SetAttrStackHelper(cmd_data, self, new SymbolId(symbol_data), context);
				done=true;
				return null;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "extract", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Returns self.data as set by __init__ ('') or by extract; an instance on which neither
		/// ran has no data attribute and the lookup raises.
		/// </summary>
		public static object ApiDataExport(FunctionEnvironment16Dictionary context, object self) {
			bool done=false;
			bool traceback_flag=false;
			int line=144;
			try {
				object data=Ops.GetAttr(context, self, new SymbolId(symbol_data));
				done=true;
				return data;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "export", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// __init__ of ZB_Data: first calls an API_Data method (symbol id 63) with self, then
		/// stores the three arguments, whose defaults in ZB_DataClassDict are None, None and an
		/// empty payload. extract later replaces both address attributes with tuples.
		/// </summary>
		public static object ExplicitRxInit(FunctionEnvironment8Dictionary context, object self, object source_address, object destination_address, object payload) {
			bool done=false;
			bool traceback_flag=false;
			int line=158;
			try {
				Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(63)), self);
				line=159;
				Ops.SetAttrStackHelper(source_address, self, new SymbolId(symbol_source_address), context);
				line=160;
				Ops.SetAttrStackHelper(destination_address, self, new SymbolId(symbol_destination_address), context);
				line=161;
				Ops.SetAttrStackHelper(payload, self, new SymbolId(symbol_payload), context);
				done=true;
				return null;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "__init__", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// extract of ZB_Data decodes a frame body laid out as an 8-byte big-endian source, a
		/// 2-byte short source, source and destination endpoint bytes, a 2-byte cluster id, a
		/// 2-byte profile id, one options byte and then the payload from offset 17. On success it
		/// sets self.payload, self.source_address and self.destination_address and returns 0. With
		/// fewer than 17 bytes it prints a message, returns -1 and leaves the attributes as they
		/// were. ord is applied to single elements, so cmd_data is indexed as a string of byte
		/// characters.
		/// </summary>
		public static object ExplicitRxExtract(FunctionEnvironment8Dictionary context, object self, object cmd_data) {
			bool done=false;
			bool traceback_flag=false;
			int line=165;
			try {
				// 17 bytes is the fixed header size, so exactly 17 bytes is accepted and yields an
				// empty payload.
				if ((bool)Ops.LessThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), cmd_data), gwn)) {
					line=167;
					Ops.Print(context.SystemState, "Message too small");
					line=168;
					done=true;
					return Ops.Negate(gwd);
				}
				line=169;
				// Bytes 0 to 7 as '>Q', an unsigned big-endian 64-bit integer; struct.unpack
				// returns a one-item tuple, which the following lines unpack.
				object mac_unpacked=Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">Q", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwh, gwf, null)));
				object[] values=new object[1];
				IEnumerator enumerator=Ops.GetEnumeratorForUnpack(mac_unpacked);
				int count=Ops.GetEnumeratorValues(enumerator, ref values);
				// Raises ValueError unless the tuple holds exactly one value; the same check is
				// repeated for each unpacked field below.
				if(!(1==count)) throw Ops.ValueErrorForUnpackMismatch(1,count);
				object source_mac;
				source_mac=values[0];
				line=170;
				// Bytes 8 and 9 as '>H', the big-endian 16-bit address, used for the text only
				// when the 64-bit value is all ones.
				object short_unpacked=Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">H", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwf, gwo, null)));
				values=new object[1];
				enumerator=Ops.GetEnumeratorForUnpack(short_unpacked);
				count=Ops.GetEnumeratorValues(enumerator, ref values);
				if(!(1==count)) throw Ops.ValueErrorForUnpackMismatch(1,count);
				object source_short=values[0];
				line=171;
				// Bytes 10 and 11 are single characters turned into integers by ord.
				object source_endpoint=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(cmd_data, gwo));
				line=172;
				object destination_endpoint=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(cmd_data, gwp));
				line=173;
				// Bytes 12 and 13 are the cluster id and bytes 14 and 15 the profile id; the
				// tuples built below list profile before cluster.
				object cluster_unpacked=Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">H", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwq, gwr, null)));
				values=new object[1];
				enumerator=Ops.GetEnumeratorForUnpack(cluster_unpacked);
				count=Ops.GetEnumeratorValues(enumerator, ref values);
				if(!(1==count)) throw Ops.ValueErrorForUnpackMismatch(1,count);
				object cluster_id=values[0];
				line=174;
				object profile_unpacked=Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">H", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwr, gwj, null)));
				values=new object[1];
				enumerator=Ops.GetEnumeratorForUnpack(profile_unpacked);
				count=Ops.GetEnumeratorValues(enumerator, ref values);
				if(!(1==count)) throw Ops.ValueErrorForUnpackMismatch(1,count);
				object profile_id=values[0];
				line=175;
				// Byte 16 holds the options value, which appears only in the source tuple.
				object options=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(cmd_data, gwj));
				line=176;
				// Everything from offset 17 to the end, possibly empty, becomes the payload.
				object payload=Ops.GetIndex(cmd_data, Ops.MakeSlice(gwn, null, null));
				Ops.SetAttrStackHelper(payload, self, new SymbolId(symbol_payload), context);
				line=177;
				object source_text;
				// gws is 0xFFFFFFFFFFFFFFFF: when the 64-bit field equals it the text comes from
				// the 16-bit address, e.g. '[1A2B]!'; otherwise MAC_to_address_string prints all
				// eight bytes, e.g. '[00:00:00:01:00:00:00:02]!'.
				if ((bool)Ops.EqualRetBool(source_mac, gws)) {
					line=179;
					source_text=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(short_to_address_string, context, "short_to_address_string"), source_short);
				}
				else {
					line=183;
					source_text=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(MAC_to_address_string, context, "MAC_to_address_string"), source_mac);
				}
				line=185;
				// source_address is a five-tuple: address text, source endpoint, profile id,
				// cluster id, options.
				object source=Ops.MakeTuple(new object[] { source_text, source_endpoint, profile_id, cluster_id, options });
				Ops.SetAttrStackHelper(source, self, new SymbolId(symbol_source_address), context);
				line=186;
				// destination_address is a four-tuple with empty address text, then destination
				// endpoint, profile id and cluster id.
				object destination=Ops.MakeTuple(new object[] { "", destination_endpoint, profile_id, cluster_id });
				Ops.SetAttrStackHelper(destination, self, new SymbolId(symbol_destination_address), context);
				line=187;
				done=true;
				return gwh;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "extract", ref traceback_flag);
			}
		}
	
		
		// Module body: globals, constants, symbols, Initialize, class bodies
		[PythonHiddenField]
		public static PythonModule myModule__py;
		/// <summary>
		/// Module globals are held as static fields; Initialize fills them, and TryGetExtraValue
		/// and TrySetExtraValue map Python global names onto them by symbol id.
		/// </summary>
		public static BuiltinWrapper __doc__;
		public static object __name__;
		/// <summary>
		/// Modules imported in Initialize; struct and string need the @ prefix because both are C#
		/// keywords.
		/// </summary>
		public static object socket;
		public static object @struct;
		public static object time;
		public static object @string;
		public static object select;
		/// <summary>
		/// Initialize sets MESH_TRACEBACK to False, debug_callback to None and SELECT_SLEEP_TIME to
		/// 0.01.
		/// </summary>
		public static object MESH_TRACEBACK;
		public static object debug_callback;
		public static object SELECT_SLEEP_TIME;
		/// <summary>
		/// Python function objects and classes created in Initialize; code reads them through these
		/// fields at call time, so reassigning a global changes what later calls find.
		/// </summary>
		public static object __register_with_socket_module;
		public static object MAC_to_address_string;
		public static object address_string_to_MAC;
		public static object short_to_address_string;
		public static object address_string_to_short;
		public static object API_Data;
		public static object ZB_Data;
		public static object Local_AT_Data;
		public static object Remote_AT_Data;
		public static object Register_Device_Data;
		public static object ZigBee_Tx_Status_Data;
		public static object API_Message;
		public static object ZDO_Frame;
		public static object Conversation;
		public static object ZDO_Conversation;
		public static object ZDO_Device_annce_cluster_server;
		public static object ZDO_Mgmt_Lqi_cluster_client;
		public static object NeighborTable;
		public static object NeighborTableDescriptorRecord;
		public static object Mgmt_Lqi_rsp;
		public static object Device_Annce;
		public static object XBee;
		/// <summary>
		/// default_xbee is the one XBee instance built during import; CallDefaultXBee and
		/// get_node_list_impl read it at call time, and ZigBee_Socket and zigbee_socket take it as
		/// a default argument.
		/// </summary>
		public static object default_xbee;
		public static object get_node_list;
		public static object ddo_get_param;
		public static object ddo_set_param;
		public static object register_joining_device;
		public static object unregister_joining_device;
		public static object ZigBee_Socket;
		public static object Node;
		/// <summary>
		/// original_select and original_socket keep the standard select.select and socket.socket,
		/// captured before Initialize replaces them with zigbee_select and zigbee_socket.
		/// </summary>
		public static object original_select;
		public static object zigbee_select;
		public static object original_socket;
		public static object zigbee_socket;
		/// <summary>
		/// Builtins such as len and ord are held in wrappers; code reads their CurrentValue, and
		/// TrySetExtraValue writes that value instead of replacing the wrapper field.
		/// </summary>
		public static BuiltinWrapper len;
		public static BuiltinWrapper chr;
		public static BuiltinWrapper ord;
		public static BuiltinWrapper hex;
		public static BuiltinWrapper str;
		public static BuiltinWrapper @int;
		public static BuiltinWrapper @long;
		public static BuiltinWrapper range;
		public static BuiltinWrapper min;
		public static BuiltinWrapper abs;
		public static BuiltinWrapper isinstance;
		public static BuiltinWrapper Exception;
		public static BuiltinWrapper True;
		public static BuiltinWrapper False;
		/// <summary>
		/// Boxed numeric constants created once and shared by the arithmetic, slicing and default
		/// arguments; read them by value, e.g. gwh is 0, gwd 1, gwi 2, gwf 8, gwe 15, gwj 16, gwn
		/// 17 and gwk 0xFF.
		/// </summary>
		internal static readonly object gwh = 0;
		internal static readonly object gwd = 1;
		internal static readonly object gwi = 2;
		internal static readonly object gwv = 3;
		internal static readonly object gwg = 4;
		internal static readonly object gxo = 5;
		internal static readonly object gxn = 6;
		internal static readonly object gwt = 7;
		internal static readonly object gwf = 8;
		internal static readonly object gwz = 9;
		internal static readonly object gwo = 10;
		internal static readonly object gwp = 11;
		internal static readonly object gwq = 12;
		internal static readonly object gxa = 13;
		internal static readonly object gwr = 14;
		internal static readonly object gwe = 15;
		internal static readonly object gwj = 16;
		internal static readonly object gwn = 0x11;
		internal static readonly object gxy = 18;
		internal static readonly object gxr = 0x13;
		internal static readonly object gxu = 22;
		internal static readonly object gxt = 0x70;
		internal static readonly object gxp = 0x7E;
		internal static readonly object gwm = 0x91;
		internal static readonly object gwu = 0xFE;
		internal static readonly object gwk = 0xFF;
		/// <summary>
		/// gwl, 256, is the bound at which next_frame wraps its counter back to 1.
		/// </summary>
		internal static readonly object gwl = 256;
		internal static readonly object gxz = 0x8031;
		/// <summary>
		/// gws is 2^64 - 1, held as a BigInteger because it exceeds the range of long;
		/// ExplicitRxExtract compares the unpacked 64-bit source with it.
		/// </summary>
		internal static readonly object gws = new System.Numerics.BigInteger(0xFFFFFFFFFFFFFFFFUL);
		internal static readonly object gxv = 0xC105;
		internal static readonly object gxe = 0x8B;
		/// <summary>
		/// gxx and gza are both 0.01; gza is the value Initialize gives SELECT_SLEEP_TIME.
		/// </summary>
		internal static readonly object gxx = 0.01;
		internal static readonly object gya = 26;
		internal static readonly object gyb = 24;
		internal static readonly object gyc = 0x88;
		internal static readonly object gyd = 0x97;
		internal static readonly object gye = 0x17;
		internal static readonly object gyf = 0xA4;
		internal static readonly object gyg = 0x24;
		internal static readonly object gyh = 0x31;
		/// <summary>
		/// gyj through gyt are the values Initialize gives the socket constants; paired XBS_ and
		/// ZBS_ names share one value.
		/// </summary>
		internal static readonly object gyj = 98;
		internal static readonly object gyk = 80;
		internal static readonly object gyl = 81;
		internal static readonly object gym = 65540;
		internal static readonly object gyn = 65541;
		internal static readonly object gyp = 0x5001;
		internal static readonly object gyq = 0x4000;
		internal static readonly object gyr = 0x40;
		internal static readonly object gyt = 0x20;
		/// <summary>
		/// gyu, gyv and gyx (0x0F00, 0x0100, 0x0900) are the mask and the two values
		/// get_node_list_impl compares VR with; gyy, 32, shifts SH above SL.
		/// </summary>
		internal static readonly object gyu = 0x0F00;
		internal static readonly object gyv = 0x0100;
		internal static readonly object gyx = 0x0900;
		internal static readonly object gyy = 32;
		internal static readonly object gza = 0.01;
		/// <summary>
		/// Symbol id numbers for global and attribute names, passed to new SymbolId(...) in lookups
		/// and compared with key.Id in TryGetExtraValue and TrySetExtraValue.
		/// </summary>
		private static int symbol_AF_ZIGBEE;
		private static int symbol_API_Data;
		private static int symbol_API_ID;
		private static int symbol_API_IDs;
		private static int symbol_API_Message;
		private static int symbol_AT_cmd;
		private static int symbol_BROADCAST_RADIUS;
		private static int symbol_Conversation;
		private static int symbol_Device_Annce;
		private static int symbol_Exception;
		private static int symbol_False;
		private static int symbol_IEEE_addr;
		private static int symbol_Local_AT_Data;
		private static int symbol_MAC_to_address_string;
		private static int symbol_MESH_TRACEBACK;
		private static int symbol_MSG_DONTWAIT;
		private static int symbol_Mgmt_Lqi_rsp;
		private static int symbol_NeighborTable;
		private static int symbol_NeighborTableDescriptorRecord;
		private static int symbol_Node;
		private static int symbol_Register_Device_Data;
		private static int symbol_Remote_AT_Data;
		private static int symbol_SELECT_SLEEP_TIME;
		private static int symbol_SOL_SOCKET;
		private static int symbol_SO_NONBLOCK;
		private static int symbol_True;
		private static int symbol_XBS_OPT_RX_APSSEC;
		private static int symbol_XBS_OPT_RX_BCADDR;
		private static int symbol_XBS_OPT_TX_APSSEC;
		private static int symbol_XBS_PROT_APS;
		private static int symbol_XBS_PROT_TRANSPORT;
		private static int symbol_XBS_RXADDROPT_PKT_ACK;
		private static int symbol_XBS_SOL_APS;
		private static int symbol_XBS_SOL_ENDPOINT;
		private static int symbol_XBS_SOL_EP;
		private static int symbol_XBS_SO_EP_TX_STATUS;
		private static int symbol_XBS_TXADDROPT_APS_SEC;
		private static int symbol_XBee;
		private static int symbol_ZBS_PROT_APS;
		private static int symbol_ZBS_PROT_TRANSPORT;
		private static int symbol_ZBS_SOL_APS;
		private static int symbol_ZBS_SOL_EP;
		private static int symbol_ZBS_SO_EP_TX_STATUS;
		private static int symbol_ZB_Data;
		private static int symbol_ZDO_Conversation;
		private static int symbol_ZDO_Device_annce_cluster_server;
		private static int symbol_ZDO_Frame;
		private static int symbol_ZDO_Mgmt_Lqi_cluster_client;
		private static int symbol_ZigBee_Socket;
		private static int symbol_ZigBee_Tx_Status_Data;
		private static int symbol___register_with_socket_module;
		private static int symbol__pending_message;
		private static int symbol_abs;
		private static int symbol_active;
		private static int symbol_addr_extended;
		private static int symbol_addr_parent;
		private static int symbol_addr_short;
		private static int symbol_address;
		private static int symbol_address_string_to_MAC;
		private static int symbol_address_string_to_short;
		private static int symbol_api_data;
		private static int symbol_calc_checksum;
		private static int symbol_callback;
		private static int symbol_capability;
		private static int symbol_checksum;
		private static int symbol_chr;
		private static int symbol_client_lqi_cluster;
		private static int symbol_clock;
		private static int symbol_close;
		private static int symbol_closed;
		private static int symbol_cluster_id;
		private static int symbol_cmd_data;
		private static int symbol_conversations;
		private static int symbol_data;
		private static int symbol_ddo_get_param;
		private static int symbol_ddo_set_param;
		private static int symbol_debug_callback;
		private static int symbol_default_callback;
		private static int symbol_default_timeout;
		private static int symbol_default_xbee;
		private static int symbol_delivery_status;
		private static int symbol_depth;
		private static int symbol_dest_address;
		private static int symbol_destination_address;
		private static int symbol_device_annce_cluster;
		private static int symbol_device_announce_handler;
		private static int symbol_device_type;
		private static int symbol_discovery_status;
		private static int symbol_endpoint_id;
		private static int symbol_export;
		private static int symbol_extra_data;
		private static int symbol_extract;
		private static int symbol_family;
		private static int symbol_final_callback;
		private static int symbol_frame;
		private static int symbol_frame_id;
		private static int symbol_get;
		private static int symbol_get_node_list;
		private static int symbol_getsockopt;
		private static int symbol_handle_message;
		private static int symbol_hex;
		private static int symbol_hexdigits;
		private static int symbol_inWaiting;
		private static int symbol_int;
		private static int symbol_isOpen;
		private static int symbol_is_valid;
		private static int symbol_isinstance;
		private static int symbol_join;
		private static int symbol_label;
		private static int symbol_len;
		private static int symbol_length;
		private static int symbol_link_key;
		private static int symbol_long;
		private static int symbol_lqi;
		private static int symbol_lqi_cluster;
		private static int symbol_manufacturer_id;
		private static int symbol_match_frame;
		private static int symbol_min;
		private static int symbol_neighbor_table_descriptors;
		private static int symbol_neighbor_table_entries;
		private static int symbol_neighbor_table_list;
		private static int symbol_next_frame;
		private static int symbol_next_sequence_number;
		private static int symbol_node_list;
		private static int symbol_nwk_addr;
		private static int symbol_options;
		private static int symbol_ord;
		private static int symbol_original_select;
		private static int symbol_original_socket;
		private static int symbol_pack;
		private static int symbol_pan_extended;
		private static int symbol_payload;
		private static int symbol_permit_joining;
		private static int symbol_pop;
		private static int symbol_profile_id;
		private static int symbol_proto;
		private static int symbol_range;
		private static int symbol_read;
		private static int symbol_read_messages;
		private static int symbol_recv;
		private static int symbol_register_endpoint;
		private static int symbol_register_joining_device;
		private static int symbol_relationship;
		private static int symbol_remote_address;
		private static int symbol_remote_network_address;
		private static int symbol_remove;
		private static int symbol_replace;
		private static int symbol_rx_buffer;
		private static int symbol_rx_id;
		private static int symbol_rx_messages;
		private static int symbol_rx_on_when_idle;
		private static int symbol_select;
		private static int symbol_send;
		private static int symbol_send_command;
		private static int symbol_send_frame;
		private static int symbol_send_zb;
		private static int symbol_sequence_number;
		private static int symbol_serial;
		private static int symbol_set_API_ID;
		private static int symbol_set_length;
		private static int symbol_setsockopt;
		private static int symbol_short_to_address_string;
		private static int symbol_sleep;
		private static int symbol_socket;
		private static int symbol_source_address;
		private static int symbol_start_index;
		private static int symbol_start_time;
		private static int symbol_status;
		private static int symbol_str;
		private static int symbol_string;
		private static int symbol_struct;
		private static int symbol_time;
		private static int symbol_timeout;
		private static int symbol_timeout_callback;
		private static int symbol_transaction_sequence_number;
		private static int symbol_transmit_retry_count;
		private static int symbol_tx_id;
		private static int symbol_tx_status;
		private static int symbol_type;
		private static int symbol_unpack;
		private static int symbol_unregister_endpoint;
		private static int symbol_unregister_joining_device;
		private static int symbol_value;
		private static int symbol_xbee;
		private static int symbol_xbee_frame_id;
		private static int symbol_zigbee_select;
		private static int symbol_zigbee_socket;
		
		/// <summary>
		/// Runs the module body once, and the order of steps matters: __register_with_socket_module
		/// must exist before RegisterSocketConstant calls it, API_Data before the classes that list
		/// it as a base, the five data classes before API_Message reads them into API_IDs,
		/// Conversation before ZDO_Conversation, XBee before default_xbee, and default_xbee before
		/// ZigBee_Socket and zigbee_socket take it as a default.
		/// </summary>
		public override void Initialize() {
			__doc__.CurrentValue = null;
			socket = Ops.Import(myModule__py, "socket");
			@struct = Ops.Import(myModule__py, "struct");
			time = Ops.Import(myModule__py, "time");
			@string = Ops.Import(myModule__py, "string");
			select = Ops.Import(myModule__py, "select");
			// MESH_TRACEBACK starts as the builtin False.
			MESH_TRACEBACK = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
			debug_callback = null;
			SELECT_SLEEP_TIME = gza;
			__register_with_socket_module = new Function1(myModule__py, "__register_with_socket_module", new CallTarget1(RegisterWithSocketModule), new string[] { "object_name" }, new object[0]);
			// Each call sets socket.<name> to the value and then registers the name; registration
			// failures are ignored. Paired names such as XBS_PROT_TRANSPORT and ZBS_PROT_TRANSPORT
			// get the same value, 80.
			RegisterSocketConstant(symbol_AF_ZIGBEE, "AF_ZIGBEE", gyj);
			RegisterSocketConstant(symbol_XBS_PROT_TRANSPORT, "XBS_PROT_TRANSPORT", gyk);
			RegisterSocketConstant(symbol_ZBS_PROT_TRANSPORT, "ZBS_PROT_TRANSPORT", gyk);
			RegisterSocketConstant(symbol_XBS_PROT_APS, "XBS_PROT_APS", gyl);
			RegisterSocketConstant(symbol_ZBS_PROT_APS, "ZBS_PROT_APS", gyl);
			RegisterSocketConstant(symbol_XBS_SOL_EP, "XBS_SOL_EP", gym);
			RegisterSocketConstant(symbol_XBS_SOL_ENDPOINT, "XBS_SOL_ENDPOINT", gym);
			RegisterSocketConstant(symbol_ZBS_SOL_EP, "ZBS_SOL_EP", gym);
			RegisterSocketConstant(symbol_XBS_SOL_APS, "XBS_SOL_APS", gyn);
			RegisterSocketConstant(symbol_ZBS_SOL_APS, "ZBS_SOL_APS", gyn);
			RegisterSocketConstant(symbol_XBS_SO_EP_TX_STATUS, "XBS_SO_EP_TX_STATUS", gyp);
			RegisterSocketConstant(symbol_ZBS_SO_EP_TX_STATUS, "ZBS_SO_EP_TX_STATUS", gyp);
			RegisterSocketConstant(symbol_SO_NONBLOCK, "SO_NONBLOCK", gyq);
			RegisterSocketConstant(symbol_MSG_DONTWAIT, "MSG_DONTWAIT", gyr);
			RegisterSocketConstant(symbol_XBS_OPT_TX_APSSEC, "XBS_OPT_TX_APSSEC", gyt);
			RegisterSocketConstant(symbol_XBS_TXADDROPT_APS_SEC, "XBS_TXADDROPT_APS_SEC", gyt);
			RegisterSocketConstant(symbol_XBS_OPT_RX_APSSEC, "XBS_OPT_RX_APSSEC", gyt);
			RegisterSocketConstant(symbol_XBS_OPT_RX_BCADDR, "XBS_OPT_RX_BCADDR", gwi);
			RegisterSocketConstant(symbol_XBS_RXADDROPT_PKT_ACK, "XBS_RXADDROPT_PKT_ACK", gwd);
			// num_bytes defaults to 8, so a one-argument call prints all eight bytes.
			MAC_to_address_string = new Function2(myModule__py, "MAC_to_address_string", new CallTarget2(MacToAddressString), new string[] { "MAC_address", "num_bytes" }, new object[] { gwf });
			address_string_to_MAC = new Function1(myModule__py, "address_string_to_MAC", new CallTarget1(AddressStringToMac), new string[] { "address_string" }, new object[0]);
			short_to_address_string = new Function1(myModule__py, "short_to_address_string", new CallTarget1(ShortToAddressString), new string[] { "short_address" }, new object[0]);
			address_string_to_short = new Function1(myModule__py, "address_string_to_short", new CallTarget1(AddressStringToShort), new string[] { "address_string" }, new object[0]);
			// Classes are built with Ops.MakeClass from the ClassDict helpers; the bases tuple is
			// empty for root classes and holds API_Data or Conversation for subclasses.
			API_Data = Ops.MakeClass(myModule__py, ((string)__name__), "API_Data", Ops.MakeTuple(new object[] {}), API_DataClassDict(null, null));
			ZB_Data = Ops.MakeClass(myModule__py, ((string)__name__), "ZB_Data", Ops.MakeTuple(new object[] { API_Data }), ZB_DataClassDict(null, null));
			Local_AT_Data = Ops.MakeClass(myModule__py, ((string)__name__), "Local_AT_Data", Ops.MakeTuple(new object[] { API_Data }), Local_AT_DataClassDict(null, null));
			Remote_AT_Data = Ops.MakeClass(myModule__py, ((string)__name__), "Remote_AT_Data", Ops.MakeTuple(new object[] { API_Data }), Remote_AT_DataClassDict(null, null));
			Register_Device_Data = Ops.MakeClass(myModule__py, ((string)__name__), "Register_Device_Data", Ops.MakeTuple(new object[] { API_Data }), Register_Device_DataClassDict(null, null));
			ZigBee_Tx_Status_Data = Ops.MakeClass(myModule__py, ((string)__name__), "ZigBee_Tx_Status_Data", Ops.MakeTuple(new object[] { API_Data }), ZigBee_Tx_Status_DataClassDict(null, null));
			API_Message = Ops.MakeClass(myModule__py, ((string)__name__), "API_Message", Ops.MakeTuple(new object[] {}), API_MessageClassDict(null, null));
			ZDO_Frame = Ops.MakeClass(myModule__py, ((string)__name__), "ZDO_Frame", Ops.MakeTuple(new object[] {}), ZDO_FrameClassDict(null, null));
			Conversation = Ops.MakeClass(myModule__py, ((string)__name__), "Conversation", Ops.MakeTuple(new object[] {}), ConversationClassDict(null, null));
			ZDO_Conversation = Ops.MakeClass(myModule__py, ((string)__name__), "ZDO_Conversation", Ops.MakeTuple(new object[] { Conversation }), ZDO_ConversationClassDict(null, null));
			ZDO_Device_annce_cluster_server = Ops.MakeClass(myModule__py, ((string)__name__), "ZDO_Device_annce_cluster_server", Ops.MakeTuple(new object[] {}), ZDO_Device_annce_cluster_serverClassDict(null, null));
			ZDO_Mgmt_Lqi_cluster_client = Ops.MakeClass(myModule__py, ((string)__name__), "ZDO_Mgmt_Lqi_cluster_client", Ops.MakeTuple(new object[] {}), ZDO_Mgmt_Lqi_cluster_clientClassDict(null, null));
			NeighborTable = Ops.MakeClass(myModule__py, ((string)__name__), "NeighborTable", Ops.MakeTuple(new object[] {}), NeighborTableClassDict(null, null));
			NeighborTableDescriptorRecord = Ops.MakeClass(myModule__py, ((string)__name__), "NeighborTableDescriptorRecord", Ops.MakeTuple(new object[] {}), NeighborTableDescriptorRecordClassDict(null, null));
			Mgmt_Lqi_rsp = Ops.MakeClass(myModule__py, ((string)__name__), "Mgmt_Lqi_rsp", Ops.MakeTuple(new object[] {}), Mgmt_Lqi_rspClassDict(null, null));
			Device_Annce = Ops.MakeClass(myModule__py, ((string)__name__), "Device_Annce", Ops.MakeTuple(new object[] {}), Device_AnnceClassDict(null, null));
			XBee = Ops.MakeClass(myModule__py, ((string)__name__), "XBee", Ops.MakeTuple(new object[] {}), XBeeClassDict(null, null));
			// Creates the shared XBee during import with serial left at None, so its __init__ runs
			// as part of the import.
			default_xbee = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(XBee, myModule__py, "XBee"));
			// get_node_list defaults refresh to True; ddo_get_param's timeout defaults to 1, and
			// the two joining-device functions' timeout to 0.
			get_node_list = new Function1(myModule__py, "get_node_list", new CallTarget1(get_node_list_impl), new string[] { "refresh" }, new object[] { Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True") });
			ddo_get_param = new Function3(myModule__py, "ddo_get_param", new CallTarget3(ddo_get_param_impl), new string[] { "addr_extended", "id", "timeout" }, new object[] { gwd });
			ddo_set_param = new Function3(myModule__py, "ddo_set_param", new CallTarget3(ddo_set_param_impl), new string[] { "addr_extended", "id", "value" }, new object[0]);
			register_joining_device = new Function3(myModule__py, "register_joining_device", new CallTarget3(register_joining_device_impl), new string[] { "addr_extended", "key", "timeout" }, new object[] { gwh });
			unregister_joining_device = new Function2(myModule__py, "unregister_joining_device", new CallTarget2(unregister_joining_device_impl), new string[] { "addr_extended", "timeout" }, new object[] { gwh });
			ZigBee_Socket = Ops.MakeClass(myModule__py, ((string)__name__), "ZigBee_Socket", Ops.MakeTuple(new object[] {}), ZigBee_SocketClassDict(null, null));
			Node = Ops.MakeClass(myModule__py, ((string)__name__), "Node", Ops.MakeTuple(new object[] {}), NodeClassDict(null, null));
			// The standard select.select and socket.socket are saved before being replaced, so
			// they stay reachable as original_select and original_socket.
			original_select = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(select, myModule__py, "select"), new SymbolId(symbol_select));
			zigbee_select = new Function4(myModule__py, "zigbee_select", new CallTarget4(zigbee_select_impl), new string[] { "rlist", "wlist", "xlist", "timeout" }, new object[] { null });
			original_socket = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(symbol_socket));
			// The xbee default is the default_xbee object as it is now; assigning another object
			// to the default_xbee global later does not change it.
			zigbee_socket = new Function4(myModule__py, "zigbee_socket", new CallTarget4(zigbee_socket_impl), new string[] { "family", "type", "proto", "xbee" }, new object[] { null, default_xbee });
			// From here on, any code that calls socket.socket or select.select through those
			// module attributes gets zigbee_socket and zigbee_select, including modules that
			// imported socket or select before this one.
			Ops.SetAttrStackHelper(zigbee_socket, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(symbol_socket), myModule__py);
			Ops.SetAttrStackHelper(zigbee_select, Ops.CheckInitializedOrBuiltin(select, myModule__py, "select"), new SymbolId(symbol_select), myModule__py);
		}
		
		/// <summary>
		/// Publishes one constant on the socket module, then registers its name; the attribute
		/// stays set even when registration fails, since __register_with_socket_module swallows its
		/// own errors.
		/// </summary>
		private static void RegisterSocketConstant(int symbol, string name, object value) {
			Ops.SetAttrStackHelper(value, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(symbol), myModule__py);
			Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(__register_with_socket_module, myModule__py, "__register_with_socket_module"), name);
		}
		
		/// <summary>
		/// Namespace of API_Data: xbee_frame_id, rx_id and tx_id start at 0 as class attributes.
		/// next_frame is wrapped in StaticMethod, so it takes no self and can be called on the
		/// class or on an instance; __init__, extract and export receive the instance as self.
		/// </summary>
		private static Dict API_DataClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(8);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"xbee_frame_id"] = gwh;
			classDict[(object)"rx_id"] = gwh;
			classDict[(object)"tx_id"] = gwh;
			classDict[(object)"__init__"] = new Function1(myModule__py, "__init__", new CallTargetWithContext1(ApiDataInit), new string[] { "self" }, new object[0]);
			classDict[(object)"next_frame"] = new StaticMethod(new Function0(myModule__py, "next_frame", new CallTargetWithContext0(ApiDataNextFrame), new string[0], new object[0]));
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(ApiDataExtract), new string[] { "self", "cmd_data" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(ApiDataExport), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// ZB_Data overrides rx_id with 0x91 and tx_id with 0x11 and adds BROADCAST_RADIUS 0.
		/// extract is ExplicitRxExtract, while export is bound to tx_request_export.
		/// </summary>
		private static Dict ZB_DataClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(7);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"rx_id"] = gwm;
			classDict[(object)"tx_id"] = gwn;
			classDict[(object)"BROADCAST_RADIUS"] = gwh;
			classDict[(object)"__init__"] = new Function4(myModule__py, "__init__", new CallTargetWithContext4(ExplicitRxInit), new string[] { "self", "source_address", "destination_address", "payload" }, new object[] { null, null, "" });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(ExplicitRxExtract), new string[] { "self", "cmd_data" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(tx_request_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// Local_AT_Data pairs rx_id 0x88 with tx_id 8; its __init__ takes AT_cmd and value, both
		/// defaulting to empty strings.
		/// </summary>
		private static Dict Local_AT_DataClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(6);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"rx_id"] = gyc;
			classDict[(object)"tx_id"] = gwf;
			classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(at_command_init), new string[] { "self", "AT_cmd", "value" }, new object[] { "", "" });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(at_command_extract), new string[] { "self", "cmd_data" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(at_command_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// Remote_AT_Data uses rx_id 0x97 and tx_id 0x17 and adds remote_address before the AT
		/// command and value, all three defaulting to ''.
		/// </summary>
		private static Dict Remote_AT_DataClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(6);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"rx_id"] = gyd;
			classDict[(object)"tx_id"] = gye;
			classDict[(object)"__init__"] = new Function4(myModule__py, "__init__", new CallTargetWithContext4(remote_at_command_init), new string[] { "self", "remote_address", "AT_cmd", "value" }, new object[] { "", "", "" });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(remote_at_command_extract), new string[] { "self", "cmd_data" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(remote_at_command_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// Register_Device_Data uses rx_id 0xA4 and tx_id 0x24; its __init__ takes remote_address
		/// and link_key, each defaulting to ''.
		/// </summary>
		private static Dict Register_Device_DataClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(6);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"rx_id"] = gyf;
			classDict[(object)"tx_id"] = gyg;
			classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(link_key_init), new string[] { "self", "remote_address", "link_key" }, new object[] { "", "" });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(link_key_extract), new string[] { "self", "cmd_data" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(link_key_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// ZigBee_Tx_Status_Data has rx_id 0x8B and tx_id 0; remote_network_address defaults to
		/// '[FFFE]!', the text ShortToAddressString gives for 0xFFFE, and the three counts default
		/// to 0.
		/// </summary>
		private static Dict ZigBee_Tx_Status_DataClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(6);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"rx_id"] = gxe;
			classDict[(object)"tx_id"] = gwh;
			classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(transmit_status_init), new string[] { "self", "remote_network_address", "transmit_retry_count", "delivery_status", "discovery_status" }, new object[] { "[FFFE]!", gwh, gwh, gwh });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(transmit_status_extract), new string[] { "self", "cmd_data" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(transmit_status_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// API_Message's class attribute API_IDs maps each data class's rx_id value to the class,
		/// e.g. 0x91 to ZB_Data and 0x8B to ZigBee_Tx_Status_Data. The dict reads the class fields
		/// when API_Message is built, which is why Initialize creates it after those classes.
		/// export recalculates the checksum unless called with False.
		/// </summary>
		private static Dict API_MessageClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(11);
			classDict[(object)"__module__"] = __name__;
			Dict api_ids = Ops.MakeDict(5);
			api_ids[gwm] = ZB_Data;
			api_ids[gyc] = Local_AT_Data;
			api_ids[gyd] = Remote_AT_Data;
			api_ids[gyf] = Register_Device_Data;
			api_ids[gxe] = ZigBee_Tx_Status_Data;
			classDict[(object)"API_IDs"] = api_ids;
			classDict[(object)"__init__"] = new Function1(myModule__py, "__init__", new CallTargetWithContext1(api_frame_init), new string[] { "self" }, new object[0]);
			classDict[(object)"__len__"] = new Function1(myModule__py, "__len__", new CallTargetWithContext1(api_frame_len), new string[] { "self" }, new object[0]);
			classDict[(object)"calc_checksum"] = new Function1(myModule__py, "calc_checksum", new CallTargetWithContext1(api_frame_calc_checksum), new string[] { "self" }, new object[0]);
			classDict[(object)"set_length"] = new Function1(myModule__py, "set_length", new CallTargetWithContext1(set_length), new string[] { "self" }, new object[0]);
			classDict[(object)"set_API_ID"] = new Function1(myModule__py, "set_API_ID", new CallTargetWithContext1(set_API_ID), new string[] { "self" }, new object[0]);
			classDict[(object)"is_valid"] = new Function1(myModule__py, "is_valid", new CallTargetWithContext1(is_valid), new string[] { "self" }, new object[0]);
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(API_Message_extract), new string[] { "self", "buffer" }, new object[0]);
			classDict[(object)"export"] = new Function2(myModule__py, "export", new CallTargetWithContext2(API_Message_export), new string[] { "self", "recalculate_checksum" }, new object[] { Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True") });
			return classDict;
		}
		
		/// <summary>
		/// ZDO_Frame takes an optional buffer and address, both None by default, and adds only
		/// export.
		/// </summary>
		private static Dict ZDO_FrameClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(3);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(ZDO_Frame_init), new string[] { "self", "buffer", "address" }, new object[] { null, null });
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(ZDO_Frame_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// Conversation has a class default_timeout of 10; its __init__ needs a frame and callback,
		/// with timeout_callback, timeout and extra_data defaulting to None.
		/// </summary>
		private static Dict ConversationClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(5);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"default_timeout"] = gwo;
			classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(Conversation_init), new string[] { "self", "frame", "callback", "timeout_callback", "timeout", "extra_data" }, new object[] { null, null, null });
			classDict[(object)"match_frame"] = new Function2(myModule__py, "match_frame", new CallTargetWithContext2(Conversation_match_frame), new string[] { "self", "frame" }, new object[0]);
			classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(tick_sec), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// ZDO_Conversation inherits __init__ and tick_sec from Conversation and replaces only
		/// match_frame.
		/// </summary>
		private static Dict ZDO_ConversationClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(2);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"match_frame"] = new Function2(myModule__py, "match_frame", new CallTargetWithContext2(match_frame), new string[] { "self", "frame" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// The device-announce server sets cluster_id 0x13 and takes its callback either at
		/// construction, default None, or later through register_callback.
		/// </summary>
		private static Dict ZDO_Device_annce_cluster_serverClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(5);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"cluster_id"] = gxr;
			classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(device_annce_server_init), new string[] { "self", "callback" }, new object[] { null });
			classDict[(object)"register_callback"] = new Function2(myModule__py, "register_callback", new CallTargetWithContext2(register_callback), new string[] { "self", "callback" }, new object[0]);
			classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(device_annce_handle_message), new string[] { "self", "frame" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// The LQI client sets cluster_id 0x31 and needs an xbee at construction; send_command
		/// defaults start_index to 0 and callback to None. Its default_callback goes through a
		/// lambda that casts the environment to FunctionEnvironment16Dictionary before calling
		/// default_callback, while NeighborTable binds that method directly.
		/// </summary>
		private static Dict ZDO_Mgmt_Lqi_cluster_clientClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(8);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"cluster_id"] = gyh;
			classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(lqi_client_init), new string[] { "self", "xbee" }, new object[0]);
			classDict[(object)"send_frame"] = new Function2(myModule__py, "send_frame", new CallTargetWithContext2(send_frame), new string[] { "self", "frame" }, new object[0]);
			classDict[(object)"send_command"] = new Function4(myModule__py, "send_command", new CallTargetWithContext4(send_command), new string[] { "self", "dest_address", "start_index", "callback" }, new object[] { gwh, null });
			classDict[(object)"next_sequence_number"] = new Function1(myModule__py, "next_sequence_number", new CallTargetWithContext1(next_sequence_number), new string[] { "self" }, new object[0]);
			classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(lqi_client_handle_message), new string[] { "self", "frame" }, new object[0]);
			classDict[(object)"default_callback"] = new Function4(myModule__py, "default_callback", new CallTargetWithContext4((e, self, conversation, frame, record_list) => default_callback((FunctionEnvironment16Dictionary)e, self, conversation, frame, record_list)), new string[] { "self", "conversation", "frame", "record_list" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// NeighborTable's __init__ takes the client first, then the send_command arguments, with
		/// start_index 0 and callback None by default.
		/// </summary>
		private static Dict NeighborTableClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(4);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(neighbor_table_init), new string[] { "self", "client_lqi_cluster", "dest_address", "start_index", "callback" }, new object[] { gwh, null });
			classDict[(object)"callback"] = new Function4(myModule__py, "callback", new CallTargetWithContext4(callback), new string[] { "self", "conversation", "frame", "lqi_record" }, new object[0]);
			classDict[(object)"default_callback"] = new Function4(myModule__py, "default_callback", new CallTargetWithContext4(default_callback), new string[] { "self", "conversation", "frame", "record_list" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// All nine descriptor fields default to 0, so an empty record can be built and then filled
		/// by extract.
		/// </summary>
		private static Dict NeighborTableDescriptorRecordClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(4);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(NeighborTableDescriptorRecord_init), new string[] { "self", "pan_extended", "addr_extended", "addr_short", "device_type", "rx_on_when_idle", "relationship", "permit_joining", "depth", "lqi" }, new object[] { gwh, gwh, gwh, gwh, gwh, gwh, gwh, gwh, gwh });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(NeighborTableListRecord_extract), new string[] { "self", "buffer" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(NeighborTableListRecord_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// Mgmt_Lqi_rsp defaults status, entry count and start index to 0 and the neighbor table
		/// list to None.
		/// </summary>
		private static Dict Mgmt_Lqi_rspClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(4);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(Mgmt_Lqi_rsp___init__), new string[] { "self", "status", "neighbor_table_entries", "start_index", "neighbor_table_list" }, new object[] { gwh, gwh, gwh, null });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Mgmt_Lqi_rsp_extract), new string[] { "self", "buffer" }, new object[0]);
			classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Mgmt_Lqi_rsp_export), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// Device_Annce defaults nwk_addr, IEEE_addr and capability to 0 and has extract but no
		/// export; device_announce_handler reads these three attributes.
		/// </summary>
		private static Dict Device_AnnceClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(3);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new Function4(myModule__py, "__init__", new CallTargetWithContext4(Device_Annce_init), new string[] { "self", "nwk_addr", "IEEE_addr", "capability" }, new object[] { gwh, gwh, gwh });
			classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Device_Annce_extract), new string[] { "self", "buffer" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// XBee's serial defaults to None, the way default_xbee is built. ddo_get_param's timeout
		/// defaults to 1 and the joining-device methods' timeout to 0, the same defaults the
		/// module-level wrappers use.
		/// </summary>
		private static Dict XBeeClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(14);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(XBee_init), new string[] { "self", "serial" }, new object[] { null });
			classDict[(object)"register_endpoint"] = new Function2(myModule__py, "register_endpoint", new CallTargetWithContext2(register_endpoint), new string[] { "self", "endpoint_id" }, new object[0]);
			classDict[(object)"unregister_endpoint"] = new Function2(myModule__py, "unregister_endpoint", new CallTargetWithContext2(unregister_endpoint), new string[] { "self", "endpoint_id" }, new object[0]);
			classDict[(object)"recv"] = new Function2(myModule__py, "recv", new CallTargetWithContext2(recv), new string[] { "self", "endpoint_id" }, new object[0]);
			classDict[(object)"send"] = new Function2(myModule__py, "send", new CallTargetWithContext2(send), new string[] { "self", "message" }, new object[0]);
			classDict[(object)"send_zb"] = new Function4(myModule__py, "send_zb", new CallTargetWithContext4(send_zb), new string[] { "self", "source_endpoint", "destination_address", "payload" }, new object[0]);
			classDict[(object)"read_messages"] = new Function2(myModule__py, "read_messages", new CallTargetWithContext2(read_messages), new string[] { "self", "AT_frame_id" }, new object[] { null });
			classDict[(object)"register_joining_device"] = new Function4(myModule__py, "register_joining_device", new CallTargetWithContext4(XBee_register_joining_device), new string[] { "self", "addr_extended", "key", "timeout" }, new object[] { gwh });
			classDict[(object)"unregister_joining_device"] = new Function3(myModule__py, "unregister_joining_device", new CallTargetWithContext3(XBee_unregister_joining_device), new string[] { "self", "addr_extended", "timeout" }, new object[] { gwh });
			classDict[(object)"ddo_get_param"] = new Function4(myModule__py, "ddo_get_param", new CallTargetWithContext4(XBee_ddo_get_param), new string[] { "self", "addr_extended", "id", "timeout" }, new object[] { gwd });
			classDict[(object)"ddo_set_param"] = new Function4(myModule__py, "ddo_set_param", new CallTargetWithContext4(XBee_ddo_set_param), new string[] { "self", "addr_extended", "id", "value" }, new object[0]);
			classDict[(object)"device_announce_handler"] = new Function2(myModule__py, "device_announce_handler", new CallTargetWithContext2(device_announce_handler), new string[] { "self", "device_announce" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// ZigBee_Socket offers socket-style methods (bind, sendto, recvfrom, setsockopt,
		/// getsockopt, setblocking, close) and takes family, type, an optional proto and an xbee
		/// defaulting to default_xbee, the same parameters as zigbee_socket. recvfrom's flags
		/// default to 0 and sendto's addr to None.
		/// </summary>
		private static Dict ZigBee_SocketClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(12);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(ZigBee_Socket_init), new string[] { "self", "family", "type", "proto", "xbee" }, new object[] { null, default_xbee });
			classDict[(object)"__del__"] = new Function1(myModule__py, "__del__", new CallTargetWithContext1(ZigBee_Socket_del), new string[] { "self" }, new object[0]);
			classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(close), new string[] { "self" }, new object[0]);
			classDict[(object)"getsockopt"] = new Function3(myModule__py, "getsockopt", new CallTargetWithContext3(getsockopt), new string[] { "self", "level", "optname" }, new object[0]);
			classDict[(object)"_pending_message"] = new Function1(myModule__py, "_pending_message", new CallTargetWithContext1(_pending_message), new string[] { "self" }, new object[0]);
			classDict[(object)"recvfrom"] = new Function3(myModule__py, "recvfrom", new CallTargetWithContext3(recvfrom), new string[] { "self", "buflen", "flags" }, new object[] { gwh });
			classDict[(object)"sendto"] = new Function4(myModule__py, "sendto", new CallTargetWithContext4(sendto), new string[] { "self", "data", "flags", "addr" }, new object[] { null });
			classDict[(object)"setsockopt"] = new Function4(myModule__py, "setsockopt", new CallTargetWithContext4(setsockopt), new string[] { "self", "level", "optname", "value" }, new object[0]);
			classDict[(object)"bind"] = new Function2(myModule__py, "bind", new CallTargetWithContext2(bind), new string[] { "self", "address" }, new object[0]);
			classDict[(object)"setblocking"] = new Function2(myModule__py, "setblocking", new CallTargetWithContext2(setblocking), new string[] { "self", "value" }, new object[0]);
			classDict[(object)"debug_add_message"] = new Function3(myModule__py, "debug_add_message", new CallTargetWithContext3(debug_add_message), new string[] { "self", "payload", "source_address" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// Node's __init__ needs type, addr_extended and addr_short, with addr_parent None,
		/// profile_id and manufacturer_id 0 and label '' by default; to_socket_addr's use_short
		/// defaults to False.
		/// </summary>
		private static Dict NodeClassDict(object context, object locals) {
			Dict classDict = Ops.MakeDict(4);
			classDict[(object)"__module__"] = __name__;
			classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(node_init), new string[] { "self", "type", "addr_extended", "addr_short", "addr_parent", "profile_id", "manufacturer_id", "label" }, new object[] { null, gwh, gwh, "" });
			classDict[(object)"to_socket_addr"] = new Function5(myModule__py, "to_socket_addr", new CallTargetWithContext5(to_socket_addr), new string[] { "self", "endpoint", "profile_id", "cluster_id", "use_short" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") });
			classDict[(object)"__str__"] = new Function1(myModule__py, "__str__", new CallTargetWithContext1(node_str), new string[] { "self" }, new object[0]);
			return classDict;
		}
		
		/// <summary>
		/// XBee's handler for a device announcement: turns IEEE_addr into eight-byte address text,
		/// removes every node in self.node_list with that addr_extended, then passes a new Node to
		/// the list's symbol-146 method. The Node's type depends on capability and its short
		/// address comes from nwk_addr, so a device that announces again first loses its earlier
		/// entries.
		/// </summary>
		public static object device_announce_handler(FunctionEnvironment32Dictionary context, object self, object device_announce) {
			bool done=false;
			bool traceback_flag=false;
			int line=1128;
			try {
				object addr_extended=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(MAC_to_address_string, context, "MAC_to_address_string"), Ops.GetAttr(context, device_announce, new SymbolId(symbol_IEEE_addr)));
				line=1129;
				// Iterates over a full-slice copy of node_list, so removing entries inside the
				// loop does not disturb the iteration.
				IEnumerator nodes=Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_node_list)), Ops.MakeSlice(null, null, null)));
				while (nodes.MoveNext()) {
					object node=nodes.Current;
					line=1130;
					// Exact text equality, so both addresses must come from MAC_to_address_string
					// with the same byte count and case to match.
					if (Ops.EqualRetBool(Ops.GetAttr(context, node, new SymbolId(symbol_addr_extended)), addr_extended)) {
						line=1131;
						Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_node_list)), new SymbolId(symbol_remove)), node);
					}
				}
				line=1132;
				object node_type;
				// Only bit 1 (value 2) of capability decides the type: 0x8E has it set and gives
				// 'router', 0x80 does not and gives 'end'.
				if (Ops.IsTrue(Ops.BitwiseAnd(Ops.GetAttr(context, device_announce, new SymbolId(symbol_capability)), gwi))) {
					line=1133;
					node_type="router";
				}
				else {
					line=1135;
					node_type="end";
				}
				line=1136;
				// nwk_addr 0x1A2B becomes '[1A2B]!'; the new Node takes its defaults for
				// addr_parent (None), profile_id, manufacturer_id and label.
				Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_node_list)), new SymbolId(146)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Node, context, "Node"), node_type, addr_extended, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(short_to_address_string, context, "short_to_address_string"), Ops.GetAttr(context, device_announce, new SymbolId(symbol_nwk_addr)))));
				done=true;
				return null;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "device_announce_handler", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Reads one parameter through the module-level ddo_get_param with None as the address and
		/// the default timeout of 1, then unpacks the returned bytes with format and keeps item 0.
		/// struct.unpack raises struct.error if the byte count does not fit the format, e.g.
		/// anything but four bytes for '&gt;I'.
		/// </summary>
		private static object UnpackParam(string format, object id) {
			object value=Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(ddo_get_param, myModule__py, "ddo_get_param"), null, id);
			return Ops.GetIndex(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@struct, myModule__py, "struct"), new SymbolId(symbol_unpack)), format, value), gwh);
		}
		
		/// <summary>
		/// Backs get_node_list: builds the local Node from the SH, SL, MY and VR parameters, puts
		/// it first in a new list, and then passes on the nodes known to default_xbee whose
		/// extended address differs. The four parameters are read again on every call.
		/// </summary>
		public static object get_node_list_impl(object refresh) {
			bool done=false;
			bool traceback_flag=false;
			int line=1300;
			try {
				// SH and SL are read as 32-bit big-endian values and joined below into one 64-bit
				// address; MY is read as 16 bits and formatted as short address text.
				object sh=UnpackParam(">I", "SH");
				line=1301;
				object sl=UnpackParam(">I", "SL");
				line=1302;
				object my=UnpackParam(">H", "MY");
				line=1303;
				// Only bits 8 to 11 of VR are kept: 0x0100 selects 'coordinator', 0x0900 selects
				// 'end', and every other value, including 0, leaves 'router'. Example: VR 0x2164
				// masks to 0x0100 and gives 'coordinator'.
				object vr=Ops.BitwiseAnd(UnpackParam(">H", "VR"), gyu);
				line=1304;
				object node_type="router";
				line=1305;
				if (Ops.EqualRetBool(vr, gyv)) {
					line=1306;
					node_type="coordinator";
				}
				else {
					line=1307;
					if (Ops.EqualRetBool(vr, gyx)) {
						line=1308;
						node_type="end";
					}
				}
				line=1309;
				// The extended address is (SH << 32) | SL: SH 0x00000001 and SL 0x00000002 give
				// 0x100000002 and the text '[00:00:00:01:00:00:00:02]!'.
				object local=Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Node, myModule__py, "Node"), node_type, Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(MAC_to_address_string, myModule__py, "MAC_to_address_string"), Ops.BitwiseOr(Ops.LeftShift(sh, gyy), sl)), Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(short_to_address_string, myModule__py, "short_to_address_string"), my));
				line=1310;
				object nodes=Ops.MakeList(new object[] { local });
				line=1311;
				// default_xbee.node_list is read at call time; entries with the same addr_extended
				// as the local Node are not passed on, so the Node built above stands for the
				// local device.
				IEnumerator known=Ops.GetEnumeratorForIteration(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(default_xbee, myModule__py, "default_xbee"), new SymbolId(symbol_node_list)));
				while (known.MoveNext()) {
					object node=known.Current;
					line=1312;
					if (Ops.NotEqualRetBool(Ops.GetAttr(myModule__py, node, new SymbolId(symbol_addr_extended)), Ops.GetAttr(myModule__py, local, new SymbolId(symbol_addr_extended)))) {
						line=1313;
						Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, nodes, new SymbolId(146)), node);
					}
				}
				line=1314;
				done=true;
				return nodes;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "get_node_list", ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Shared body of the module-level XBee wrappers: looks up the method by symbol on whatever
		/// default_xbee holds at call time, calls it with args in order and returns its result. On
		/// failure the traceback names the wrapper's Python function and the fixed line passed in,
		/// since each wrapper is a single call.
		/// </summary>
		private static object CallDefaultXBee(int symbol, string name, int line, params object[] args) {
			bool done=false;
			bool traceback_flag=false;
			try {
				object result=Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(default_xbee, myModule__py, "default_xbee"), new SymbolId(symbol)), args);
				done=true;
				return result;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, name, ref traceback_flag);
			}
		}
		
		/// <summary>
		/// Module-level ddo_get_param; timeout defaults to 1, which UnpackParam relies on when it
		/// passes only an address and an id.
		/// </summary>
		public static object ddo_get_param_impl(object addr_extended, object id, object timeout) {
			return CallDefaultXBee(symbol_ddo_get_param, "ddo_get_param", 1318, addr_extended, id, timeout);
		}
		
		/// <summary>
		/// Module-level ddo_set_param forwards address, parameter id and value, none of which has a
		/// default.
		/// </summary>
		public static object ddo_set_param_impl(object addr_extended, object id, object value) {
			return CallDefaultXBee(symbol_ddo_set_param, "ddo_set_param", 1322, addr_extended, id, value);
		}
		
		/// <summary>
		/// Forwards to default_xbee.register_joining_device; timeout defaults to 0.
		/// </summary>
		public static object register_joining_device_impl(object addr_extended, object key, object timeout) {
			return CallDefaultXBee(symbol_register_joining_device, "register_joining_device", 1326, addr_extended, key, timeout);
		}
		
		/// <summary>
		/// Forwards to default_xbee.unregister_joining_device; timeout defaults to 0.
		/// </summary>
		public static object unregister_joining_device_impl(object addr_extended, object timeout) {
			return CallDefaultXBee(symbol_unregister_joining_device, "unregister_joining_device", 1330, addr_extended, timeout);
		}
		
		/// <summary>
		/// Resolves a module global by symbol id to its static field, so Python code reads the
		/// values above; id 76 gives __doc__ and 54 gives __name__. Builtins return the current
		/// value inside their wrapper. An unknown id sets value to null and returns false. Adding a
		/// global needs a field, a branch here and a matching branch in TrySetExtraValue.
		/// </summary>
		public override bool TryGetExtraValue(SymbolId key, out object value) {
			if (76 == key.Id) { value = (object)__doc__.currentValue; return true; }
			else if (54 == key.Id) { value = (object)__name__; return true; }
			else if (symbol_socket == key.Id) { value = (object)socket; return true; }
			else if (symbol_struct == key.Id) { value = (object)@struct; return true; }
			else if (symbol_time == key.Id) { value = (object)time; return true; }
			else if (symbol_string == key.Id) { value = (object)@string; return true; }
			else if (symbol_select == key.Id) { value = (object)select; return true; }
			else if (symbol_MESH_TRACEBACK == key.Id) { value = (object)MESH_TRACEBACK; return true; }
			else if (symbol_debug_callback == key.Id) { value = (object)debug_callback; return true; }
			else if (symbol_SELECT_SLEEP_TIME == key.Id) { value = (object)SELECT_SLEEP_TIME; return true; }
			else if (symbol___register_with_socket_module == key.Id) { value = (object)__register_with_socket_module; return true; }
			else if (symbol_MAC_to_address_string == key.Id) { value = (object)MAC_to_address_string; return true; }
			else if (symbol_address_string_to_MAC == key.Id) { value = (object)address_string_to_MAC; return true; }
			else if (symbol_short_to_address_string == key.Id) { value = (object)short_to_address_string; return true; }
			else if (symbol_address_string_to_short == key.Id) { value = (object)address_string_to_short; return true; }
			else if (symbol_API_Data == key.Id) { value = (object)API_Data; return true; }
			else if (symbol_ZB_Data == key.Id) { value = (object)ZB_Data; return true; }
			else if (symbol_Local_AT_Data == key.Id) { value = (object)Local_AT_Data; return true; }
			else if (symbol_Remote_AT_Data == key.Id) { value = (object)Remote_AT_Data; return true; }
			else if (symbol_Register_Device_Data == key.Id) { value = (object)Register_Device_Data; return true; }
			else if (symbol_ZigBee_Tx_Status_Data == key.Id) { value = (object)ZigBee_Tx_Status_Data; return true; }
			else if (symbol_API_Message == key.Id) { value = (object)API_Message; return true; }
			else if (symbol_ZDO_Frame == key.Id) { value = (object)ZDO_Frame; return true; }
			else if (symbol_Conversation == key.Id) { value = (object)Conversation; return true; }
			else if (symbol_ZDO_Conversation == key.Id) { value = (object)ZDO_Conversation; return true; }
			else if (symbol_ZDO_Device_annce_cluster_server == key.Id) { value = (object)ZDO_Device_annce_cluster_server; return true; }
			else if (symbol_ZDO_Mgmt_Lqi_cluster_client == key.Id) { value = (object)ZDO_Mgmt_Lqi_cluster_client; return true; }
			else if (symbol_NeighborTable == key.Id) { value = (object)NeighborTable; return true; }
			else if (symbol_NeighborTableDescriptorRecord == key.Id) { value = (object)NeighborTableDescriptorRecord; return true; }
			else if (symbol_Mgmt_Lqi_rsp == key.Id) { value = (object)Mgmt_Lqi_rsp; return true; }
			else if (symbol_Device_Annce == key.Id) { value = (object)Device_Annce; return true; }
			else if (symbol_XBee == key.Id) { value = (object)XBee; return true; }
			else if (symbol_default_xbee == key.Id) { value = (object)default_xbee; return true; }
			else if (symbol_get_node_list == key.Id) { value = (object)get_node_list; return true; }
			else if (symbol_ddo_get_param == key.Id) { value = (object)ddo_get_param; return true; }
			else if (symbol_ddo_set_param == key.Id) { value = (object)ddo_set_param; return true; }
			else if (symbol_register_joining_device == key.Id) { value = (object)register_joining_device; return true; }
			else if (symbol_unregister_joining_device == key.Id) { value = (object)unregister_joining_device; return true; }
			else if (symbol_ZigBee_Socket == key.Id) { value = (object)ZigBee_Socket; return true; }
			else if (symbol_Node == key.Id) { value = (object)Node; return true; }
			else if (symbol_original_select == key.Id) { value = (object)original_select; return true; }
			else if (symbol_zigbee_select == key.Id) { value = (object)zigbee_select; return true; }
			else if (symbol_original_socket == key.Id) { value = (object)original_socket; return true; }
			else if (symbol_zigbee_socket == key.Id) { value = (object)zigbee_socket; return true; }
			else if (symbol_len == key.Id) { value = (object)len.currentValue; return true; }
			else if (symbol_chr == key.Id) { value = (object)chr.currentValue; return true; }
			else if (symbol_ord == key.Id) { value = (object)ord.currentValue; return true; }
			else if (symbol_hex == key.Id) { value = (object)hex.currentValue; return true; }
			else if (symbol_str == key.Id) { value = (object)str.currentValue; return true; }
			else if (symbol_int == key.Id) { value = (object)@int.currentValue; return true; }
			else if (symbol_long == key.Id) { value = (object)@long.currentValue; return true; }
			else if (symbol_range == key.Id) { value = (object)range.currentValue; return true; }
			else if (symbol_min == key.Id) { value = (object)min.currentValue; return true; }
			else if (symbol_abs == key.Id) { value = (object)abs.currentValue; return true; }
			else if (symbol_isinstance == key.Id) { value = (object)isinstance.currentValue; return true; }
			else if (symbol_Exception == key.Id) { value = (object)Exception.currentValue; return true; }
			else if (symbol_True == key.Id) { value = (object)True.currentValue; return true; }
			else if (symbol_False == key.Id) { value = (object)False.currentValue; return true; }
			else { value = null; return false; }
		}
		
		/// <summary>
		/// Writes a module global into its static field. Assigning default_xbee here redirects
		/// CallDefaultXBee and get_node_list_impl, which read the field at call time, but not the
		/// xbee defaults fixed when ZigBee_Socket and zigbee_socket were built. For builtins only
		/// the wrapper's CurrentValue changes, and an unknown id stores nothing and returns false.
		/// </summary>
		public override bool TrySetExtraValue(SymbolId key, object value) {
			// Ids 76 and 54 are __doc__ and __name__, as in TryGetExtraValue.
			if (76 == key.Id) { __doc__.CurrentValue = value; return true; }
			else if (54 == key.Id) { __name__ = (object)value; return true; }
			else if (symbol_socket == key.Id) { socket = (object)value; return true; }
			else if (symbol_struct == key.Id) { @struct = (object)value; return true; }
			else if (symbol_time == key.Id) { time = (object)value; return true; }
			else if (symbol_string == key.Id) { @string = (object)value; return true; }
			else if (symbol_select == key.Id) { select = (object)value; return true; }
			else if (symbol_MESH_TRACEBACK == key.Id) { MESH_TRACEBACK = (object)value; return true; }
			else if (symbol_debug_callback == key.Id) { debug_callback = (object)value; return true; }
			else if (symbol_SELECT_SLEEP_TIME == key.Id) { SELECT_SLEEP_TIME = (object)value; return true; }
			else if (symbol___register_with_socket_module == key.Id) { __register_with_socket_module = (object)value; return true; }
			else if (symbol_MAC_to_address_string == key.Id) { MAC_to_address_string = (object)value; return true; }
			else if (symbol_address_string_to_MAC == key.Id) { address_string_to_MAC = (object)value; return true; }
			else if (symbol_short_to_address_string == key.Id) { short_to_address_string = (object)value; return true; }
			else if (symbol_address_string_to_short == key.Id) { address_string_to_short = (object)value; return true; }
			else if (symbol_API_Data == key.Id) { API_Data = (object)value; return true; }
			else if (symbol_ZB_Data == key.Id) { ZB_Data = (object)value; return true; }
			else if (symbol_Local_AT_Data == key.Id) { Local_AT_Data = (object)value; return true; }
			else if (symbol_Remote_AT_Data == key.Id) { Remote_AT_Data = (object)value; return true; }
			else if (symbol_Register_Device_Data == key.Id) { Register_Device_Data = (object)value; return true; }
			else if (symbol_ZigBee_Tx_Status_Data == key.Id) { ZigBee_Tx_Status_Data = (object)value; return true; }
			else if (symbol_API_Message == key.Id) { API_Message = (object)value; return true; }
			else if (symbol_ZDO_Frame == key.Id) { ZDO_Frame = (object)value; return true; }
			else if (symbol_Conversation == key.Id) { Conversation = (object)value; return true; }
			else if (symbol_ZDO_Conversation == key.Id) { ZDO_Conversation = (object)value; return true; }
			else if (symbol_ZDO_Device_annce_cluster_server == key.Id) { ZDO_Device_annce_cluster_server = (object)value; return true; }
			else if (symbol_ZDO_Mgmt_Lqi_cluster_client == key.Id) { ZDO_Mgmt_Lqi_cluster_client = (object)value; return true; }
			else if (symbol_NeighborTable == key.Id) { NeighborTable = (object)value; return true; }
			else if (symbol_NeighborTableDescriptorRecord == key.Id) { NeighborTableDescriptorRecord = (object)value; return true; }
			else if (symbol_Mgmt_Lqi_rsp == key.Id) { Mgmt_Lqi_rsp = (object)value; return true; }
			else if (symbol_Device_Annce == key.Id) { Device_Annce = (object)value; return true; }
			else if (symbol_XBee == key.Id) { XBee = (object)value; return true; }
			else if (symbol_default_xbee == key.Id) { default_xbee = (object)value; return true; }
			else if (symbol_get_node_list == key.Id) { get_node_list = (object)value; return true; }
			else if (symbol_ddo_get_param == key.Id) { ddo_get_param = (object)value; return true; }
			else if (symbol_ddo_set_param == key.Id) { ddo_set_param = (object)value; return true; }
			else if (symbol_register_joining_device == key.Id) { register_joining_device = (object)value; return true; }
			else if (symbol_unregister_joining_device == key.Id) { unregister_joining_device = (object)value; return true; }
			else if (symbol_ZigBee_Socket == key.Id) { ZigBee_Socket = (object)value; return true; }
			else if (symbol_Node == key.Id) { Node = (object)value; return true; }
			else if (symbol_original_select == key.Id) { original_select = (object)value; return true; }
			else if (symbol_zigbee_select == key.Id) { zigbee_select = (object)value; return true; }
			else if (symbol_original_socket == key.Id) { original_socket = (object)value; return true; }
			else if (symbol_zigbee_socket == key.Id) { zigbee_socket = (object)value; return true; }
			else if (symbol_len == key.Id) { len.CurrentValue = value; return true; }
			else if (symbol_chr == key.Id) { chr.CurrentValue = value; return true; }
			else if (symbol_ord == key.Id) { ord.CurrentValue = value; return true; }
			else if (symbol_hex == key.Id) { hex.CurrentValue = value; return true; }
			else if (symbol_str == key.Id) { str.CurrentValue = value; return true; }
			else if (symbol_int == key.Id) { @int.CurrentValue = value; return true; }
			else if (symbol_long == key.Id) { @long.CurrentValue = value; return true; }
			else if (symbol_range == key.Id) { range.CurrentValue = value; return true; }
			else if (symbol_min == key.Id) { min.CurrentValue = value; return true; }
			else if (symbol_abs == key.Id) { abs.CurrentValue = value; return true; }
			else if (symbol_isinstance == key.Id) { isinstance.CurrentValue = value; return true; }
			else if (symbol_Exception == key.Id) { Exception.CurrentValue = value; return true; }
			else if (symbol_True == key.Id) { True.CurrentValue = value; return true; }
			else if (symbol_False == key.Id) { False.CurrentValue = value; return true; }
			else { return false; }
		}
		
		/// <summary>
		/// Returns the ExtraKeysCache array itself rather than a copy, so every caller gets the
		/// same instance.
		/// </summary>
		public override SymbolId[] GetExtraKeys() {
			return ExtraKeysCache;
		}
		
		/// <summary>
		/// Public and not readonly: null until something assigns it, and any code may replace it.
		/// </summary>
		public static SymbolId[] ExtraKeysCache;
	}
