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
			bool done=false;
			bool traceback_flag=false;
			int line=76;
			try {
				try {
					line=77;
					if (Ops.IsNotRetBool(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(97)), null)) {
						line=78;
						if (Ops.NotInRetBool(object_name, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(97)))) {
							line=79;
							Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), new SymbolId(97)), new SymbolId(146)), object_name);
						}
					}
				}
				catch (System.Exception error) {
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
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "__register_with_socket_module", ref traceback_flag);
			}
		}
		
		public static object MacToAddressString(object MAC_address, object num_bytes) {
			bool done=false;
			bool traceback_flag=false;
			int line=86;
			try {
				object text=@"[";
				line=87;
				IEnumerator byte_indices=Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(range.CurrentValue, myModule__py, "range"), Ops.Subtract(num_bytes, gwd), Ops.Negate(gwd), Ops.Negate(gwd)));
				while (byte_indices.MoveNext()) {
					object byte_index=byte_indices.Current;
					line=88;
					text=Ops.InPlaceAdd(text, Ops.GetIndex(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@string, myModule__py, "string"), new SymbolId(symbol_hexdigits)), Ops.BitwiseAnd(gwe, Ops.RightShift(MAC_address, Ops.Add(Ops.Multiply(byte_index, gwf), gwg)))));
					line=89;
					text=Ops.InPlaceAdd(text, Ops.GetIndex(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@string, myModule__py, "string"), new SymbolId(symbol_hexdigits)), Ops.BitwiseAnd(gwe, Ops.RightShift(MAC_address, Ops.Multiply(byte_index, gwf)))));
					line=90;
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
		
		public static object AddressStringToMac(object address_string) {
			bool done=false;
			bool traceback_flag=false;
			int line=99;
			try {
				object mac;
				if ((bool)Ops.EqualRetBool(Ops.GetIndex(address_string, gwh), @"[")) {
					line=100;
					mac = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), Ops.Add("0x", Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@string, myModule__py, "string"), new SymbolId(symbol_replace)), Ops.GetIndex(address_string, Ops.MakeSlice(gwd, Ops.Negate(gwi), null)), ":", "")), gwj);
				}
				else {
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
		
		public static object AddressStringToShort(object address_string) {
			bool done=false;
			bool traceback_flag=false;
			int line=111;
			try {
				object short_address=Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int"), Ops.Add("0x", Ops.GetIndex(address_string, Ops.MakeSlice(gwd, Ops.Negate(gwi), null))), gwj);
				done=true;
				return short_address;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", line, "address_string_to_short", ref traceback_flag);
			}
		}
		
		public static object ApiDataInit(FunctionEnvironment16Dictionary context, object self) {
			bool done=false;
			bool traceback_flag=false;
			int line=127;
			try {
				Ops.SetAttrStackHelper("", self, new SymbolId(symbol_data), context);
				line=128;
				Ops.SetAttrStackHelper(gwh, self, new SymbolId(symbol_frame_id), context);
				done=true;
				return null;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "__init__", ref traceback_flag);
			}
		}
		
		public static object ApiDataNextFrame(FunctionEnvironment16Dictionary context) {
			bool done=false;
			bool traceback_flag=false;
			int line=133;
			try {
				Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id)), gwd), Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id), context);
				line=134;
				if ((bool)Ops.GreaterThanOrEqualRetBool(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id)), gwl)) {
					line=135;
					Ops.SetAttrStackHelper(gwd, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id), context);
				}
				line=136;
				object frame_id=Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new SymbolId(symbol_xbee_frame_id));
				done=true;
				return frame_id;
			}
			finally {
				if(!done) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "next_frame", ref traceback_flag);
			}
		}
		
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
		
		public static object ExplicitRxExtract(FunctionEnvironment8Dictionary context, object self, object cmd_data) {
			bool done=false;
			bool traceback_flag=false;
			int line=165;
			try {
				if ((bool)Ops.LessThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), cmd_data), gwn)) {
					line=167;
					Ops.Print(((ICallerContext)context).SystemState, "Message too small");
					line=168;
					done=true;
					return Ops.Negate(gwd);
				}
				line=169;
				object mac_unpacked=Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">Q", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwh, gwf, null)));
				object[] values=new object[1];
				IEnumerator enumerator=Ops.GetEnumeratorForUnpack(mac_unpacked);
				int count=Ops.GetEnumeratorValues(enumerator, ref values);
				if(!(1==count)) throw Ops.ValueErrorForUnpackMismatch(1,count);
				object source_mac;
				source_mac=values[0];
				line=170;
				object short_unpacked=Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">H", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwf, gwo, null)));
				values=new object[1];
				enumerator=Ops.GetEnumeratorForUnpack(short_unpacked);
				count=Ops.GetEnumeratorValues(enumerator, ref values);
				if(!(1==count)) throw Ops.ValueErrorForUnpackMismatch(1,count);
				object source_short=values[0];
				line=171;
				object source_endpoint=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(cmd_data, gwo));
				line=172;
				object destination_endpoint=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(cmd_data, gwp));
				line=173;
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
				object options=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(cmd_data, gwj));
				line=176;
				object payload=Ops.GetIndex(cmd_data, Ops.MakeSlice(gwn, null, null));
				Ops.SetAttrStackHelper(payload, self, new SymbolId(symbol_payload), context);
				line=177;
				object source_text;
				if ((bool)Ops.EqualRetBool(source_mac, gws)) {
					line=179;
					source_text=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(short_to_address_string, context, "short_to_address_string"), source_short);
				}
				else {
					line=183;
					source_text=Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(MAC_to_address_string, context, "MAC_to_address_string"), source_mac);
				}
				line=185;
				object source=Ops.MakeTuple(new object[] { source_text, source_endpoint, profile_id, cluster_id, options });
				Ops.SetAttrStackHelper(source, self, new SymbolId(symbol_source_address), context);
				line=186;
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
	}
