/*
 * Event handlers for a display form that open and close a serial connection and send key settings
 * through the object held in the form's _extension attribute, reporting results in the status bar
 * text. Opening a port enables the two enable checkboxes, while form load and closing disable
 * them, so those checkboxes are usable only between a successful open and the next close. Each
 * handler keeps a statement counter that it passes to Ops.UpdateTraceBack with "display_form.py",
 * so a Python traceback can name the step that failed. Every handler returns null.
 */
using IronPython.Runtime.Calls;
using IronPython.Runtime.Types;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime.Operations;
using IronPython.Runtime;
using IronPython.Compiler;

public partial class display_form : IronPython.Compiler.CompiledModule {

	/// <summary>
	/// Reads the selected port and the baud text and passes both to _extension.open_serial, then
	/// shows that call's return value in the status bar. On success it echoes the port and baud to
	/// _COM_textBox and enables both checkboxes. If a Python Exception is raised along the way, the
	/// handler reports it and then calls close_serial.
	/// </summary>
	public static object _open_button_Click(FunctionEnvironmentNDictionary a, object self, object sender, object e) {
		bool errorOcurred = false;
		bool lastExceptionSet = false;
		// statement holds the position of the step now running, and each step updates it first, so
		// a traceback written on failure names that step.
		int statement = 2004;
		try {
			// portname starts as Uninitialized so the handler below can tell whether reading the
			// selection finished before an exception.
			object portname = Uninitialized.instance;
			try {
				statement = 2007;
				portname = Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__port_listBox)), new SymbolId(symbol_SelectedItem));
				statement = 2008;
				object baud = Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__baud_comboBox)), new SymbolId(symbol_Text));
				statement = 2009;
				// When the list box has no selected item, the user is prompted in the status bar
				// and the handler returns before open_serial is ever called.
				if (Ops.IsRetBool(portname, null)) {
					statement = 2010;
					Ops.SetAttrStackHelper("Please Select Serial Port", Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
					statement = 2011;
					object return0 = null;
					lastExceptionSet = true;
					return return0;
				}
				statement = 2012;
				// Whatever open_serial returns becomes the status bar text, so its result is the
				// message the user sees after opening.
				object result = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_open_serial)), portname, baud);
				Ops.SetAttrStackHelper(result, Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
				statement = 2014;
				// With portname "COM3" and baud "9600", this produces "COM3 - 9600".
				object tmp = Ops.Mod("%s - %s", Ops.MakeTuple(portname, baud));
				Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__COM_textBox)), new SymbolId(symbol_Text), a);
				statement = 2015;
				// The checkboxes are enabled only after open_serial and both text updates have run
				// without raising.
				tmp = Ops.CheckInitializedOrBuiltin(True.CurrentValue, a, "True");
				Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_display_checkBox)), new SymbolId(symbol_Enabled), a);
				statement = 2016;
				tmp = Ops.CheckInitializedOrBuiltin(True.CurrentValue, a, "True");
				Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_meter_checkBox)), new SymbolId(symbol_Enabled), a);
			} catch (System.Exception ex) {
				// The failing frame is recorded before the exception is examined, so the traceback
				// keeps the step that raised even though statement is reassigned below.
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_open_button_Click", ref errorOcurred);
				object pye = Ops.ExtractException(ex, a);
				statement = 2017;
				// CheckException gives a non-null result only when the Python exception matches
				// Exception; any other exception takes the rethrow branch.
				object checker = Ops.CheckException(pye, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
				if (checker != null) {
					// The event-args parameter e is reused to hold the caught exception, so str(e)
					// below formats the error text rather than the event data.
					e = checker;
					statement = 2019;
					// If reading SelectedItem itself raised, portname is still Uninitialized, and
					// this raises UnboundLocalError out of the handler instead of writing the
					// failure message.
					if (portname == Uninitialized.instance) Ops.ThrowUnboundLocalError("portname");
					Ops.SetAttrStackHelper(Ops.Mod("Failure on serial port: %s - %s", Ops.MakeTuple(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), portname), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), e))), Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
					statement = 2021;
					// close_serial runs after the failure message is shown; if it raises, that
					// exception leaves the handler.
					Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_close_serial)));
					// Clearing the exception state and errorOcurred marks the error as handled, so
					// control falls through to the normal return.
					Ops.ClearException(a);
					errorOcurred = false;
				} else {
					// A bare throw rethrows the original exception with its stack unchanged.
					throw ;
				}
			}
			object return1 = null;
			// Setting lastExceptionSet before returning tells the finally block that control left
			// normally, so it adds no traceback entry; only an exception that escapes leaves the
			// flag false.
			lastExceptionSet = true;
			return return1;
		} finally {
			if (!lastExceptionSet) Ops.UpdateTraceBack(a, "display_form.py", statement, "_open_button_Click", ref errorOcurred);
		}
	}

	/// <summary>
	/// Refreshes the port list through _extension.refreshPortList and disables both enable
	/// checkboxes, so they stay unusable until a port is opened.
	/// </summary>
	public static object _Display_Form_Load(FunctionEnvironmentNDictionary a, object self, object sender, object e) {
		bool lastExceptionSet = false;
		bool errorOcurred = false;
		int statement = 2026;
		try {
			Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_refreshPortList)));
			statement = 2027;
			object tmp = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
			Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_display_checkBox)), new SymbolId(symbol_Enabled), a);
			statement = 2028;
			tmp = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
			Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_meter_checkBox)), new SymbolId(symbol_Enabled), a);
			object return2 = null;
			lastExceptionSet = true;
			return return2;
		} finally {
			if (!lastExceptionSet) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_Display_Form_Load", ref errorOcurred);
			}
		}
	}

	/// <summary>
	/// Only asks _extension to refresh the port list; any exception from that call propagates after
	/// the finally block records the step.
	/// </summary>
	public static object _refresh_button_Click(FunctionEnvironmentNDictionary a, object self, object sender, object e) {
		bool lastExceptionSet = false;
		bool errorOcurred = false;
		int statement = 2033;
		try {
			Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_refreshPortList)));
			object return3 = null;
			lastExceptionSet = true;
			return return3;
		} finally {
			if (!lastExceptionSet) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_refresh_button_Click", ref errorOcurred);
			}
		}
	}

	/// <summary>
	/// Closes the port through _extension.close_serial, reports that in the status bar, then
	/// unchecks and disables both enable checkboxes.
	/// </summary>
	public static object _close_button_Click(FunctionEnvironmentNDictionary a, object self, object sender, object e) {
		bool lastExceptionSet = false;
		bool errorOcurred = false;
		int statement = 2038;
		try {
			Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_close_serial)));
			statement = 2039;
			// The status message is set only after close_serial returns; if that call raises, the
			// checkboxes below keep their current state.
			Ops.SetAttrStackHelper("Closed Serial Port", Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
			statement = 2040;
			object tmp = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
			// Checked is cleared before Enabled is turned off, so both checkboxes are left
			// unticked and greyed out until the next open.
			Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_display_checkBox)), new SymbolId(symbol_Checked), a);
			statement = 2041;
			tmp = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
			Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_meter_checkBox)), new SymbolId(symbol_Checked), a);
			statement = 2042;
			tmp = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
			Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_display_checkBox)), new SymbolId(symbol_Enabled), a);
			statement = 2043;
			tmp = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
			Ops.SetAttrStackHelper(tmp, Ops.GetAttr(a, self, new SymbolId(symbol__enable_meter_checkBox)), new SymbolId(symbol_Enabled), a);
			object return4 = null;
			lastExceptionSet = true;
			return return4;
		} finally {
			if (!lastExceptionSet) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_close_button_Click", ref errorOcurred);
			}
		}
	}

	/// <summary>
	/// Passes the text of _ext_pan_id_textBox to _extension.set_ext_pan_id and echoes it in the
	/// status bar. A Python Exception from any step is shown as "Failed to set PAN ID - " plus the
	/// error text and does not propagate.
	/// </summary>
	public static object _set_pan_id_button_Click(FunctionEnvironmentNDictionary a, object self, object sender, object e) {
		bool lastExceptionSet = false;
		bool errorOcurred = false;
		int statement = 2048;
		try {
			try {
				statement = 2049;
				// tmp0 first holds the raw text box value that is sent to set_ext_pan_id, and is
				// then overwritten with the status message built from that same value.
				object tmp0 = Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__ext_pan_id_textBox)), new SymbolId(symbol_Text));
				statement = 2050;
				Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_set_ext_pan_id)), tmp0);
				statement = 2051;
				// The text is the single % operand, so an entry of "0011" gives "Set Extended PAN
				// ID to: 0011".
				tmp0 = Ops.Mod("Set Extended PAN ID to: %s", tmp0);
				Ops.SetAttrStackHelper(tmp0, Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
			} catch (System.Exception ex) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_set_pan_id_button_Click", ref errorOcurred);
				object pye = Ops.ExtractException(ex, a);
				statement = 2052;
				object checker = Ops.CheckException(pye, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
				if (checker != null) {
					e = checker;
					statement = 2053;
					Ops.SetAttrStackHelper(Ops.Mod("Failed to set PAN ID - %s", Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), e)), Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
					Ops.ClearException(a);
					errorOcurred = false;
				} else {
					// Exceptions that do not match Exception are rethrown unchanged.
					throw ;
				}
			}
			object return5 = null;
			lastExceptionSet = true;
			return return5;
		} finally {
			if (!lastExceptionSet) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_set_pan_id_button_Click", ref errorOcurred);
			}
		}
	}

	/// <summary>
	/// Follows the same steps as the PAN ID handler, but uses _install_code_textBox and
	/// _extension.set_install_code and reports "Failed to set Install Code - " on error.
	/// </summary>
	public static object _set_install_code_button_Click(FunctionEnvironmentNDictionary a, object self, object sender, object e) {
		bool lastExceptionSet = false;
		bool errorOcurred = false;
		int statement = 2058;
		try {
			try {
				statement = 2059;
				object tmp0 = Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__install_code_textBox)), new SymbolId(symbol_Text));
				statement = 2060;
				Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_set_install_code)), tmp0);
				statement = 2061;
				// The success message is written only after set_install_code returns, so when that
				// call fails the status bar shows the error instead.
				tmp0 = Ops.Mod("Set Install Code to: %s", tmp0);
				Ops.SetAttrStackHelper(tmp0, Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
			} catch (System.Exception ex) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_set_install_code_button_Click", ref errorOcurred);
				object pye = Ops.ExtractException(ex, a);
				statement = 2062;
				object checker = Ops.CheckException(pye, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
				if (checker != null) {
					e = checker;
					statement = 2063;
					Ops.SetAttrStackHelper(Ops.Mod("Failed to set Install Code - %s", Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), e)), Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
					Ops.ClearException(a);
					errorOcurred = false;
				} else {
					throw ;
				}
			}
			object return6 = null;
			lastExceptionSet = true;
			return return6;
		} finally {
			if (!lastExceptionSet) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_set_install_code_button_Click", ref errorOcurred);
			}
		}
	}

	/// <summary>
	/// Follows the same steps for _link_key_textBox and _extension.set_link_key, and reports
	/// "Failed to set Link Key - " plus the error text when a Python Exception occurs.
	/// </summary>
	public static object _set_link_key_button_Click(FunctionEnvironmentNDictionary a, object self, object sender, object e) {
		bool lastExceptionSet = false;
		bool errorOcurred = false;
		int statement = 2068;
		try {
			try {
				statement = 2069;
				object tmp0 = Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__link_key_textBox)), new SymbolId(symbol_Text));
				statement = 2070;
				Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol__extension)), new SymbolId(symbol_set_link_key)), tmp0);
				statement = 2071;
				// The key text the user entered is shown as typed in the status bar once
				// set_link_key returns.
				tmp0 = Ops.Mod("Set Link Key to: %s", tmp0);
				Ops.SetAttrStackHelper(tmp0, Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
			} catch (System.Exception ex) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_set_link_key_button_Click", ref errorOcurred);
				object pye = Ops.ExtractException(ex, a);
				statement = 2072;
				object checker = Ops.CheckException(pye, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
				if (checker != null) {
					e = checker;
					statement = 2073;
					Ops.SetAttrStackHelper(Ops.Mod("Failed to set Link Key - %s", Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), e)), Ops.GetAttr(a, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), a);
					Ops.ClearException(a);
					errorOcurred = false;
				} else {
					throw ;
				}
			}
			// Reached both after success and after a handled Exception, so the handler returns
			// null in either case.
			object return7 = null;
			lastExceptionSet = true;
			return return7;
		} finally {
			if (!lastExceptionSet) {
				Ops.UpdateTraceBack(a, "display_form.py", statement, "_set_link_key_button_Click", ref errorOcurred);
			}
		}
	}
}
