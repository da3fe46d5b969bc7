/*
 * Two methods of the RPC interface object run on the IronPython runtime. exit logs a debug message
 * and then stops the caller by raising ExitException. _refresh_known_classes rebuilds lookup
 * tables of framework classes. It scans every loaded module and sorts each classic class into the
 * cluster, endpoint or interface dictionary on self, or registers it with the RPC manager as a
 * record. Both methods keep a line counter so that a failure adds its Python file and line to the
 * traceback before it propagates.
 */
using System;
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using Op = IronPython.Runtime.Operations.Ops;

public partial class RPC_General_Interface : global::IronPython.Compiler.CompiledModule {

	/// <summary>
	/// Reports the exit request through self._send_error_message at Error_Severity.DEBUG, then
	/// raises a new ExitException. The raise leaves through the finally while succeeded is still
	/// false, so this frame is added to the traceback.
	/// </summary>
	public static object exit(FunctionEnvironmentNDictionary context,object self,object _params_dict,object extra_params) {
		var succeeded = false;
		var traceBackUpdated = false;
		// Tracks the source line of the current step. The finally block and the catch handler pass
		// it to UpdateTraceBack.
		int line = 848;
		try {
			line = 849;
			Op.CallWithContext(context,Op.GetAttr(context,self,new SymbolId(symbol__send_error_message)),Op.GetAttr(context,Op.CheckInitializedOrBuiltin(Error_Severity,context,"Error_Severity"),new SymbolId(symbol_DEBUG)),"RPC Interface - Received exit");
			line = 850;
			Op.Raise(Op.CallWithContext(context,Op.CheckInitializedOrBuiltin(ExitException,context,"ExitException")),null,null);
			succeeded = true;
			return null;
		} finally {
			if(!succeeded) Op.UpdateTraceBack(context,"SE Framework\\src\\RPC_General_Interface.py",line,"exit",ref traceBackUpdated);
		}
	}

	/// <summary>
	/// Positional-array overload for generic dispatch. args must hold at least self, _params_dict
	/// and extra_params in that order.
	/// </summary>
	public static object exit(FunctionEnvironmentNDictionary context,object[] args) => exit(context,args[0],args[1],args[2]);

	/// <summary>
	/// Clears the class tables and rebuilds them from sys.modules.
	/// </summary>
	public static object _refresh_known_classes(FunctionEnvironmentNDictionary context,object self) {
		var traceBackUpdated = false;
		var succeeded = false;
		int line = 856;
		try {
			line = 862;
			if(self==Uninitialized.instance) Op.ThrowUnboundLocalError("self");
			// The three tables are replaced with new empty dicts instead of being kept. After this
			// call they hold only classes found in the current scan.
			Op.SetAttrStackHelper(Op.MakeDict(0),self,new SymbolId(symbol_cluster_classes),context);
			line = 863;
			if(self==Uninitialized.instance) Op.ThrowUnboundLocalError("self");
			Op.SetAttrStackHelper(Op.MakeDict(0),self,new SymbolId(symbol_endpoint_classes),context);
			line = 864;
			if(self==Uninitialized.instance) Op.ThrowUnboundLocalError("self");
			Op.SetAttrStackHelper(Op.MakeDict(0),self,new SymbolId(symbol_interface_classes),context);
			line = 865;
			// The manager's registered_records is also reset to empty before any
			// register_record_class call below.
			Dict registeredRecords = Op.MakeDict(0);
			if(self==Uninitialized.instance) Op.ThrowUnboundLocalError("self");
			Op.SetAttrStackHelper(registeredRecords,Op.GetAttr(context,self,new SymbolId(symbol_RPC_Manager)),new SymbolId(symbol_registered_records),context);
			line = 866;
			IEnumerator modules = Op.GetEnumeratorForIteration(Op.CallWithContext(context,Op.GetAttr(context,Op.GetAttr(context,Op.CheckInitializedOrBuiltin(sys,context,"sys"),new SymbolId(symbol_modules)),new SymbolId(symbol_values))));
			while(modules.MoveNext()) {
				object module = modules.Current;
				line = 867;
				// Values in sys.modules that are not ModuleType instances are skipped, such as
				// None placeholders.
				if(Op.IsTrue(Op.CallWithContext(context,Op.CheckInitializedOrBuiltin(isinstance.CurrentValue,context,"isinstance"),module,Op.GetAttr(context,Op.CheckInitializedOrBuiltin(types,context,"types"),new SymbolId(symbol_ModuleType))))) {
					line = 868;
					IEnumerator classes = Op.GetEnumeratorForIteration(Op.CallWithContext(context,Op.GetAttr(context,Op.GetAttr(context,module,SymbolTable.StringToId("__dict__")),new SymbolId(symbol_values))));
					while(classes.MoveNext()) {
						object candidateClass = classes.Current;
						line = 869;
						// Only classic classes (types.ClassType) are examined. Under Python 2
						// rules, new-style classes deriving from object fail this test and are
						// ignored.
						if(Op.IsTrue(Op.CallWithContext(context,Op.CheckInitializedOrBuiltin(isinstance.CurrentValue,context,"isinstance"),candidateClass,Op.GetAttr(context,Op.CheckInitializedOrBuiltin(types,context,"types"),new SymbolId(symbol_ClassType))))) {
							line = 870;
							try {
								line = 871;
								// The checks run in order Cluster, Endpoint, RPC_Interface, then
								// Record, and a class is filed only under the first base it
								// matches. For example, a subclass of both Cluster and Record goes
								// into cluster_classes and is never registered as a record.
								if(Op.IsTrue(Op.CallWithContext(context,Op.CheckInitializedOrBuiltin(issubclass.CurrentValue,context,"issubclass"),candidateClass,Op.GetAttr(context,Op.CheckInitializedOrBuiltin(Cluster,context,"Cluster"),new SymbolId(symbol_Cluster))))) {
									line = 872;
									if(self==Uninitialized.instance) Op.ThrowUnboundLocalError("self");
									object clusterClasses = Op.GetAttr(context,self,new SymbolId(symbol_cluster_classes));
									if(candidateClass==Uninitialized.instance) Op.ThrowUnboundLocalError("candidate_class");
									// Keys are the bare __name__. If two modules define classes
									// with the same name, the one iterated later overwrites the
									// earlier entry.
									Op.SetIndexStackHelper(candidateClass,clusterClasses,Op.GetAttr(context,candidateClass,SymbolTable.StringToId("__name__")));
								} else {
									line = 873;
									if(Op.IsTrue(Op.CallWithContext(context,Op.CheckInitializedOrBuiltin(issubclass.CurrentValue,context,"issubclass"),candidateClass,Op.GetAttr(context,Op.CheckInitializedOrBuiltin(Endpoint,context,"Endpoint"),new SymbolId(symbol_Endpoint))))) {
										line = 874;
										if(self==Uninitialized.instance) Op.ThrowUnboundLocalError("self");
										object endpointClasses = Op.GetAttr(context,self,new SymbolId(symbol_endpoint_classes));
										if(candidateClass==Uninitialized.instance) Op.ThrowUnboundLocalError("candidate_class");
										Op.SetIndexStackHelper(candidateClass,endpointClasses,Op.GetAttr(context,candidateClass,SymbolTable.StringToId("__name__")));
									} else {
										line = 875;
										if(Op.IsTrue(Op.CallWithContext(context,Op.CheckInitializedOrBuiltin(issubclass.CurrentValue,context,"issubclass"),candidateClass,Op.GetAttr(context,Op.CheckInitializedOrBuiltin(RPC_Interface,context,"RPC_Interface"),new SymbolId(symbol_RPC_Interface))))) {
											line = 876;
											if(self==Uninitialized.instance) Op.ThrowUnboundLocalError("self");
											object interfaceClasses = Op.GetAttr(context,self,new SymbolId(symbol_interface_classes));
											if(candidateClass==Uninitialized.instance) Op.ThrowUnboundLocalError("candidate_class");
											Op.SetIndexStackHelper(candidateClass,interfaceClasses,Op.GetAttr(context,candidateClass,SymbolTable.StringToId("__name__")));
										} else {
											line = 877;
											if(Op.IsTrue(Op.CallWithContext(context,Op.CheckInitializedOrBuiltin(issubclass.CurrentValue,context,"issubclass"),candidateClass,Op.GetAttr(context,Op.CheckInitializedOrBuiltin(Misc_Types,context,"Misc_Types"),new SymbolId(symbol_Record))))) {
												line = 878;
												// Record subclasses are not stored on self. Each is
												// handed to the manager one at a time.
												object manager = Op.GetAttr(context,self,new SymbolId(symbol_RPC_Manager));
												Op.CallWithContext(context,Op.GetAttr(context,manager,new SymbolId(symbol_register_record_class)),candidateClass);
											}
										}
									}
								}
							} catch(System.Exception exception) {
								// Errors are handled per class. Non-Exception errors are rethrown
								// and abort the whole refresh. Exception subclasses are printed,
								// the error state is cleared, and the scan continues with the next
								// class.
								Op.UpdateTraceBack(context,"SE Framework\\src\\RPC_General_Interface.py",line,"_refresh_known_classes",ref traceBackUpdated);
								object pythonException = Op.ExtractException(exception,context);
								line = 879;
								object error = Op.CheckException(pythonException,Op.CheckInitializedOrBuiltin(Exception.CurrentValue,context,"Exception"));
								if(error==null) throw;
								line = 880;
								Op.Print(context.SystemState,Op.Mod("Exception while processing class during general interface refresh: %s",error));
								Op.ClearException(context);
								// Resetting the flag lets a later failure record its own traceback
								// entry.
								traceBackUpdated = false;
							}
						}
					}
				}
			}

			succeeded = true;
			return null;
		} finally {
			// Runs on any failure that escapes, including the rethrow above. It records the last
			// line reached, unless the catch already did so for this error.
			if(!succeeded) Op.UpdateTraceBack(context,"SE Framework\\src\\RPC_General_Interface.py",line,"_refresh_known_classes",ref traceBackUpdated);
		}
	}

}
