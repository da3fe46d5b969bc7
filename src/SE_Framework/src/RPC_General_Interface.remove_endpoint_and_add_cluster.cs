public partial class RPC_General_Interface : IronPython.Compiler.CompiledModule {
	/// <summary>
	/// Handles a remove_endpoint request in a fixed order: it logs receipt at DEBUG severity,
	/// rejects a None endpoint_id, removes the endpoint through zigbee_node with static removal
	/// disallowed, refreshes the device manager and writes the endpoint configuration. It then
	/// stores a remove_endpoint_response built by RPC_Manager. A failure matching Exception goes to
	/// _exception_handler_helper with request_identifier instead of propagating, so the method
	/// returns None on success and on a handled failure alike.
	/// </summary>
	public static object remove_endpoint(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary context, object self, object _params_dict, object request_identifier, object endpoint_id, object extra_params) {
		bool traceBackUpdated = false;
		// lineNumber is advanced before each step, so UpdateTraceBack, called from either catch
		// block or the finally block, reports the step that was running when the exception arose.
		int lineNumber = 423;
		// completed turns true only after the outer try and its handler have finished; the finally
		// block reads it to record traceback information only when an exception is leaving the
		// method.
		bool completed = false;
		object error;
		object response;
		object raised;
		object matched;
		object result;
		try {
			try {
				lineNumber = 424;
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol__send_error_message)),
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
						Error_Severity,
						context,
						"Error_Severity"),
					new IronPython.Runtime.SymbolId(symbol_DEBUG)),
					"RPC Interface - Received remove_endpoint");
				lineNumber = 425;
				// A None endpoint_id raises here, but the raise is caught by the outer catch
				// below. The caller therefore learns of the error through
				// _exception_handler_helper, not as a thrown exception.
				if (IronPython.Runtime.Operations.Ops.IsRetBool(endpoint_id, null)) {
					lineNumber = 426;
					IronPython.Runtime.Operations.Ops.Raise(
						IronPython.Runtime.Operations.Ops.CallWithContext(
							context,
							IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
								Exception.CurrentValue,
								context,
								"Exception"),
							"Missing required parameter."),
						null,
						null);
				}
				lineNumber = 429;
				// endpoint_id is passed positionally and False as allow_static_removal, since the
				// names array labels the trailing argument as a keyword. If this call raises, the
				// refresh, the configuration write and the response below are all skipped.
				IronPython.Runtime.Operations.Ops.Call(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol_zigbee_node)),
					new IronPython.Runtime.SymbolId(symbol_remove_endpoint)),
					new object[]{endpoint_id,
				IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
					False.CurrentValue,
					context,
					"False")},
					new string[]{"allow_static_removal"});
				lineNumber = 430;
				// The refresh comes after the removal, so the device manager sees the updated
				// endpoint set before the configuration is written.
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol_zigbee_node)),
					new IronPython.Runtime.SymbolId(symbol_device_manager)),
					new IronPython.Runtime.SymbolId(symbol_local_refresh)));
				lineNumber = 433;
				// Persisting is the last state change, so a failure in removal or refresh leaves
				// the stored endpoint configuration as it was.
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol__write_endpoints_configuration)));
				lineNumber = 436;
				IronPython.Runtime.Dict message;
				{
					// The response echoes request_identifier and the requested endpoint_id; the
					// dict is sized for those two entries.
					message = IronPython.Runtime.Operations.Ops.MakeDict(2);
					message["request_identifier"] = request_identifier;
					message["endpoint_id"] = endpoint_id;
					response = message;
				}
				lineNumber = 438;
				try {
					lineNumber = 439;
					// generate_message builds a message from the name "remove_endpoint_response"
					// and the dict, and its result goes straight to store_message. An exception
					// from either call lands in the inner catch below.
					IronPython.Runtime.Operations.Ops.CallWithContext(
						context,
						IronPython.Runtime.Operations.Ops.GetAttr(context,
						IronPython.Runtime.Operations.Ops.GetAttr(context,
						self,
						new IronPython.Runtime.SymbolId(symbol_RPC_Manager)),
						new IronPython.Runtime.SymbolId(symbol_store_message)),
						IronPython.Runtime.Operations.Ops.CallWithContext(
							context,
							IronPython.Runtime.Operations.Ops.GetAttr(context,
							IronPython.Runtime.Operations.Ops.GetAttr(context,
							self,
							new IronPython.Runtime.SymbolId(symbol_RPC_Manager)),
							new IronPython.Runtime.SymbolId(symbol_generate_message)),
							"remove_endpoint_response",
							response));
				}
				catch (System.Exception responseException) {
					IronPython.Runtime.Operations.Ops.UpdateTraceBack(
						context,
						"SE Framework\\src\\RPC_General_Interface.py",
						lineNumber,
						"remove_endpoint",
						ref traceBackUpdated);
					// The traceback position is recorded before the .NET exception is turned into
					// a Python exception object for matching.
					raised = IronPython.Runtime.Operations.Ops.ExtractException(
						responseException,
						context);
					lineNumber = 440;
					// CheckException yields the exception object only when it matches Exception. A
					// null result means it is something else, and the bare throw rethrows the
					// caught exception with its stack intact.
					matched = IronPython.Runtime.Operations.Ops.CheckException(
						raised,
						IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
							Exception.CurrentValue,
							context,
							"Exception"));
					if (matched == null) {
						throw;
					}
					error = matched;
					lineNumber = 441;
					// The error is wrapped in a new Exception whose text carries the old one, e.g.
					// an error "x" becomes "Exception while generating remove_endpoint_response:
					// x". This raise happens inside the outer try, so the outer catch receives the
					// wrapped exception and passes it to _exception_handler_helper.
					IronPython.Runtime.Operations.Ops.Raise(
						IronPython.Runtime.Operations.Ops.CallWithContext(
							context,
							IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
								Exception.CurrentValue,
								context,
								"Exception"),
							IronPython.Runtime.Operations.Ops.Mod(
								"Exception while generating remove_endpoint_response: %s",
								error)),
						null,
						null);
					IronPython.Runtime.Operations.Ops.ClearException(
						context);
					traceBackUpdated = false;
				}
			}
			catch (System.Exception handlerException) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(
					context,
					"SE Framework\\src\\RPC_General_Interface.py",
					lineNumber,
					"remove_endpoint",
					ref traceBackUpdated);
				// Here matched holds the converted exception and raised holds the match result,
				// the reverse of the inner catch; the checks are otherwise the same.
				matched = IronPython.Runtime.Operations.Ops.ExtractException(
					handlerException,
					context);
				lineNumber = 442;
				raised = IronPython.Runtime.Operations.Ops.CheckException(
					matched,
					IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
						Exception.CurrentValue,
						context,
						"Exception"));
				if (raised == null) {
					throw;
				}
				error = raised;
				lineNumber = 443;
				// _exception_handler_helper receives the method name, the caught error and
				// request_identifier, so the failure can be tied to the request that caused it.
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)),
					"remove_endpoint",
					error,
					request_identifier);
				// Clearing the exception and resetting traceBackUpdated lets execution continue
				// normally, so completed is set and the finally block records nothing more.
				IronPython.Runtime.Operations.Ops.ClearException(
					context);
				traceBackUpdated = false;
			}
			// Execution reaches this point both after success and after a handled exception, and
			// in both cases the result is None.
			result = null;
			completed = true;
		} finally {
			// This runs only when an exception is leaving the method, such as one that does not
			// match Exception or one thrown by _exception_handler_helper itself.
			if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(
						context,
						"SE Framework\\src\\RPC_General_Interface.py",
						lineNumber,
						"remove_endpoint",
						ref traceBackUpdated);
		}
		return result;
	}
	/// <summary>
	/// Array form of the call: args must hold at least five items, in the order self, _params_dict,
	/// request_identifier, endpoint_id, extra_params. A shorter array throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static object remove_endpoint(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary context, object[] args)
		=> remove_endpoint(context, args[0], args[1], args[2], args[3], args[4]);

	/// <summary>
	/// Handles add_cluster: it validates endpoint_id and cluster_class, resolves the cluster type
	/// and the local endpoint, and adds the cluster flagged as dynamically added. It then refreshes
	/// the device manager, asks it to match remote clusters against the new cluster, writes the
	/// cluster configuration and stores an add_cluster_response. Errors are handled as in
	/// remove_endpoint: failures matching Exception go to _exception_handler_helper and the method
	/// returns None.
	/// </summary>
	public static object add_cluster(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary context, object self, object _params_dict, object request_identifier, object cluster_id, object endpoint_id, object server_or_client, object enable_APS_encryption, object cluster_class, object extra_params) {
		bool traceBackUpdated = false;
		int lineNumber = 460;
		bool completed = false;
		object error;
		object clusterType;
		object endpoint;
		object cluster;
		object response;
		object raised;
		object matched;
		object result;
		try {
			try {
				lineNumber = 461;
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol__send_error_message)),
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
						Error_Severity,
						context,
						"Error_Severity"),
					new IronPython.Runtime.SymbolId(symbol_DEBUG)),
					"RPC Interface - Received add_cluster");
				lineNumber = 463;
				// This follows Python `or` short-circuiting. missing starts as "endpoint_id is
				// None" and is replaced by the cluster_class test only when that is false; e.g.
				// endpoint_id=1 and cluster_class=None give missing True and the raise below.
				// cluster_id, server_or_client and enable_APS_encryption are not checked here.
				object missing = IronPython.Runtime.Operations.Ops.Is(
					endpoint_id,
					null);
				if (!IronPython.Runtime.Operations.Ops.IsTrue(missing)) {
					missing = IronPython.Runtime.Operations.Ops.Is(
						cluster_class,
						null);
				}
				if (IronPython.Runtime.Operations.Ops.IsTrue(missing)) {
					lineNumber = 464;
					IronPython.Runtime.Operations.Ops.Raise(
						IronPython.Runtime.Operations.Ops.CallWithContext(
							context,
							IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
								Exception.CurrentValue,
								context,
								"Exception"),
							"Missing required parameter."),
						null,
						null);
				}
				lineNumber = 466;
				// endpoint_id must be a member of zigbee_node.endpoints. The message formats it
				// with %02X, so an endpoint_id of 10 reports "Endpoint 0x0A not implemented on
				// local device". If %X cannot format the value, Mod raises instead, and the outer
				// catch handles that too when it matches Exception.
				if (IronPython.Runtime.Operations.Ops.NotInRetBool(
					endpoint_id,
					IronPython.Runtime.Operations.Ops.GetAttr(
						context,
						IronPython.Runtime.Operations.Ops.GetAttr(
						context,
						self,
						new IronPython.Runtime.SymbolId(symbol_zigbee_node)),
						new IronPython.Runtime.SymbolId(symbol_endpoints)))) {
						lineNumber = 467;
						IronPython.Runtime.Operations.Ops.Raise(
							IronPython.Runtime.Operations.Ops.CallWithContext(
								context,
								IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
									Exception.CurrentValue,
									context,
									"Exception"),
								IronPython.Runtime.Operations.Ops.Mod(
									"Endpoint 0x%02X not implemented on local device",
									endpoint_id)),
							null,
							null);
					}
				lineNumber = 468;
				// Membership is checked first, so the index lookup into cluster_classes below
				// finds its key.
				if (IronPython.Runtime.Operations.Ops.NotInRetBool(
					cluster_class,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol_cluster_classes)))) {
					lineNumber = 469;
					IronPython.Runtime.Operations.Ops.Raise(
						IronPython.Runtime.Operations.Ops.CallWithContext(
							context,
							IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
								Exception.CurrentValue,
								context,
								"Exception"),
							IronPython.Runtime.Operations.Ops.Mod(
								"Class %s is not a recognized cluster class.",
								cluster_class)),
						null,
						null);
				}
				lineNumber = 471;
				// clusterType is the value stored under cluster_class. It is passed to the
				// endpoint's add_cluster, and its name goes into the response.
				clusterType = IronPython.Runtime.Operations.Ops.GetIndex(
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol_cluster_classes)),
					cluster_class);
				lineNumber = 473;
				endpoint = IronPython.Runtime.Operations.Ops.GetIndex(
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol_zigbee_node)),
					new IronPython.Runtime.SymbolId(symbol_endpoints)),
					endpoint_id);
				lineNumber = 474;
				// clusterType is passed positionally, and the four names label the last four
				// arguments as keywords, with dynamically_added always True. The returned cluster
				// object is then used for remote matching and for the response.
				cluster = IronPython.Runtime.Operations.Ops.Call(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					endpoint,
					new IronPython.Runtime.SymbolId(symbol_add_cluster)),
					new object[]{clusterType,
				server_or_client,
				cluster_id,
				enable_APS_encryption,
				IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
					True.CurrentValue,
					context,
					"True")},
					new string[]{"server_or_client",
				"cluster_id",
				"enable_APS_encryption",
				"dynamically_added"});
				lineNumber = 479;
				// local_refresh runs before request_matching_remote_clusters, so matching for the
				// new cluster starts from refreshed device-manager state.
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol_zigbee_node)),
					new IronPython.Runtime.SymbolId(symbol_device_manager)),
					new IronPython.Runtime.SymbolId(symbol_local_refresh)));
				lineNumber = 480;
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol_zigbee_node)),
					new IronPython.Runtime.SymbolId(symbol_device_manager)),
					new IronPython.Runtime.SymbolId(symbol_request_matching_remote_clusters)),
					cluster);
				lineNumber = 483;
				// The configuration is written only after the cluster is added and matching is
				// requested; a failure in any earlier step skips this write.
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol__write_clusters_configuration)));
				lineNumber = 486;
				IronPython.Runtime.Dict message;
				{
					// cluster_id, server_or_client and enable_APS_encryption are read back from
					// the created cluster, not copied from the request arguments. cluster_class is
					// taken from the clusterType attribute named by NameSymbol.
					message = IronPython.Runtime.Operations.Ops.MakeDict(6);
					message["request_identifier"] = request_identifier;
					message["cluster_id"] = IronPython.Runtime.Operations.Ops.GetAttr(context,
											cluster,
											new IronPython.Runtime.SymbolId(symbol_cluster_id));
					message["server_or_client"] = IronPython.Runtime.Operations.Ops.GetAttr(context,
					cluster,
					new IronPython.Runtime.SymbolId(symbol_server_or_client));
					message["enable_APS_encryption"] = IronPython.Runtime.Operations.Ops.GetAttr(context,
					cluster,
					new IronPython.Runtime.SymbolId(symbol_enable_APS_encryption));
					message["cluster_class"] = IronPython.Runtime.Operations.Ops.GetAttr(context,
					clusterType,
					new IronPython.Runtime.SymbolId(NameSymbol));
					message["endpoint_id"] = endpoint_id;
					response = message;
				}
				lineNumber = 492;
				try {
					lineNumber = 493;
					// As in remove_endpoint, the result of generate_message for
					// "add_cluster_response" goes straight to store_message, and failures in
					// either call land in the inner catch.
					IronPython.Runtime.Operations.Ops.CallWithContext(
						context,
						IronPython.Runtime.Operations.Ops.GetAttr(context,
						IronPython.Runtime.Operations.Ops.GetAttr(context,
						self,
						new IronPython.Runtime.SymbolId(symbol_RPC_Manager)),
						new IronPython.Runtime.SymbolId(symbol_store_message)),
						IronPython.Runtime.Operations.Ops.CallWithContext(
							context,
							IronPython.Runtime.Operations.Ops.GetAttr(context,
							IronPython.Runtime.Operations.Ops.GetAttr(context,
							self,
							new IronPython.Runtime.SymbolId(symbol_RPC_Manager)),
							new IronPython.Runtime.SymbolId(symbol_generate_message)),
							"add_cluster_response",
							response));
				}
				catch (System.Exception responseException) {
					IronPython.Runtime.Operations.Ops.UpdateTraceBack(
						context,
						"SE Framework\\src\\RPC_General_Interface.py",
						lineNumber,
						"add_cluster",
						ref traceBackUpdated);
					raised = IronPython.Runtime.Operations.Ops.ExtractException(
						responseException,
						context);
					lineNumber = 494;
					matched = IronPython.Runtime.Operations.Ops.CheckException(
						raised,
						IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
							Exception.CurrentValue,
							context,
							"Exception"));
					if (matched == null) {
						throw;
					}
					error = matched;
					lineNumber = 495;
					// The error is wrapped with the prefix "Exception while generating
					// add_cluster_response: ". It is raised inside the outer try, so it reaches
					// _exception_handler_helper through the outer catch.
					IronPython.Runtime.Operations.Ops.Raise(
						IronPython.Runtime.Operations.Ops.CallWithContext(
							context,
							IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
								Exception.CurrentValue,
								context,
								"Exception"),
							IronPython.Runtime.Operations.Ops.Mod(
								"Exception while generating add_cluster_response: %s",
								error)),
						null,
						null);
					IronPython.Runtime.Operations.Ops.ClearException(
						context);
					traceBackUpdated = false;
				}
			}
			catch (System.Exception handlerException) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(
					context,
					"SE Framework\\src\\RPC_General_Interface.py",
					lineNumber,
					"add_cluster",
					ref traceBackUpdated);
				matched = IronPython.Runtime.Operations.Ops.ExtractException(
					handlerException,
					context);
				lineNumber = 497;
				raised = IronPython.Runtime.Operations.Ops.CheckException(
					matched,
					IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(
						Exception.CurrentValue,
						context,
						"Exception"));
				if (raised == null) {
					throw;
				}
				error = raised;
				lineNumber = 498;
				// The handler receives "add_cluster", the caught error and request_identifier, the
				// same shape as in remove_endpoint.
				IronPython.Runtime.Operations.Ops.CallWithContext(
					context,
					IronPython.Runtime.Operations.Ops.GetAttr(context,
					self,
					new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)),
					"add_cluster",
					error,
					request_identifier);
				IronPython.Runtime.Operations.Ops.ClearException(
					context);
				traceBackUpdated = false;
			}
			result = null;
			completed = true;
		} finally {
			// This records a traceback only when an exception escapes, for example one not
			// matching Exception or one raised by the handler helper.
			if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(
						context,
						"SE Framework\\src\\RPC_General_Interface.py",
						lineNumber,
						"add_cluster",
						ref traceBackUpdated);
		}
		return result;
	}
	/// <summary>
	/// args must hold at least nine items, in the same order as the parameters of the named form
	/// above; fewer throw IndexOutOfRangeException.
	/// </summary>
	public static object add_cluster(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary context, object[] args)
		=> add_cluster(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8]);
}
