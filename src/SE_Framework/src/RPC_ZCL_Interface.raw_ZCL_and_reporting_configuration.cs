/*
 * Turns ZCL replies that arrive for an earlier conversation into stored RPC response messages.
 * Each callback takes the conversation, whose extra_data holds the request's options, and the
 * response frame. It fills a parameter dictionary and asks self.RPC_Manager to generate a named
 * message from it, then hands the result to store_message. SendRawZclCallback gets its dictionary
 * and request identifier from self._callback_params_helper and adds reply fields to it.
 * ReadReportingConfigurationCallback gets both from GenerateReadReportingConfigurationParameters.
 * Failures matching Exception go to self._exception_handler_helper with the request identifier,
 * and the callback then returns None; a position value is kept current so UpdateTraceBack can
 * report where a failure happened.
 */
#pragma warning disable 109

using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public
partial class RPC_ZCL_Interface : CompiledModule {
	/// <summary>
	/// Adds four things to the dictionary: the reply's command identifier, an optional encryption
	/// flag, the command type, and the reply payload, which is encoded in the same string type as
	/// the request payload.
	/// </summary>
	public static object SendRawZclCallback(FunctionEnvironment32Dictionary context, object self, object conversation, object response_frame, object response_list) {
		bool traceBackFlag = default(bool);
		int line = default(int);
		// Set true only after a normal finish, so the finally block records a traceback only when
		// an exception escapes the method.
		bool completed = false;
		object requestIdentifier, exception, paramsDict, payload, payloadValue;
		int unpackCount;
		object[] unpackedValues;
		System.Collections.IEnumerator unpackEnumerator;
		int unpackedCount;
		object pythonException, matchedException, result;
		try {
			traceBackFlag = false;
			line = 274;
			// Set before the try so the outer handler has a value to pass on even if the helper
			// call or the unpack fails before an identifier is known.
			requestIdentifier = null;
			line = 275;
			try {
				line = 276;
				object callbackParams = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__callback_params_helper)), conversation, response_frame);
				unpackCount = 2;
				unpackedValues = new object[unpackCount];
				unpackEnumerator = Ops.GetEnumeratorForUnpack(callbackParams);
				unpackedCount = Ops.GetEnumeratorValues(unpackEnumerator, ref unpackedValues);
				// The helper must return exactly two items; any other count raises ValueError,
				// which the outer handler catches while requestIdentifier is still null.
				if (unpackCount != unpackedCount) throw Ops.ValueErrorForUnpackMismatch(unpackCount, unpackedCount);
				paramsDict = unpackedValues[0];
				requestIdentifier = unpackedValues[1];
				line = 277;
				object commandIdentifier = Ops.GetAttr(context, response_frame, new SymbolId(symbol_command_identifier));
				object commandIdentifierTarget = paramsDict;
				if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
				// SetIndexStackHelper(value, target, key) performs target[key] = value, so the
				// helper's first item must be a mutable mapping.
				Ops.SetIndexStackHelper(commandIdentifier, commandIdentifierTarget, @"command_identifier");
				line = 280;
				// The flag is written only when the request's extra_data has an
				// enable_APS_encryption key and the reply address has more than fot elements. If
				// the address is shorter, this code leaves the key unset.
				if (Ops.InRetBool(@"enable_APS_encryption", Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)))) {
					line = 281;
					if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, response_frame, new SymbolId(symbol_address))), fot)) {
						line = 282;
						// True when the address element at index fot has any bit of fou set,
						// otherwise False.
						if (Ops.IsTrue(Ops.BitwiseAnd(Ops.GetIndex(Ops.GetAttr(context, response_frame, new SymbolId(symbol_address)), fot), fou))) {
							line = 283;
							object encryptionEnabled = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
							object encryptionEnabledTarget = paramsDict;
							if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
							Ops.SetIndexStackHelper(encryptionEnabled, encryptionEnabledTarget, @"enable_APS_encryption");
						}
						else {
							line = 285;
							object encryptionDisabled = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
							object encryptionDisabledTarget = paramsDict;
							if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
							Ops.SetIndexStackHelper(encryptionDisabled, encryptionDisabledTarget, @"enable_APS_encryption");
						}
					}
				}
				line = 287;
				// Echoes the request's command_type when it was given; otherwise the reply is
				// labelled ZCL_Misc.CLUSTER_COMMAND.
				if (Ops.InRetBool(@"command_type", Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)))) {
					line = 288;
					object commandType = Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)), @"command_type");
					object commandTypeTarget = paramsDict;
					if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
					Ops.SetIndexStackHelper(commandType, commandTypeTarget, @"command_type");
				}
				else {
					line = 290;
					object clusterCommand = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND));
					object clusterCommandTarget = paramsDict;
					if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
					Ops.SetIndexStackHelper(clusterCommand, clusterCommandTarget, @"command_type");
				}
				line = 292;
				// extra_data must contain payload. A missing key raises here, and the outer
				// handler reports it, so no message is stored.
				payload = Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)), @"payload");
				line = 293;
				// The reply is wrapped in the same string type as the request. For example, a
				// request payload that is a Base64String yields a Base64String reply, and any
				// other request payload yields a Base16String. In both branches extract loads
				// response_frame.payload into the new empty instance.
				if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), payload, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Types, context, "Misc_Types"), new SymbolId(symbol_Base64String))))) {
					line = 294;
					payloadValue = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Types, context, "Misc_Types"), new SymbolId(symbol_Base64String)));
					line = 295;
					Ops.CallWithContext(context, Ops.GetAttr(context, payloadValue, new SymbolId(symbol_extract)), Ops.GetAttr(context, response_frame, new SymbolId(symbol_payload)));
				}
				else {
					line = 297;
					payloadValue = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Types, context, "Misc_Types"), new SymbolId(symbol_Base16String)));
					line = 298;
					Ops.CallWithContext(context, Ops.GetAttr(context, payloadValue, new SymbolId(symbol_extract)), Ops.GetAttr(context, response_frame, new SymbolId(symbol_payload)));
				}
				line = 299;
				object payloadEntry = payloadValue;
				object payloadTarget = paramsDict;
				if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
				Ops.SetIndexStackHelper(payloadEntry, payloadTarget, @"payload");
				line = 301;
				// Only message generation and storage are wrapped here, so errors from these two
				// calls get a message that names send_raw_ZCL_response.
				try {
					line = 302;
					Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), @"send_raw_ZCL_response", paramsDict));
				}
				catch(System.Exception ex) {
					Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, @"_send_raw_ZCL_callback", ref traceBackFlag);
					pythonException = Ops.ExtractException(ex, context);
					line = 303;
					matchedException = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
					if (matchedException != null) {
						exception = matchedException;
						line = 304;
						// The wrapping exception is raised inside the outer try, so it lands in
						// the outer handler below and reaches _exception_handler_helper. Errors
						// that do not match Exception are rethrown unchanged.
						Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod(@"Exception while generating send_raw_ZCL_response: %s", exception)), null, null);
						Ops.ClearException(context);
						traceBackFlag = false;
					}
					else {
						throw;
					}
				}
			}
			catch(System.Exception outerEx) {
				Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, @"_send_raw_ZCL_callback", ref traceBackFlag);
				pythonException = Ops.ExtractException(outerEx, context);
				line = 305;
				matchedException = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
				if (matchedException != null) {
					exception = matchedException;
					line = 306;
					// Passes the method name, the exception and the request identifier, which is
					// null if the failure came before the unpack. The exception is then cleared,
					// and the method returns None instead of raising.
					Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), @"_send_raw_ZCL_callback", exception, requestIdentifier);
					Ops.ClearException(context);
					traceBackFlag = false;
				}
				else {
					throw;
				}
			}
			result = null;
			completed = true;
		}
		finally { if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, @"_send_raw_ZCL_callback", ref traceBackFlag); }
		return result;
	}
	/// <summary>
	/// Builds the read_reporting_configuration_response parameters and returns a two-item tuple of
	/// the dictionary and the request identifier; the identifier is None when extra_data has no
	/// request_identifier. This method has no handler of its own, so a missing required key raises
	/// to the caller.
	/// </summary>
	public static object GenerateReadReportingConfigurationParameters(FunctionEnvironment32Dictionary context, object self, object record_list, object extra_data, object address, object manufacturer_code) {
		bool completed = false;
		bool traceBackFlag = default(bool);
		object paramsDict, requestIdentifier;
		int line = default(int);
		object result;
		try {
			traceBackFlag = false;
			line = 309;
			paramsDict = Ops.MakeDict(0);
			line = 310;
			requestIdentifier = null;
			line = 311;
			// When present, request_identifier is both copied into the dictionary and returned
			// separately, so the caller can use it for error reporting.
			if (Ops.InRetBool(@"request_identifier", extra_data)) {
				line = 312;
				requestIdentifier = Ops.GetIndex(extra_data, @"request_identifier");
				line = 313;
				object requestIdentifierValue = requestIdentifier;
				object requestIdentifierTarget = paramsDict;
				if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
				Ops.SetIndexStackHelper(requestIdentifierValue, requestIdentifierTarget, @"request_identifier");
			}
			line = 314;
			// The request's source_endpoint_id is stored under destination_endpoint_id. The reply
			// address's own endpoint goes under source_endpoint_id below, and the two keys do not
			// overwrite each other.
			if (Ops.InRetBool(@"source_endpoint_id", extra_data)) {
				line = 315;
				object destinationEndpoint = Ops.GetIndex(extra_data, @"source_endpoint_id");
				object destinationEndpointTarget = paramsDict;
				if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
				Ops.SetIndexStackHelper(destinationEndpoint, destinationEndpointTarget, @"destination_endpoint_id");
			}
			line = 316;
			// The address is read at the fixed indexes foo, fop, foq and fos for the source
			// address, source endpoint, profile and cluster, so it must be indexable at all four.
			object sourceAddress = Ops.GetIndex(address, foo);
			object sourceAddressTarget = paramsDict;
			if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
			Ops.SetIndexStackHelper(sourceAddress, sourceAddressTarget, @"source_address");
			line = 317;
			object sourceEndpoint = Ops.GetIndex(address, fop);
			object sourceEndpointTarget = paramsDict;
			if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
			Ops.SetIndexStackHelper(sourceEndpoint, sourceEndpointTarget, @"source_endpoint_id");
			line = 318;
			object profileId = Ops.GetIndex(address, foq);
			object profileIdTarget = paramsDict;
			if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
			Ops.SetIndexStackHelper(profileId, profileIdTarget, @"profile_id");
			line = 319;
			object clusterId = Ops.GetIndex(address, fos);
			object clusterIdTarget = paramsDict;
			if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
			Ops.SetIndexStackHelper(clusterId, clusterIdTarget, @"cluster_id");
			line = 320;
			// server_or_client and reporting_direction are required. Unlike the optional keys,
			// they are read without a membership test, so a missing key raises KeyError.
			object serverOrClient = Ops.GetIndex(extra_data, @"server_or_client");
			object serverOrClientTarget = paramsDict;
			if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
			Ops.SetIndexStackHelper(serverOrClient, serverOrClientTarget, @"server_or_client");
			line = 321;
			object reportingDirection = Ops.GetIndex(extra_data, @"reporting_direction");
			object reportingDirectionTarget = paramsDict;
			if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
			Ops.SetIndexStackHelper(reportingDirection, reportingDirectionTarget, @"reporting_direction");
			line = 322;
			// remote_configuration is always present in the result and defaults to False when the
			// request did not set it.
			if (Ops.InRetBool("remote_configuration", extra_data)) {
				line = 323;
				object remoteConfiguration = Ops.GetIndex(extra_data, @"remote_configuration");
				object remoteConfigurationTarget = paramsDict;
				if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
				Ops.SetIndexStackHelper(remoteConfiguration, remoteConfigurationTarget, @"remote_configuration");
			}
			else {
				line = 325;
				object remoteConfigurationDefault = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
				object remoteConfigurationDefaultTarget = paramsDict;
				if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
				Ops.SetIndexStackHelper(remoteConfigurationDefault, remoteConfigurationDefaultTarget, @"remote_configuration");
			}
			line = 327;
			// The manufacturer_code key is left out when the argument is None, rather than stored
			// as None.
			if (Ops.IsNotRetBool(manufacturer_code, null)) {
				line = 328;
				object manufacturerCode = manufacturer_code;
				object manufacturerCodeTarget = paramsDict;
				if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
				Ops.SetIndexStackHelper(manufacturerCode, manufacturerCodeTarget, @"manufacturer_code");
			}
			line = 329;
			object recordList = record_list;
			object recordListTarget = paramsDict;
			if ( paramsDict == Uninitialized.instance ) Ops.ThrowUnboundLocalError(@"params_dict");
			// Stored exactly as passed in; the reporting callback supplies the decoded
			// response_list here.
			Ops.SetIndexStackHelper(recordList, recordListTarget, @"record_list");
			line = 330;
			// The tuple holds the same dictionary object that was filled above, not a copy.
			result = Ops.MakeTuple(new System.Object[]{paramsDict, requestIdentifier});
			completed = true;
		}
		finally { if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, @"_generate_read_reporting_configuration_parameters", ref traceBackFlag); }
		return result;
	}
	/// <summary>
	/// Collects the reporting configuration records from response_list into a
	/// read_reporting_configuration_response message and stores it. The error handling follows the
	/// raw ZCL callback.
	/// </summary>
	public static object ReadReportingConfigurationCallback(FunctionEnvironment32Dictionary context, object self, object conversation, object response_frame, object response_list) {
		bool traceBackFlag = default(bool);
		int line = default(int);
		bool completed = false;
		object requestIdentifier, exception, paramsDict;
		int unpackCount;
		object[] unpackedValues;
		System.Collections.IEnumerator unpackEnumerator;
		int unpackedCount;
		object pythonException, matchedException, result;
		try {
			traceBackFlag = false;
			line = 333;
			// Null until the parameter builder returns, so a KeyError raised inside the builder
			// reaches the exception helper with a null identifier.
			requestIdentifier = null;
			line = 334;
			try {
				line = 335;
				// Passes response_list as the record list, along with conversation.extra_data,
				// response_frame.address and response_frame.manufacturer_code.
				object reportingParams = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__generate_read_reporting_configuration_parameters)), response_list, Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)), Ops.GetAttr(context, response_frame, new SymbolId(symbol_address)), Ops.GetAttr(context, response_frame, new SymbolId(symbol_manufacturer_code)));
				unpackCount = 2;
				unpackedValues = new object[unpackCount];
				unpackEnumerator = Ops.GetEnumeratorForUnpack(reportingParams);
				unpackedCount = Ops.GetEnumeratorValues(unpackEnumerator, ref unpackedValues);
				// The builder always returns two items, so this mismatch check cannot fail on the
				// shown path.
				if (unpackCount != unpackedCount) throw Ops.ValueErrorForUnpackMismatch(unpackCount, unpackedCount);
				paramsDict = unpackedValues[0];
				requestIdentifier = unpackedValues[1];
				line = 336;
				// Wraps only message generation and storage, so those errors are reported as a
				// failure to build read_reporting_configuration_response.
				try {
					line = 337;
					Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), @"read_reporting_configuration_response", paramsDict));
				}
				catch(System.Exception ex) {
					Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, @"_read_reporting_configuration_callback", ref traceBackFlag);
					pythonException = Ops.ExtractException(ex, context);
					line = 338;
					matchedException = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
					if (matchedException != null) {
						exception = matchedException;
						line = 339;
						// The wrapping exception is raised inside the outer try, so the outer
						// handler passes it to _exception_handler_helper with the known request
						// identifier.
						Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod(@"Exception while generating read_reporting_configuration_response: %s", exception)), null, null);
						Ops.ClearException(context);
						traceBackFlag = false;
					}
					else {
						throw;
					}
				}
			}
			catch(System.Exception outerEx) {
				Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, @"_read_reporting_configuration_callback", ref traceBackFlag);
				pythonException = Ops.ExtractException(outerEx, context);
				line = 340;
				matchedException = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
				if (matchedException != null) {
					exception = matchedException;
					line = 341;
					// Reports the failure under this callback's name. The exception is then
					// cleared, and the method returns None.
					Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), @"_read_reporting_configuration_callback", exception, requestIdentifier);
					Ops.ClearException(context);
					traceBackFlag = false;
				}
				else {
					throw;
				}
			}
			// Both a normal finish and a handled exception reach this point and return None.
			result = null;
			completed = true;
		}
		finally { if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, @"_read_reporting_configuration_callback", ref traceBackFlag); }
		return result;
	}
}
