/*
 * Builds or updates a WinForms tree view of a ZigBee network from the node's device manager,
 * reusing tree nodes that are already there. refresh_network_tree can first ask the device manager
 * to refresh. It then finds or creates one top-level node per device, matched by extended address
 * and labelled with the device's role. Under each device it finds or creates one node per
 * endpoint, each with an input child and an output child. AddClusterNodes adds the cluster nodes
 * those two children still lack, using NewTreeNode to build each TreeNode and AddNode to attach
 * it. lineNumber is shared with AddClusterNodes by reference, so tracebacks report the script line
 * reached; errors matching Python's Exception are logged rather than raised.
 */
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Compiler;
using System;

public partial class gui_extension : CompiledModule {
    /// <summary>
    /// Returns null (Python None) on every path. refresh is tested for truth only, and self must
    /// provide zigbee_node and form.
    /// </summary>
    public static object refresh_network_tree(FunctionEnvironmentNDictionary environment, object self, object refresh) {
        ICallerContext context = environment;
        // tracebackUpdated stops the catch and the finally from adding the same traceback entry
        // twice. completed tells the finally whether the method ended normally.
        bool tracebackUpdated = false;
        int lineNumber = 0;
        bool completed = false;
        try {
            lineNumber = 512;
            // If zigbee_node is None, the method returns at once, because every later step reaches
            // the device manager and the error reporter through it. completed is set first so the
            // finally adds no traceback entry.
            if (Ops.IsRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), null)) {
                lineNumber = 513;
                completed = true;
                return null;
            }
            lineNumber = 514;
            // This debug message is sent outside the inner try, so a failure here is not caught
            // and logged below; it propagates with a traceback entry from the finally.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "Refreshing network tree");
            lineNumber = 515;
            try {
                lineNumber = 517;
                // The device list is refreshed only when refresh is truthy; otherwise the devices
                // already held by the manager are used.
                if (Ops.IsTrue(refresh)) {
                    lineNumber = 518;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_refresh)));
                }
                lineNumber = 520;
                // deviceIndex is set once, before the device loop, and is advanced only while a
                // device is being looked up among the existing top-level nodes.
                object deviceIndex = d;
                lineNumber = 521;
                // Iterates over a full slice of the devices collection rather than over the
                // collection itself.
                System.Collections.IEnumerator devices = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_devices)), Ops.MakeSlice(null, null, null)));
                while (devices.MoveNext()) {
                    object device = devices.Current;
                    object deviceText;
                    lineNumber = 522;
                    // The role label is picked by comparing node_type with the Digi_XBee
                    // constants: "Coordinator", then "Router", and "End Device" for any other
                    // value.
                    if (Ops.EqualRetBool(Ops.GetAttr(context, device, new SymbolId(symbol_node_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_ZIGBEE_COORDINATOR)))) {
                        lineNumber = 523;
                        deviceText = "Coordinator";
                    } else {
                        lineNumber = 524;
                        if (Ops.EqualRetBool(Ops.GetAttr(context, device, new SymbolId(symbol_node_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_ZIGBEE_ROUTER)))) {
                            lineNumber = 525;
                            deviceText = "Router";
                        } else {
                            lineNumber = 527;
                            deviceText = "End Device";
                        }
                    }
                    lineNumber = 528;
                    // Adds the extended address to the label, e.g. "Router - " followed by the
                    // value of addr_extended.
                    deviceText = Ops.InPlaceAdd(deviceText, Ops.Mod(" - %s", Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended))));

                    lineNumber = 530;
                    object deviceNode = null;
                    bool deviceFound = false;
                    // Looks for an existing top-level node whose Tag has the same extended
                    // address, so each device keeps a single node across refreshes.
                    System.Collections.IEnumerator treeNodes = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__network_treeView)), new SymbolId(symbol_Nodes)));
                    while (treeNodes.MoveNext()) {
                        deviceNode = treeNodes.Current;
                        lineNumber = 531;
                        // Tag is checked against None before addr_extended is read from it, so a
                        // node without a Tag is skipped rather than causing an attribute error.
                        object matches = Ops.IsNot(Ops.GetAttr(context, deviceNode, new SymbolId(symbol_Tag)), null);
                        if (Ops.IsTrue(matches)) {
                            matches = Ops.Equal(Ops.GetAttr(context, Ops.GetAttr(context, deviceNode, new SymbolId(symbol_Tag)), new SymbolId(symbol_addr_extended)), Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)));
                        }
                        if (Ops.IsTrue(matches)) {
                            lineNumber = 532;
                            deviceFound = true;
                            break;
                        }
                        lineNumber = 533;
                        // Each non-matching node passed over moves deviceIndex on by at.
                        deviceIndex = Ops.InPlaceAdd(deviceIndex, at);
                    }
                    // No match, including the case of an empty tree, creates a blank top-level
                    // node; its text is set a few lines below.
                    if (!deviceFound) {
                        lineNumber = 536;
                        deviceNode = NewTreeNode(context, "");
                        lineNumber = 537;
                        AddNode(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__network_treeView)), deviceNode);
                    }

                    lineNumber = 539;
                    // "(local device)" is added only when deviceIndex still equals d after the
                    // scan.
                    if (Ops.EqualRetBool(deviceIndex, d)) {
                        lineNumber = 541;
                        deviceText = Ops.InPlaceAdd(deviceText, " (local device)");
                    }
                    lineNumber = 542;
                    // Text and Tag are rewritten on every refresh, reused nodes included. Storing
                    // the device in Tag is what the address match above reads on the next call.
                    Ops.SetAttrStackHelper(deviceText, deviceNode, new SymbolId(symbol_Text), context);
                    lineNumber = 543;
                    Ops.SetAttrStackHelper(device, deviceNode, new SymbolId(symbol_Tag), context);

                    lineNumber = 546;
                    // Each item from the descriptor sequence must unpack into exactly two values,
                    // an endpoint id and its descriptor.
                    System.Collections.IEnumerator descriptors = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, device, new SymbolId(symbol__simple_descriptors)), new SymbolId(140))));
                    while (descriptors.MoveNext()) {
                        int expectedCount = 2;
                        object[] values = new object[expectedCount];
                        System.Collections.IEnumerator unpack = Ops.GetEnumeratorForUnpack(descriptors.Current);
                        int actualCount = Ops.GetEnumeratorValues(unpack, ref values);
                        // A wrong item count raises the Python unpack ValueError here, and the
                        // catch below handles it.
                        if (actualCount != expectedCount) throw Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
                        object endpointId = values[0];
                        object descriptor = values[1];

                        lineNumber = 547;
                        object inputNode = null;
                        object outputNode = null;
                        bool endpointFound = false;
                        // Looks for an endpoint node whose Tag has the same endpoint_id. An
                        // endpoint node's Tag holds its descriptor (set below).
                        System.Collections.IEnumerator endpointNodes = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, deviceNode, new SymbolId(symbol_Nodes)));
                        while (endpointNodes.MoveNext()) {
                            object existingEndpoint = endpointNodes.Current;
                            lineNumber = 548;
                            if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, existingEndpoint, new SymbolId(symbol_Tag)), new SymbolId(symbol_endpoint_id)), endpointId)) {
                                lineNumber = 549;
                                // An existing endpoint's input and output nodes are read by
                                // position, at indexes d and at of its child list.
                                inputNode = Ops.GetIndex(Ops.GetAttr(context, existingEndpoint, new SymbolId(symbol_Nodes)), d);
                                lineNumber = 550;
                                outputNode = Ops.GetIndex(Ops.GetAttr(context, existingEndpoint, new SymbolId(symbol_Nodes)), at);
                                lineNumber = 551;
                                endpointFound = true;
                                break;
                            }
                        }
                        // A new endpoint gets a label, a descriptor Tag and two fixed children,
                        // input then output. It is attached to the device node only after the
                        // children are built.
                        if (!endpointFound) {
                            lineNumber = 554;
                            // Formats the id as two upper-case hex digits, e.g. 8 gives "Endpoint
                            // 0x08".
                            object endpointText = Ops.Mod("Endpoint 0x%02X", endpointId);
                            lineNumber = 555;
                            // DEVICE_NAMES is looked up with a (profile_id, device_id) tuple. A
                            // missing key returns None from get, and the label then keeps only the
                            // hex id.
                            object deviceName = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(DEVICE_NAMES, context, "DEVICE_NAMES"), new SymbolId(symbol_get)), Ops.MakeTuple(new object[] {Ops.GetAttr(context, descriptor, new SymbolId(symbol_profile_id)), Ops.GetAttr(context, descriptor, new SymbolId(symbol_device_id))}));
                            lineNumber = 556;
                            if (Ops.IsNotRetBool(deviceName, null)) {
                                lineNumber = 557;
                                endpointText = Ops.InPlaceAdd(endpointText, Ops.Mod(" - %s", deviceName));
                            }
                            lineNumber = 558;
                            object endpointNode = NewTreeNode(context, endpointText);
                            lineNumber = 559;
                            Ops.SetAttrStackHelper(descriptor, endpointNode, new SymbolId(symbol_Tag), context);
                            lineNumber = 561;
                            inputNode = NewTreeNode(context, "Input (Server) Clusters");
                            lineNumber = 562;
                            // The input and output nodes are tagged with Cluster_Type SERVER and
                            // CLIENT, so each one records which side of the clusters it holds.
                            Ops.SetAttrStackHelper(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER)), inputNode, new SymbolId(symbol_Tag), context);
                            lineNumber = 563;
                            outputNode = NewTreeNode(context, "Output (Client) Clusters");
                            lineNumber = 564;
                            Ops.SetAttrStackHelper(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_CLIENT)), outputNode, new SymbolId(symbol_Tag), context);
                            lineNumber = 565;
                            AddNode(context, endpointNode, inputNode);
                            lineNumber = 566;
                            AddNode(context, endpointNode, outputNode);
                            lineNumber = 567;
                            AddNode(context, deviceNode, endpointNode);
                        }

                        lineNumber = 571;
                        AddClusterNodes(context, Ops.GetAttr(context, descriptor, new SymbolId(symbol_input_cluster_id_list)), inputNode, 571, ref lineNumber);
                        lineNumber = 587;
                        AddClusterNodes(context, Ops.GetAttr(context, descriptor, new SymbolId(symbol_output_cluster_id_list)), outputNode, 587, ref lineNumber);
                    }
                }
            } catch (Exception ex) {
                // Any .NET exception first adds a traceback entry at the line reached, then is
                // turned into a Python exception object.
                Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "refresh_network_tree", ref tracebackUpdated);
                object pythonException = Ops.ExtractException(ex, context);
                lineNumber = 604;
                // CheckException returns null when the exception does not match Python's
                // Exception. In that case it is rethrown unchanged.
                object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error == null) throw;
                lineNumber = 605;
                // A matching error is logged with ERROR severity, e.g. "Exception refreshing
                // network tree: " followed by the error text. The tree stays partly updated.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception refreshing network tree: %s", error));
                // Clearing the exception and resetting tracebackUpdated leave the context as if no
                // error had occurred before the method returns normally.
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            // Runs when an exception escapes, either from outside the inner try or rethrown by the
            // catch, so the traceback gets this function's line.
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "refresh_network_tree", ref tracebackUpdated);
        }
        return null;
    }

    /// <summary>
    /// Adds a child node to parentNode for each id in clusterIds that parentNode does not already
    /// have. It advances the caller's lineNumber from firstLine, e.g. 571 + 5 = 576 while the label
    /// is formatted.
    /// </summary>
    private static void AddClusterNodes(ICallerContext context, object clusterIds, object parentNode, int firstLine, ref int lineNumber) {
        System.Collections.IEnumerator clusters = Ops.GetEnumeratorForIteration(clusterIds);
        while (clusters.MoveNext()) {
            object clusterId = clusters.Current;
            lineNumber = firstLine + 1;
            bool clusterFound = false;
            System.Collections.IEnumerator children = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, parentNode, new SymbolId(symbol_Nodes)));
            while (children.MoveNext()) {
                object existingCluster = children.Current;
                lineNumber = firstLine + 2;
                // Existing cluster nodes are matched by comparing their Tag directly with the
                // cluster id, which is the value stored in Tag further down.
                if (Ops.EqualRetBool(Ops.GetAttr(context, existingCluster, new SymbolId(symbol_Tag)), clusterId)) {
                    lineNumber = firstLine + 3;
                    clusterFound = true;
                    break;
                }
            }
            // A cluster already present is left as it is, so repeated refreshes do not add it
            // twice.
            if (clusterFound) continue;

            lineNumber = firstLine + 5;
            // Formats the id as four upper-case hex digits, e.g. 6 gives "Cluster 0x0006". A name
            // from CLUSTER_NAMES is appended only when get returns something other than None.
            object clusterText = Ops.Mod("Cluster 0x%04X", clusterId);
            lineNumber = firstLine + 6;
            object clusterName = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(CLUSTER_NAMES, context, "CLUSTER_NAMES"), new SymbolId(symbol_get)), clusterId);
            lineNumber = firstLine + 7;
            if (Ops.IsNotRetBool(clusterName, null)) {
                lineNumber = firstLine + 8;
                clusterText = Ops.InPlaceAdd(clusterText, Ops.Mod(" - %s", clusterName));
            }
            lineNumber = firstLine + 9;
            object clusterNode = NewTreeNode(context, clusterText);
            lineNumber = firstLine + 10;
            Ops.SetAttrStackHelper(clusterId, clusterNode, new SymbolId(symbol_Tag), context);
            lineNumber = firstLine + 12;
            // Each new cluster node gets one empty child, so it has a child node as soon as it is
            // created.
            object placeholderNode = NewTreeNode(context, "");
            lineNumber = firstLine + 13;
            AddNode(context, clusterNode, placeholderNode);
            lineNumber = firstLine + 14;
            // The cluster node is attached to its parent only after its child has been added.
            AddNode(context, parentNode, clusterNode);
        }
    }

    /// <summary>
    /// Looks up System.Windows.Forms.TreeNode through Python attribute access on every call and
    /// constructs it with the given text.
    /// </summary>
    private static object NewTreeNode(ICallerContext context, object text) {
        object forms = Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms));
        return Ops.CallWithContext(context, Ops.GetAttr(context, forms, new SymbolId(symbol_TreeNode)), text);
    }

    /// <summary>
    /// Calls parentNode.Nodes.Add with the child; parentNode can be a TreeView or a TreeNode, since
    /// both are reached through Nodes.
    /// </summary>
    private static void AddNode(ICallerContext context, object parentNode, object childNode) {
        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, parentNode, new SymbolId(symbol_Nodes)), new SymbolId(symbol_Add)), childNode);
    }
}
